// Replacement of Infragistics WinForms (not served by any registry): a grid column editor that hosts a control.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>Holds the editing and rendering controls; the grid hosts EditingControl and copies values through the named properties.</summary>
	public class UltraControlContainerEditor : Component
	{
		public UltraControlContainerEditor() { }
		public Control EditingControl { get; set; }
		public string EditingControlPropertyName { get; set; } = "Value";
		public Control RenderingControl { get; set; }
		public string RenderingControlPropertyName { get; set; } = "Value";
	}
}
