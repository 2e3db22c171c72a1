/*
 * Converts between hours-and-minutes text and a total number of minutes for an Infragistics
 * editor. A failure in either direction returns the string "error" instead of throwing.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DurationMinutes : IEditorDataFilter
    {
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.SourceToDisplay:
                    try
                    {
                        string value = System.Convert.ToString(conversionArgs.Value);
                        // A null value converts to an empty string, so null and empty input both
                        // give an empty result.
                        if (string.IsNullOrEmpty(value))
                        {
                            return string.Empty;
                        }
                        bool minutes = false;
                        string hours = string.Empty;
                        string mins = string.Empty;
                        // Digits before the first non-digit are hours and digits after it are
                        // minutes; every non-digit is skipped. For "2h 30m", hours is "2" and
                        // minutes is "30".
                        foreach (char n in value)
                        {
                            if (!char.IsDigit(n))
                            {
                                minutes = true;
                            }
                            else if (minutes)
                            {
                                mins += n.ToString();
                            }
                            else
                            {
                                hours += n.ToString();
                            }
                        }
                        // For that example the result is 2 × 60 + 30 = 150. Text with no leading
                        // digits leaves hours empty, which fails to parse and gives "error".
                        return (int.Parse(hours) * 60) + (mins.Length == 0 ? 0 : int.Parse(mins));
                    }
                    catch
                    {
                        return "error";
                    }

                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
                    try
                    {
                        int value = System.Convert.ToInt32(conversionArgs.Value);
                        // Integer division and remainder split the minutes back out, so 150
                        // becomes "2h 30m".
                        return (value / 60) + "h " + (value % 60) + "m";
                    }
                    catch
                    {
                        return "error";
                    }
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
