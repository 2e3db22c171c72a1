namespace ValraLin.Drawing {
    using System;
    using System.Drawing;

    /// <summary>
    /// Provides a set of colour map and alteration routines.
    /// </summary>
    public class Colour {
        
        /// <summary>
        /// Creates a colour that is the opposite of the colour given.
        /// </summary>
        /// <param name="colour">Colour to invert.</param>
        /// <returns>A colour opposite the value passed to the method.</returns>
        public static Color Invert(Color colour) {
            // The bitwise complement per channel gives 255 minus the value; for example 200
            // becomes 55. Alpha is not carried over, so the result is opaque.
            byte R = (byte)(~colour.R);
            byte G = (byte)(~colour.G);
            byte B = (byte)(~colour.B);
            return Color.FromArgb(R, G, B);
        }
        
        /// <summary>
        /// Calculates the perceived brightness of a colour.
        /// </summary>
        /// <param name="c">Colour to measure.</param>
        /// <returns>The perceived brightness (0 - 255).</returns>
        public static int PerceivedBrightness(Color c) {
            // Weighted root of the squared channels. White gives 255, and pure red (255,0,0) gives
            // sqrt(65025 × .241), about 125.
            return (int)Math.Sqrt(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }

        public static Color FontBlackWhite(Color c) {
            // Brightness 130 or more gets black text. Pure red, at 125, gets white.
            return PerceivedBrightness(c) >= 130 ? Color.Black : Color.White;
        }

        /// <summary>Replaces matches colours only when colour is a direct match</summary>
        public static Bitmap Replace(Bitmap image, Color original, Color replacement) {
            // Changes the given bitmap in place and returns that same instance. Colours are
            // compared by ARGB value, so a named colour matches its pixels.
            for (int j = 0; j < image.Height; ++j)
                for(int i = 0; i < image.Width; ++i) {
                    if (image.GetPixel(i, j).ToArgb() == original.ToArgb()) 
                        image.SetPixel(i, j, replacement);
                }
            return image;
        }
    }
}
