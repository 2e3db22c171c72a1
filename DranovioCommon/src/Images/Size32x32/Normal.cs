/*
 * Exposes two parallel sets of 32x32 bitmaps, Normal and Hot, that differ only in the resource
 * domain they read from. Each getter asks ImageLoader to load the image on every access, using the
 * domain and a file name. Both classes list the same twelve file names, so each Normal image has a
 * Hot counterpart only while the two lists stay aligned.
 */
namespace Dranovio.Common.Images.Size32x32
{
    using System.Drawing;

    /// <summary>
    /// Links all the images used in the Dranovio project.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// Resource prefix for the standard set. Only this string separates these images from the
        /// Hot set.
        /// </summary>
        public const string domain = "Dranovio.Common.Images.Size32x32.Normal";

        /// <summary>
        /// Every read calls ImageLoader again, so keep the returned bitmap if it is needed
        /// repeatedly.
        /// </summary>
        public static Bitmap Download { get { return ImageLoader.GetImage(domain, "Download.png"); } }

        public static Bitmap Save { get { return ImageLoader.GetImage(domain, "Save.png"); } }

        public static Bitmap Print { get { return ImageLoader.GetImage(domain, "Print.png"); } }

        public static Bitmap TagYellow { get { return ImageLoader.GetImage(domain, "TagYellow.png"); } }
        
        public static Bitmap GridSetup { get { return ImageLoader.GetImage(domain, "GridSetup.png"); } }

        public static Bitmap RedPlay { get { return ImageLoader.GetImage(domain, "RedPlay.png"); } }

        public static Bitmap Excel { get { return ImageLoader.GetImage(domain, "Excel.png"); } }

        public static Bitmap Open { get { return ImageLoader.GetImage(domain, "Open.png"); } }

        public static Bitmap Customers { get { return ImageLoader.GetImage(domain, "Customers.png"); } }

        public static Bitmap BookLibrary { get { return ImageLoader.GetImage(domain, "BookLibrary.png"); } }

        public static Bitmap RecordBook { get { return ImageLoader.GetImage(domain, "RecordBook.png"); } }

        public static Bitmap Dranovio4 { get { return ImageLoader.GetImage(domain, "Dranovio4.png"); } }
    }

        /// <summary>
    /// Links all the images used in the Dranovio project.
    /// </summary>
    public class Hot
    {
        /// <summary>
        /// Same file names as Normal under a Hot prefix. Adding an image means adding it to both
        /// classes and to both embedded sets.
        /// </summary>
        public const string domain = "Dranovio.Common.Images.Size32x32.Hot";

        public static Bitmap Download { get { return ImageLoader.GetImage(domain, "Download.png"); } }

        public static Bitmap Save { get { return ImageLoader.GetImage(domain, "Save.png"); } }

        public static Bitmap Print { get { return ImageLoader.GetImage(domain, "Print.png"); } }

        public static Bitmap TagYellow { get { return ImageLoader.GetImage(domain, "TagYellow.png"); } }
        
        public static Bitmap GridSetup { get { return ImageLoader.GetImage(domain, "GridSetup.png"); } }

        public static Bitmap RedPlay { get { return ImageLoader.GetImage(domain, "RedPlay.png"); } }

        public static Bitmap Excel { get { return ImageLoader.GetImage(domain, "Excel.png"); } }

        public static Bitmap Open { get { return ImageLoader.GetImage(domain, "Open.png"); } }

        public static Bitmap Customers { get { return ImageLoader.GetImage(domain, "Customers.png"); } }

        public static Bitmap BookLibrary { get { return ImageLoader.GetImage(domain, "BookLibrary.png"); } }

        public static Bitmap RecordBook { get { return ImageLoader.GetImage(domain, "RecordBook.png"); } }

        /// <summary>
        /// Last of the twelve entries mirrored from Normal; keep the names aligned when editing
        /// either class.
        /// </summary>
        public static Bitmap Dranovio4 { get { return ImageLoader.GetImage(domain, "Dranovio4.png"); } }
    }
}
