using System.Text.RegularExpressions;

namespace ValraLin.Data.Eartag.Sheep
{
    public static class EartagParser
    {
        /// <summary>A UK sheep flock mark: an optional "UK" and 6 or 7 digits (e.g. UK0123456, 123456), spaces allowed.</summary>
        public static bool CheckFlockMark(string flockMark)
        {
            return flockMark != null && Regex.IsMatch(flockMark.Replace(" ", string.Empty), @"^(UK)?\d{6,7}$", RegexOptions.IgnoreCase);
        }
    }
}
