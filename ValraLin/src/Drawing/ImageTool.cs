/*
 * Scales an image to an exact width and height by drawing it onto a new bitmap with bicubic
 * interpolation and antialiasing. The aspect ratio is not kept, and the original image is left
 * unchanged.
 */
namespace ValraLin.Drawing {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using ValraLin.Data;

    /// <summary>
    /// Class for managing image sizing.
    /// </summary>
    public class ImageTool {

        public static Bitmap Resize(Image original, int newWidth, int newHeight) {
            var bmp = new Bitmap(newWidth, newHeight);
            using(Graphics grp = Graphics.FromImage(bmp)) {
                grp.SmoothingMode = SmoothingMode.AntiAlias;
                grp.InterpolationMode = InterpolationMode.HighQualityBicubic;
                grp.PixelOffsetMode = PixelOffsetMode.HighQuality;
                grp.DrawImage(original, new Rectangle(0, 0, newWidth, newHeight));
            }
            return bmp;
        }
    }
}
