/*
 * Serves the 16x16 PNG images embedded in this assembly in two sets: Hot and Normal share nine
 * names, and Normal holds twelve more. Each getter looks its file up by manifest resource name and
 * decodes a new Bitmap from that stream on every read, so nothing is cached and every caller
 * receives its own object to dispose. The lookup string must match the embedded name exactly, case
 * included. If it does not, GetManifestResourceStream returns null and building the Bitmap throws
 * when the property is read.
 */
namespace ValraLin.Images.Size16x16
{
    using System.Drawing;
    using System.Reflection;

    /// <summary>
    /// Nine images, each paired with a Normal property of the same name; switching a control
    /// between the two variants builds a new Bitmap on each switch.
    /// </summary>
    public class Hot
    {
        /// <summary>
        /// Differs from Normal.Print only in the variant segment of the resource string.
        /// </summary>
        public static Bitmap Print
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.Print.png")); }
        }

        public static Bitmap Find
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.Find.png")); }
        }

        public static Bitmap WriteEmail
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.WriteEmail.png")); }
        }

        public static Bitmap Add
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.Add.png")); }
        }

        public static Bitmap Remove
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.Remove.png")); }
        }

        public static Bitmap Clipboard
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.Clipboard.png")); }
        }

        public static Bitmap Info
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.Info.png")); }
        }

        public static Bitmap GoUp
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.GoUp.png")); }
        }

        public static Bitmap GoDown
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Hot.GoDown.png")); }
        }
    }

    /// <summary>
    /// Holds the Normal counterparts of all nine Hot images plus twelve found only here, such as
    /// Busy, Tick and EidReader. Busy, Cross, Tick and Trash are typed Image and the rest Bitmap,
    /// so those four need a cast wherever a Bitmap is required.
    /// </summary>
    public class Normal
    {
        public static Image Busy
        {
            // The file part of this name is lower-case "busy.png", and the lookup is
            // case-sensitive, so the casing of the property name has no bearing on which file is
            // found.
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.busy.png")); }
        }

        public static Image Cross
        {
            // Also spelled in lower case, like Busy, and it must stay exactly as embedded.
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.cross.png")); }
        }

        public static Image Tick
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Tick.png")); }
        }

        public static Image Trash
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Trash.png")); }
        }

        public static Bitmap Print
        {
            // From here on the return type is Bitmap. The resource stream is never closed here,
            // which a Bitmap decoded from a stream needs for as long as the image is in use.
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Print.png")); }
        }

        public static Bitmap Find
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Find.png")); }
        }

        public static Bitmap WriteEmail
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.WriteEmail.png")); }
        }

        public static Bitmap Add
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Add.png")); }
        }

        public static Bitmap Remove
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Remove.png")); }
        }

        public static Bitmap Clipboard
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Clipboard.png")); }
        }

        public static Bitmap Info
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Info.png")); }
        }

        public static Bitmap Cancel
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Cancel.png")); }
        }

        public static Bitmap Warning
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Warning.png")); }
        }

        public static Bitmap GoUp
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.GoUp.png")); }
        }

        public static Bitmap GoDown
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.GoDown.png")); }
        }

        public static Bitmap Error
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Error.png")); }
        }

        public static Bitmap Edit
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Edit.png")); }
        }

        public static Bitmap Play
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Play.png")); }
        }

        public static Bitmap Download
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.Download.png")); }
        }

        public static Bitmap OpenFolder
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.OpenFolder.png")); }
        }

        /// <summary>
        /// Last entry. Adding an image means embedding the file and adding a getter whose string
        /// matches its full resource name.
        /// </summary>
        public static Bitmap EidReader
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size16x16.Normal.EidReader.png")); }
        }
    }
}
