using System.Linq;

namespace Dranovio.Data.Handset.Enums
{
    /// <summary>Tag-ie handset generations; 4 reads in the T4 format, any other in the T2 format.</summary>
    public static class HandsetType
    {
        public const int T2 = 2;
        public const int T4 = 4;

        /// <summary>Type part of the firmware text ("T4", "Dranovio4") to its generation: its trailing digits, else T2.</summary>
        public static int Parse(string typePart)
        {
            string digits = new string((typePart ?? string.Empty).Trim().Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            int type;
            return int.TryParse(digits, out type) ? type : T2;
        }
    }
}
