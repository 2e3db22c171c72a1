using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ValraLin.Data.Net
{
    public static class Internet
    {
        /// <summary>Opens the link in the default browser; when none opens, logs why and tells the user.</summary>
        public static void OpenLink(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);

                MessageDialog.Show("Open Link",
                    "The web page " + url + " could not be opened, check a web browser is installed",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }
    }
}
