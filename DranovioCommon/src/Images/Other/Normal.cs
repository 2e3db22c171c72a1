namespace Dranovio.Common.Images.Other
{
    using System.Drawing;

    /// <summary>
    /// Links all the images used in the Dranovio project.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// Manifest prefix for files embedded under the Other folder.
        /// </summary>
        public const string domain = "Dranovio.Common.Images.Other.Normal";

        public static Bitmap EidCymruCphBox { get { return ImageLoader.GetImage(domain, "EidCymruCphBox.png"); } }
    }
}
