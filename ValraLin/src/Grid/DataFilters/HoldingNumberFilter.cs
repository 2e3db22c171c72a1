/*
 * For an Infragistics editor, passes holding number text through HoldingNumber.Clean in one
 * direction and through HoldingNumber.Format with a '/' separator in the other.
 */
using System;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Grid.DataFilters
{
    public class HoldingNumberFilter : IEditorDataFilter
    {
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.SourceToDisplay:
                    // The as-cast passes null when the value is not a string.
                    return HoldingNumber.Clean(conversionArgs.Value as string);
                case ConversionDirection.DisplayToSource:
                    conversionArgs.Handled = true;
                    return HoldingNumber.Format(conversionArgs.Value as string, '/');
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
