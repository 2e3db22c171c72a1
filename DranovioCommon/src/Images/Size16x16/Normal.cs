namespace Dranovio.Common.Images.Size16x16
{
    using System.Drawing;

    /// <summary>
    /// Links all the images used in the Dranovio project.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// Manifest prefix for the 16x16 images embedded in this folder.
        /// </summary>
        public const string domain = "Dranovio.Common.Images.Size16x16.Normal";           

        public static Bitmap TickGrey { get { return ImageLoader.GetImage(domain, "TickGrey.png"); } }
    }
}
