using System.Globalization;

namespace ValraLin.Data.Dates
{
    public static class DateTool
    {
        /// <summary>The month's name (1 = January) in the current culture.</summary>
        public static string MonthToString(int month)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
        }
    }
}
