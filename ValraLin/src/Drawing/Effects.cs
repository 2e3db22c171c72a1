namespace ValraLin.Drawing {
    using System.Drawing;
    using System.Drawing.Imaging;
    using ValraLin.Data;

    /// <summary>
    /// Class for managing image Effects for an image.
    /// </summary>
    public class Effects {

        /// <summary>
        /// Alters the opacity for the given image.
        /// </summary>
        /// <param name="imgPic">Image to alter opacity.</param>
        /// <param name="imgOpac">Opacity (0.0 - 1.0) value to alter to.</param>
        /// <returns>Image with given opacity.</returns>
        public static Image Opacity(Image imgPic, float imgOpac) {
            // The caller owns the returned bitmap and the input is left unchanged.
            var opImage = new Bitmap(imgPic.Width, imgPic.Height);
            var g = Graphics.FromImage(opImage);
            var matrix = new ColorMatrix();
            // Matrix33 scales alpha; for example 0.5 halves each pixel's alpha.
            matrix.Matrix33 = imgOpac;
            var imageAttributes = new ImageAttributes();
            imageAttributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            g.DrawImage(
                imgPic,
                new Rectangle(0, 0, opImage.Width, opImage.Height),
                0, 0, imgPic.Width, imgPic.Height,
                GraphicsUnit.Pixel,
                imageAttributes);
            g.Dispose();
            return opImage;
        }

        /// <summary>
        /// Inverts the colours of the given image.
        /// </summary>
        /// <param name="img">Image to invert.</param>
        /// <returns>Image with inverted colours.</returns>
        public static Bitmap Invert(Image img) {
            Bitmap ret = new Bitmap(img.Width, img.Height);
            using(ImageAttributes ia = new ImageAttributes()) {
                // Each colour channel becomes 1 − c in normalised terms, that is 255 minus the
                // value, while alpha is kept. The fifth row adds the 1 offset.
                ColorMatrix cm = new ColorMatrix(new float[][] {
                    new float[] {-1f, 0f, 0f, 0f, 0f},
                    new float[] {0f, -1f, 0f, 0f, 0f},
                    new float[] {0f, 0f, -1f, 0f, 0f},
                    new float[] {0f, 0f, 0f, 1f, 0f},
                    new float[] {1f, 1f, 1f, 0f, 1f}
                });
                ia.SetColorMatrix(cm);
                using(Graphics g = Graphics.FromImage(ret)) {
                    g.DrawImage(img, new Rectangle(0, 0, ret.Width, ret.Height), 0, 0, ret.Width, ret.Height, GraphicsUnit.Pixel, ia);
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts the colours of the image into grayscale.
        /// </summary>
        /// <param name="img">Image to convert.</param>
        /// <returns>Image with colours converted to grayscale.</returns>
        public static Bitmap Grayscale(Image img) {
            Bitmap ret = new Bitmap(img.Width, img.Height);
            using(Graphics g = Graphics.FromImage(ret)) {
                // Each output channel is .3R + .59G + .11B, so (255,0,0) becomes grey 76. The
                // weights sum to 1, so white stays white, and alpha is kept.
                ColorMatrix cm = new ColorMatrix(new float[][] {
	                new float[] {.3f,.3f,.3f,0,0},
	                new float[] {.59f,.59f,.59f,0,0},
	                new float[] {.11f,.11f,.11f,0,0},
	                new float[] {0,0,0,1,0},
	                new float[] {0,0,0,0,1}
                });
                using(ImageAttributes ia = new ImageAttributes()) {
                    ia.SetColorMatrix(cm);
                    g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, ia);
                }
            }
            return ret;
        }
    }
}
