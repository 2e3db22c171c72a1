namespace Dranovio.Common.Licence
{
    #region Using

    using System;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Checks the licence version the user has agreed to.
    /// </summary>
    public class Version
    {
        #region Fields

        /// <summary>
        /// Raising this makes Check show the licence again to everyone who stored a lower version.
        /// </summary>
        public const int CurrentLicenceVersion = 5;

        #endregion

        #region Methods
        
        /// <summary>
        /// Shows the licence if the user has agreed to an out-of-date version
        /// </summary>
        /// <returns>TRUE iff the user has agreed to the required version</returns>
        public static bool Check()
        {
            // For example, a stored 4 against 5 shows the form, while a stored 5 or more passes
            // straight through.
            if (CurrentLicenceVersion > Dranovio.Data.Settings.Secure.LicenceVersion)
            {
                using (frmLicence f = new frmLicence())
                {
                    // Any result other than OK counts as not agreed.
                    if (f.ShowDialog() != DialogResult.OK)
                        return false;
                    else
                        return true;
                }
            }
            else
                return true;
        }

        public static void Agreed()
        {
            Dranovio.Data.Settings.Secure.LicenceVersion = CurrentLicenceVersion;
            Dranovio.Data.Settings.Secure.Save();
        }
        #endregion
    }
}
