using System.Diagnostics;

namespace ValraLin.Data.Net
{
    public static class Internet
    {
        /// <summary>Opens the link in the default browser.</summary>
        public static void OpenLink(string url)
        {
            Process.Start(url);
        }
    }
}
