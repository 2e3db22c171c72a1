namespace ValraLin.Images.Size24x24 {
    public class Normal {
        public static System.Drawing.Bitmap Help
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Help.png"));
            }
        }
        public static System.Drawing.Bitmap MoveRow
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.MoveRow.png"));
            }
        }
        public static System.Drawing.Bitmap TaskList
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.TaskList.png"));
            }
        }
        public static System.Drawing.Bitmap Options
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Options.png"));
            }
        }
        public static System.Drawing.Bitmap Add
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Add.png"));
            }
        }
        public static System.Drawing.Bitmap Minus
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Minus.png"));
            }
        }
        public static System.Drawing.Bitmap Print
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Print.png"));
            }
        }
        public static System.Drawing.Bitmap Clear
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Clear.png"));
            }
        }
        public static System.Drawing.Bitmap Barcode
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Barcode.png"));
            }
        }
        public static System.Drawing.Bitmap BarcodeGreen
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.BarcodeGreen.png"));
            }
        }
        public static System.Drawing.Bitmap SortAlphabetic
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.SortAlphabetic.png"));
            }
        }
        public static System.Drawing.Bitmap SortNumeric
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.SortNumeric.png"));
            }
        }
        public static System.Drawing.Bitmap Spreadsheet
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Spreadsheet.png"));
            }
        }
        public static System.Drawing.Bitmap UndoBlue
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.UndoBlue.png"));
            }
        }
        public static System.Drawing.Bitmap Info
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Info.png"));
            }
        }
        public static System.Drawing.Bitmap Save
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Save.png"));
            }
        }
        public static System.Drawing.Bitmap PreviousRecord
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.PreviousRecord.png"));
            }
        }
        public static System.Drawing.Bitmap NextRecord
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.NextRecord.png"));
            }
        }
        public static System.Drawing.Bitmap Close
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Close.png"));
            }
        }
        public static System.Drawing.Bitmap Video
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Video.png"));
            }
        }
        public static System.Drawing.Bitmap Next
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Next.png"));
            }
        }
        public static System.Drawing.Bitmap Previous
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Previous.png"));
            }
        }
        public static System.Drawing.Bitmap Copy
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Copy.png"));
            }
        }
        public static System.Drawing.Bitmap Find
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Normal.Find.png"));
            }
        }
    }
}
