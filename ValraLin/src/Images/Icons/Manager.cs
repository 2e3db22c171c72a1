/*
 * Loads the Preview and Error .ico files embedded in this assembly, creating a new Icon from a
 * fresh resource stream each time a property is read.
 */
namespace ValraLin.Images.Icons
{
    using System.Drawing;
    using System.Reflection;

    public class Manager
    {
        public static Icon Preview
        {
            get { return new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Icons.Preview.ico")); }
        }

        public static Icon Error
        {
            get { return new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Icons.Error.ico")); }
        }
    }
}
