namespace ValraLin.Images.Size48x48 {
    public class Normal {
        public static System.Drawing.Bitmap Usb
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.Usb.png"));
            }
        }
        public static System.Drawing.Bitmap Open {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.Open.png"));
            }
        }
        public static System.Drawing.Bitmap Globe {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.Globe.png"));
            }
        }
        public static System.Drawing.Bitmap Play
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.Play.png"));
            }
        }
        public static System.Drawing.Bitmap Pause
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.Pause.png"));
            }
        }
        public static System.Drawing.Bitmap Restart
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.Restart.png"));
            }
        }
        public static System.Drawing.Bitmap FastForward
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Normal.FastForward.png"));
            }
        }
    }
}
