using Dranovio.Common.Properties;
using Dranovio.Data;
using System.Windows.Forms;

namespace Dranovio.Common.Restrictions
{
    public class Authorisation
    {
        #region Methods
        /// <summary>
        /// Checks whether the user only has read-only access
        /// </summary>
        /// <returns>True if the user is going to be readonly, else false</returns>
        public static bool IsReadOnly()
        {
            // When access is writable, no dialog is shown. When read-only, the modal notice
            // appears on every call.
            if (!Globals.IsReadOnly)
                return false;

            // Tell the user that the data is read-only; Retry restarts, as at the start
            using (var frm = new frmReadOnly())
                if (frm.ShowDialog() == DialogResult.Retry)
                    Management.Restart(false);

            return true;
        }
        #endregion
    }
}
