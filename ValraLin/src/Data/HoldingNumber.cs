using System.Linq;

namespace ValraLin.Data
{
    /// <summary>UK county/parish/holding (CPH) numbers: 9 digits, shown as NN/NNN/NNNN.</summary>
    public static class HoldingNumber
    {
        /// <summary>The separators accepted between the parts.</summary>
        public static readonly char[] DividerCharacters = { '/', '-', '.', ' ', '\\' };

        /// <summary>The digits of text ("" for null).</summary>
        public static string Clean(string text)
        {
            return text == null ? string.Empty : new string(text.Where(char.IsDigit).ToArray());
        }

        /// <summary>9 digits as NN{divider}NNN{divider}NNNN; anything else gives its digits.</summary>
        public static string Parse(string text, string divider)
        {
            string digits = Clean(text);
            if (digits.Length != 9)
            {
                return digits;
            }
            return digits.Substring(0, 2) + divider + digits.Substring(2, 3) + divider + digits.Substring(5, 4);
        }

        public static string Format(string text, char divider)
        {
            return Parse(text, divider.ToString());
        }

        /// <summary>9 digits with nothing but dividers between them (or nothing at all, when allowed).</summary>
        public static bool IsValid(string text, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return allowEmpty;
            }
            return Clean(text).Length == 9 && text.All(c => char.IsDigit(c) || DividerCharacters.Contains(c));
        }
    }
}
