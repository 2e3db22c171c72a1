/*
 * Converts between month-and-year text, a month name followed by a year, and a DateTime on the
 * first day of that month, for an Infragistics editor. The markers "-" and "--" map to the blank
 * and blank-future sentinel dates from Constants in both directions. Reading parses with the
 * invariant culture, and writing builds English month names directly, so the text does not depend
 * on the user's locale.
 */
using System;
using System.Globalization;
using ValraLin.Data;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DateEditorMonthFilter : IEditorDataFilter
    {
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.SourceToDisplay:
                    string dsValue = (string)conversionArgs.Value;
                    if (dsValue == "-")
                    {
                        return Constants.BLANK_DATE;
                    }
                    else if (dsValue == "--")
                    {
                        return Constants.BLANK_FUTURE_DATE;
                    }
                    else
                    {
                        // Text that starts with "Unknown", which the writing branch below can
                        // produce, is read as January of the same year so that it still parses.
                        if (dsValue.StartsWith("Unknown"))
                        {
                            dsValue = dsValue.Replace("Unknown", "January");
                        }
                        // Prefixing "1 " turns month-and-year text into a full day-month-year
                        // string, so the result is the first day of that month. Text that does not
                        // parse throws.
                        return System.Convert.ToDateTime("1 " + dsValue, CultureInfo.InvariantCulture);
                    }

                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
                    // Only this direction sets Handled. The day of the month is dropped, so every
                    // day within a month writes the same text.
                    DateTime date = (DateTime)conversionArgs.Value;
                    if (date == Constants.BLANK_DATE)
                    {
                        return "-";
                    }
                    else if (date == Constants.BLANK_FUTURE_DATE)
                    {
                        return "--";
                    }
                    else
                    {
                        // Each month number maps to its English name followed by the year, the
                        // reverse of the parse above.
                        switch (date.Month)
                        {
                            case 1:
                                return "January " + date.Year;
                            case 2:
                                return "February " + date.Year;
                            case 3:
                                return "March " + date.Year;
                            case 4:
                                return "April " + date.Year;
                            case 5:
                                return "May " + date.Year;
                            case 6:
                                return "June " + date.Year;
                            case 7:
                                return "July " + date.Year;
                            case 8:
                                return "August " + date.Year;
                            case 9:
                                return "September " + date.Year;
                            case 10:
                                return "October " + date.Year;
                            case 11:
                                return "November " + date.Year;
                            case 12:
                                return "December " + date.Year;
                            default:
                                return "Unknown " + date.Year;
                        }
                    }

                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
