namespace Dranovio.Common.Images
{
    using System.Drawing;

    /// <summary>
    /// Links all the images used in the Dranovio project.
    /// </summary>
    public static class Software
    {
        /// <summary>
        /// Reports use the small RalveLia logo, not the Dranovio one.
        /// </summary>
        public static Bitmap ReportLogo
        {
            get { return Logos.Normal.RalveLia64x64; }
        }
        
        #region Company
        public static class Company
        {
            public static Bitmap Logo
            {
                get { return Logos.Normal.Dranovio373x69; }
            }
        }
        #endregion
                        
        #region Products
        /// <summary>
        /// SplashLogo, ShieldLogo and Company.Logo return the same image. Repointing one leaves the
        /// others unchanged.
        /// </summary>
        public static class Product
        {
            public static Bitmap SplashLogo
            {
                get { return Logos.Normal.Dranovio373x69; }
            }
            
            public static Bitmap ShieldLogo
            {
                get { return Logos.Normal.Dranovio373x69; }
            }

            public static Icon FormIcon
            {
                get { return Icons.Manager.Dranovio; }
            }
        }
        #endregion
    }
}
