/*
 * Exposes the embedded logo bitmaps. Each getter loads its PNG through ImageLoader by passing the
 * domain together with a file name.
 */
namespace Dranovio.Common.Images.Logos
{
    using System.Drawing;

    /// <summary>
    /// Links all the images used in the Dranovio project.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// Resource namespace prefix. It must match the namespace of the embedded PNGs for the
        /// lookups to resolve.
        /// </summary>
        public const string domain = "Dranovio.Common.Images.Logos.Normal";

        /// <summary>
        /// Every read calls ImageLoader again, so keep the returned bitmap if it is needed
        /// repeatedly.
        /// </summary>
        public static Bitmap Dranovio373x69 { get { return ImageLoader.GetImage(domain, "Dranovio373x69.png"); } }

        public static Bitmap RalveLia64x64 { get { return ImageLoader.GetImage(domain, "RalveLia64x64.png"); } }

        public static Bitmap RalveLia483x91 { get { return ImageLoader.GetImage(domain, "RalveLia483x91.png"); } }

        public static Bitmap RalveLia690x690 { get { return ImageLoader.GetImage(domain, "RalveLia690x690.png"); } }

        public static Bitmap WelshGovernment160x155 { get { return ImageLoader.GetImage(domain, "WelshGovernment160x155.png"); } }

        public static Bitmap EidCymru163x59 { get { return ImageLoader.GetImage(domain, "EidCymru163x59.png"); } }
    }
}
