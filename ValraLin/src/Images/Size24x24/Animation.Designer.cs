namespace ValraLin.Images.Size24x24 {
    public class Animation {
        public static System.Drawing.Bitmap Loading
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Animation.Loading.gif"));
            }
        }
    }
}
