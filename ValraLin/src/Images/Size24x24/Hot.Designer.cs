namespace ValraLin.Images.Size24x24 {
    public class Hot {
        public static System.Drawing.Bitmap Help
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Help.png"));
            }
        }
        public static System.Drawing.Bitmap MoveRow
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.MoveRow.png"));
            }
        }
        public static System.Drawing.Bitmap TaskList
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.TaskList.png"));
            }
        }
        public static System.Drawing.Bitmap Options
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Options.png"));
            }
        }
        public static System.Drawing.Bitmap Add
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Add.png"));
            }
        }
        public static System.Drawing.Bitmap Minus
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Minus.png"));
            }
        }
        public static System.Drawing.Bitmap Print
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Print.png"));
            }
        }
        public static System.Drawing.Bitmap Clear
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Clear.png"));
            }
        }
        public static System.Drawing.Bitmap Barcode
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Barcode.png"));
            }
        }
        public static System.Drawing.Bitmap BarcodeGreen
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.BarcodeGreen.png"));
            }
        }
        public static System.Drawing.Bitmap SortAlphabetic
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.SortAlphabetic.png"));
            }
        }
        public static System.Drawing.Bitmap SortNumeric
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.SortNumeric.png"));
            }
        }
        public static System.Drawing.Bitmap Spreadsheet
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Spreadsheet.png"));
            }
        }
        public static System.Drawing.Bitmap UndoBlue
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.UndoBlue.png"));
            }
        }
        public static System.Drawing.Bitmap Info
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Info.png"));
            }
        }
        public static System.Drawing.Bitmap Save
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Save.png"));
            }
        }
        public static System.Drawing.Bitmap PreviousRecord
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.PreviousRecord.png"));
            }
        }
        public static System.Drawing.Bitmap NextRecord
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.NextRecord.png"));
            }
        }
        public static System.Drawing.Bitmap Close
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Close.png"));
            }
        }
        public static System.Drawing.Bitmap Video
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Video.png"));
            }
        }
        public static System.Drawing.Bitmap Next
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Next.png"));
            }
        }
        public static System.Drawing.Bitmap Previous
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Previous.png"));
            }
        }
        public static System.Drawing.Bitmap Copy
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Copy.png"));
            }
        }
        public static System.Drawing.Bitmap Find
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Hot.Find.png"));
            }
        }
    }
}
