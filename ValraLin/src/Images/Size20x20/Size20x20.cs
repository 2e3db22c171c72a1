/*
 * Serves the 20x20 PNG images embedded in this assembly in three sets: Hot and Normal each hold
 * the same 24 names in the same order, and Light holds only Print. Every getter resolves its file
 * by exact, case-sensitive manifest resource name and decodes a new Bitmap on each read, with
 * nothing cached. A missing or mistyped name makes GetManifestResourceStream return null, so
 * building the Bitmap throws when the property is read, not at startup. Class names repeat those
 * in Size16x16, Size10x10 and Other, so code importing more than one of these namespaces must
 * qualify them.
 */
namespace ValraLin.Images.Size20x20
{
    using System.Drawing;
    using System.Reflection;

    /// <summary>
    /// Holds 24 images that mirror Normal name for name. A name added here without its Normal twin
    /// leaves code that switches variants with nothing to switch to.
    /// </summary>
    public class Hot
    {
        /// <summary>
        /// Two reads of Find return two different Bitmap objects, so comparing them by reference is
        /// false and each must be disposed on its own.
        /// </summary>
        public static Bitmap Find
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Find.png")); }
        }

        public static Bitmap Add
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Add.png")); }
        }

        public static Bitmap AlignLeft
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.AlignLeft.png")); }
        }

        public static Bitmap Email
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Email.png")); }
        }

        public static Bitmap Internet
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Internet.png")); }
        }

        public static Bitmap Clipboard
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Clipboard.png")); }
        }

        public static Bitmap Grid
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Grid.png")); }
        }

        public static Bitmap CheckAll
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.CheckAll.png")); }
        }

        /// <summary>
        /// Print is the only name that also has a Light variant, giving three Print images at this
        /// size.
        /// </summary>
        public static Bitmap Print
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Print.png")); }
        }

        public static Bitmap Spreadsheet
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Spreadsheet.png")); }
        }

        public static Bitmap Options
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Options.png")); }
        }

        public static Bitmap Save
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Save.png")); }
        }

        public static Bitmap SaveAs
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.SaveAs.png")); }
        }

        public static Bitmap Backup
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Backup.png")); }
        }

        public static Bitmap Refresh
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Refresh.png")); }
        }

        public static Bitmap JigsawBlue
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.JigsawBlue.png")); }
        }

        /// <summary>
        /// Download and Upload exist in both sets here; at 16x16 only Normal has Download, and
        /// there is no Upload at all.
        /// </summary>
        public static Bitmap Download
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Download.png")); }
        }

        public static Bitmap Upload
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Upload.png")); }
        }

        public static Bitmap NewPage
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.NewPage.png")); }
        }

        public static Bitmap RepairDatabase
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.RepairDatabase.png")); }
        }

        public static Bitmap Folder
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Folder.png")); }
        }

        /// <summary>
        /// Close, SortClear, Options and Save have no 16x16 counterpart, so code that picks images
        /// by size cannot take them from Size16x16.
        /// </summary>
        public static Bitmap Close
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Close.png")); }
        }

        public static Bitmap SortClear
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.SortClear.png")); }
        }

        /// <summary>
        /// Last Hot entry. Edit exists at both sizes, but at 16x16 only Normal has it, not Hot.
        /// </summary>
        public static Bitmap Edit
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Hot.Edit.png")); }
        }
    }

    /// <summary>
    /// Holds a single image: only Print has a Light variant, so asking this class for any other
    /// name fails at compile time rather than at run time.
    /// </summary>
    public class Light
    {
        /// <summary>
        /// The resource string differs from the Hot and Normal Print strings only in its variant
        /// segment.
        /// </summary>
        public static Bitmap Print
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Light.Print.png")); }
        }
    }

    /// <summary>
    /// Same 24 names, in the same order, as Hot, all typed Bitmap, whereas four properties in
    /// Size16x16.Normal are typed Image.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// Each Normal getter reads a file separate from its Hot twin, so the two images are
        /// independent objects and disposing one leaves the other usable.
        /// </summary>
        public static Bitmap Find
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Find.png")); }
        }

        public static Bitmap Add
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Add.png")); }
        }

        public static Bitmap AlignLeft
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.AlignLeft.png")); }
        }

        public static Bitmap Email
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Email.png")); }
        }

        public static Bitmap Internet
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Internet.png")); }
        }

        public static Bitmap Clipboard
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Clipboard.png")); }
        }

        public static Bitmap Grid
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Grid.png")); }
        }

        public static Bitmap CheckAll
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.CheckAll.png")); }
        }

        public static Bitmap Print
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Print.png")); }
        }

        public static Bitmap Spreadsheet
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Spreadsheet.png")); }
        }

        public static Bitmap Options
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Options.png")); }
        }

        public static Bitmap Save
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Save.png")); }
        }

        public static Bitmap SaveAs
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.SaveAs.png")); }
        }

        public static Bitmap Backup
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Backup.png")); }
        }

        public static Bitmap Refresh
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Refresh.png")); }
        }

        public static Bitmap JigsawBlue
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.JigsawBlue.png")); }
        }

        public static Bitmap Download
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Download.png")); }
        }

        public static Bitmap Upload
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Upload.png")); }
        }

        public static Bitmap NewPage
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.NewPage.png")); }
        }

        public static Bitmap RepairDatabase
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.RepairDatabase.png")); }
        }

        public static Bitmap Folder
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Folder.png")); }
        }

        public static Bitmap Close
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Close.png")); }
        }

        public static Bitmap SortClear
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.SortClear.png")); }
        }

        /// <summary>
        /// Last getter. Because Hot and Normal keep the same order, a missing twin shows up when
        /// the two lists are compared line by line.
        /// </summary>
        public static Bitmap Edit
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size20x20.Normal.Edit.png")); }
        }
    }
}
