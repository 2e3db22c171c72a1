namespace ValraLin.Images.Size32x32 {
    public class Disabled {
        public static System.Drawing.Bitmap Next
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Disabled.Next.png"));
            }
        }
        public static System.Drawing.Bitmap Previous {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Disabled.Previous.png"));
            }
        }
    }
}
