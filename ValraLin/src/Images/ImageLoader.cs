namespace ValraLin.Images
{
    using System.Drawing;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Loads images embedded in a given assembly; the name parts are joined with "." into the manifest name.
    /// </summary>
    public static class ImageLoader
    {
        public static Bitmap GetImage(Assembly assembly, params string[] name)
        {
            return new Bitmap(Open(assembly, name));
        }

        public static Icon GetIcon(Assembly assembly, params string[] name)
        {
            return new Icon(Open(assembly, name));
        }

        private static Stream Open(Assembly assembly, string[] name)
        {
            string resource = string.Join(".", name);
            Stream stream = assembly.GetManifestResourceStream(resource);
            if (stream == null) throw new FileNotFoundException("Embedded image not found: " + resource, resource);
            return stream;
        }
    }
}
