namespace ValraLin.Images.Size48x48 {
    public class Animation {
        public static System.Drawing.Bitmap Loading
        {
            get
            {
                return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size48x48.Animation.Loading.gif"));
            }
        }
    }
}
