/*
 * Returns the embedded 10x10 FilterDropDown PNG as a new Bitmap typed Image, decoded again on
 * every read.
 */
namespace ValraLin.Images.Size10x10
{
    using System.Drawing;
    using System.Reflection;

    public class Normal
    {
        public static Image FilterDropDown
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size10x10.Normal.FilterDropDown.png")); }
        }
    }
}
