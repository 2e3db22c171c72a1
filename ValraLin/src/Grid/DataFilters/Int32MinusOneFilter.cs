/*
 * Converts between stored text and an integer for an Infragistics editor, with -1 standing for the
 * replacement text given to the constructor.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class Int32MinusOneFilter : IEditorDataFilter
    {
        private string replacementText;

        public Int32MinusOneFilter(string replacementText)
        {
            this.replacementText = replacementText;
        }

        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.SourceToDisplay:
                    string dsValue = (string)conversionArgs.Value;
                    // Matching text gives -1. Other text goes through Convert.ToInt32, which
                    // throws on text that is not an integer and gives 0 for null.
                    if (dsValue == replacementText)
                    {
                        return -1;
                    }
                    else
                    {
                        return System.Convert.ToInt32(dsValue);
                    }

                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
                    // The unboxing cast needs a boxed int, and any other type throws. A value of
                    // -1 goes back to the replacement text.
                    int value = (int)conversionArgs.Value;
                    if (value == -1)
                    {
                        return replacementText;
                    }
                    else
                    {
                        return value.ToString();
                    }

                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
