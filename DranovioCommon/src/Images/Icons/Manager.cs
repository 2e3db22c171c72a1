namespace Dranovio.Common.Images.Icons
{
    using System.Drawing;

    /// <summary>
    /// Links all the images used in the Manager project.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Must equal the manifest path of the embedded icon folder.
        /// </summary>
        public const string domain = "Dranovio.Common.Images.Icons";

        public static Icon Dranovio { get { return ImageLoader.GetIcon(domain, "Dranovio.ico"); } }
    }
}
