/*
 * Converts between stored text and a decimal for an Infragistics editor. Zero appears as the
 * constructor's replacement text, and other numbers use its format string.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DecimalZeroFilter : IEditorDataFilter
    {
        private string replacementText;
        private string format;

        public DecimalZeroFilter(string replacementText, string format)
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
                    // The replacement text maps back to zero. Other text is parsed with the
                    // current culture and throws if it is not numeric.
                    if (dsValue == replacementText)
                    {
                        return decimal.Zero;
                    }
                    else
                    {
                        return System.Convert.ToDecimal(dsValue);
                    }

                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
                    decimal value = (decimal)conversionArgs.Value;
                    // Decimal equality ignores trailing zeros, so 0.00 also matches here and
                    // writes the replacement text.
                    if (value == decimal.Zero)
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
