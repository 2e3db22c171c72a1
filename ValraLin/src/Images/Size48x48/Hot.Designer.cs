namespace ValraLin.Images.Size48x48 {
    public class Hot {
        public static System.Drawing.Bitmap Usb
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.Usb.png"));
            }
        }
        public static System.Drawing.Bitmap Open {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.Open.png"));
            }
        }
        public static System.Drawing.Bitmap Globe {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.Globe.png"));
            }
        }
        public static System.Drawing.Bitmap Play
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.Play.png"));
            }
        }
        public static System.Drawing.Bitmap Pause
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.Pause.png"));
            }
        }
        public static System.Drawing.Bitmap Restart
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.Restart.png"));
            }
        }
        public static System.Drawing.Bitmap FastForward
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Hot.FastForward.png"));
            }
        }
    }
}
