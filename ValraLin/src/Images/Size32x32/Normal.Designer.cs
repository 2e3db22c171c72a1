namespace ValraLin.Images.Size32x32 {
    public class Normal {
        public static System.Drawing.Bitmap Next
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Next.png"));
            }
        }
        public static System.Drawing.Bitmap Previous {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Previous.png"));
            }
        }
        public static System.Drawing.Bitmap ShieldBlue
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.ShieldBlue.png"));
            }
        }
        public static System.Drawing.Bitmap Spreadsheet {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Spreadsheet.png"));
            }
        }
        public static System.Drawing.Bitmap Writer
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Writer.png"));
            }
        }
        public static System.Drawing.Bitmap Pdf
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Pdf.png"));
            }
        }
        public static System.Drawing.Bitmap Apply
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Apply.png"));
            }
        }
        public static System.Drawing.Bitmap Delete
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Delete.png"));
            }
        }
        public static System.Drawing.Bitmap Info
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Info.png"));
            }
        }
        public static System.Drawing.Image ScrollList
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.ScrollList.png"));
            }
        }
        public static System.Drawing.Image Error
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Error.png"));
            }
        }
        public static System.Drawing.Image Add
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Add.png"));
            }
        }
        public static System.Drawing.Image Gear
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Gear.png"));
            }
        }
        public static System.Drawing.Image Gears
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Gears.png"));
            }
        }
        public static System.Drawing.Image Printer
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Printer.png"));
            }
        }
        public static System.Drawing.Image Plug
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Plug.png"));
            }
        }
        public static System.Drawing.Image Find
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Find.png"));
            }
        }
        public static System.Drawing.Image Warning
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Normal.Warning.png"));
            }
        }
    }
}
