/*
 * Converts between a date-and-time cell's stored text and a DateTime for an Infragistics editor.
 * The markers "-" and "--" map to the blank and blank-future sentinel dates from Constants, and
 * back again.
 */
using System;
using ValraLin.Data;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DateTimeEditorDataFilter : IEditorDataFilter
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
                        // Other text is parsed with the current culture and throws if it is not a
                        // date.
                        return System.Convert.ToDateTime(dsValue);
                    }


                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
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
                        // Format "g" gives the current culture's short date plus short time, so
                        // seconds are not written back.
                        return date.ToString("g");
                    }

                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
