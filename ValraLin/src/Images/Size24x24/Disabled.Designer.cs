namespace ValraLin.Images.Size24x24 {
    public class Disabled {
        public static System.Drawing.Bitmap Add
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Disabled.Add.png"));
            }
        }
        public static System.Drawing.Bitmap Minus {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Disabled.Minus.png"));
            }
        }
    }
}
