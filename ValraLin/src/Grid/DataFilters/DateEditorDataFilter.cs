/*
 * Converts between a date cell's stored text and a DateTime for an Infragistics editor. The
 * markers "-" and "--" map to the blank and blank-future sentinel dates from Constants, and back
 * again.
 */
using System;
using ValraLin.Data;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DateEditorDataFilter : IEditorDataFilter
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
                        // Other text is parsed with the current culture. A non-string value fails
                        // the cast, and text that is not a date throws.
                        return System.Convert.ToDateTime(dsValue);
                    }


                case ConversionDirection.DisplayToSource:
                    // Only this direction sets Handled. The two sentinels go back to their
                    // markers, and other dates become the current culture's short date text.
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
                        return date.ToShortDateString();
                    }

                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
