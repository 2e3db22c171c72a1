namespace ValraLin.Images.Size32x32 {
    public class Hot {
        public static System.Drawing.Bitmap Next
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Next.png"));
            }
        }
        public static System.Drawing.Bitmap Previous {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Previous.png"));
            }
        }
        public static System.Drawing.Bitmap Spreadsheet {
            get {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Spreadsheet.png"));
            }
        }
        public static System.Drawing.Bitmap Writer
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Writer.png"));
            }
        }
        public static System.Drawing.Bitmap Pdf
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Pdf.png"));
            }
        }
        public static System.Drawing.Bitmap Apply
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Apply.png"));
            }
        }
        public static System.Drawing.Bitmap Delete
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Delete.png"));
            }
        }
        public static System.Drawing.Bitmap Info
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Info.png"));
            }
        }
        public static System.Drawing.Bitmap ScrollList
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.ScrollList.png"));
            }
        }
        public static System.Drawing.Image Add
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Hot.Add.png"));
            }
        }
    }
}
