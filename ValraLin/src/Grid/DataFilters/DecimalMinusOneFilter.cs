/*
 * Converts between stored text and a decimal for an Infragistics editor. The value -1 is a
 * sentinel that appears as the constructor's replacement text, and other numbers are parsed, then
 * written with the constructor's format string.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DecimalMinusOneFilter : IEditorDataFilter
    {
        private string replacementText;
        private string format;

        public DecimalMinusOneFilter(string replacementText, string format)
        {
            this.replacementText = replacementText;
            this.format = format;
        }

        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.SourceToDisplay:
                    string dsValue = (string)conversionArgs.Value;
                    // Text equal to the replacement text becomes -1. Other text is parsed with the
                    // current culture and throws if it is not a number.
                    if (dsValue == replacementText)
                    {
                        return decimal.MinusOne;
                    }
                    else
                    {
                        return System.Convert.ToDecimal(dsValue);
                    }

                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
                    decimal value = (decimal)conversionArgs.Value;
                    // A value of -1 turns back into the replacement text, so the sentinel survives
                    // a round trip.
                    if (value == decimal.MinusOne)
                    {
                        return replacementText;
                    }
                    else
                    {
                        return value.ToString(this.format);
                    }

                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
