// Files that import both System.Windows.Forms and Infragistics.Win mean Infragistics' Appearance.
global using Appearance = Infragistics.Win.Appearance;
