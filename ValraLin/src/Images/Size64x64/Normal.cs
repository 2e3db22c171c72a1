/*
 * Each read of Cross loads a new Bitmap from the assembly's embedded PNG resource.
 */
namespace ValraLin.Images.Size64x64
{
    using System.Drawing;
    using System.Reflection;

    public class Normal
    {
        public static Image Cross
        {
            get { return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size64x64.Normal.Cross.png")); }
        }
    }
}
