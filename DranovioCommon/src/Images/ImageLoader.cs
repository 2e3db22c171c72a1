using System.Drawing;
using System.Reflection;

namespace Dranovio.Common.Images
{
	/// <summary>
	/// Loads images embedded in this assembly.
	/// </summary>
    public class ImageLoader
	{
        /// <summary>
        /// Loads an embedded image.
        /// </summary>
        /// <param name="name">the parts of the manifest name</param>
        /// <returns>the parsed image</returns>
		public static System.Drawing.Bitmap GetImage(params string[] name)
		{
            // Resources are resolved in this assembly, so images embedded elsewhere cannot be
            // reached through this class.
            return ValraLin.Images.ImageLoader.GetImage(Assembly.GetExecutingAssembly(), name);
		}
        
        /// <summary>
        /// Loads an embedded icon.
        /// </summary>
        /// <param name="name">the parts of the manifest name</param>
        /// <returns>the parsed icon</returns>
		public static Icon GetIcon(params string[] name)
		{
            // Icons use the same assembly and name parts as images.
            return ValraLin.Images.ImageLoader.GetIcon(Assembly.GetExecutingAssembly(), name);
		}        
	}
}
