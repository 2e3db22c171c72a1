/*
 * Decodes the embedded ErrorIcon88x88 PNG into a new Bitmap, returned as Image, each time the
 * property is read.
 */
namespace ValraLin.Images.Other
{
    using System.Drawing;
    using System.Reflection;

    public class Normal
    {
        public static Image ErrorIcon88x88
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Other.Normal.ErrorIcon88x88.png")); }
        }
    }
}
