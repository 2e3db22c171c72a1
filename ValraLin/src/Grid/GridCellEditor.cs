/*
 * Builds Infragistics container editors for grid cells. Each one pairs two separately created
 * editors with identical settings: one is the RenderingControl that draws the cell and the other
 * is the EditingControl that takes input, and both are bound to the cell through a named property.
 * The numeric builders differ only in minimum, decimal places and length limit, while the
 * holding-number builder uses HoldingEditor bound through its Formatted property. Each call
 * creates new controls, so columns given editors from separate calls share no control.
 */
namespace ValraLin.Grid
{
    using Controls.Editors;
    using Controls.NumberEditors;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;

    /// <summary>
    /// Keeps no state between calls, so the builders can be called in any order and as often as
    /// needed.
    /// </summary>
    public static class GridCellEditor
    {
        /// <summary>
        /// Integer Editor
        /// </summary>
        public static UltraControlContainerEditor GetIntegerEditor(bool allowNegative = false)
        {
            // Whole numbers only: Minimum is 0 unless allowNegative is set, in which case it is
            // int.MinValue (-2,147,483,648). A MaxLength of 9 caps an all-digit entry at
            // 999,999,999, which is below int.MaxValue (2,147,483,647).
            var editor = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = allowNegative ? int.MinValue : 0, DecimalLength = 0, MaxLength = 9, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            // Configured exactly like the editing control; if the settings of one change without
            // the other, the cell displays values formatted differently from how they are typed.
            var editor2 = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = allowNegative ? int.MinValue : 0, DecimalLength = 0, MaxLength = 9, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            // The container exchanges the cell value through the property named here, so both
            // names must match a property that exists on the NumberEditor.
            return new UltraControlContainerEditor
                   {
                       RenderingControl = editor2,
                       RenderingControlPropertyName = "Value",
                       EditingControl = editor,
                       EditingControlPropertyName = "Value"
                   };
        }

        /// <summary>
        /// Currency Editor
        /// </summary>
        public static UltraControlContainerEditor GetCurrencyEditor(bool allowNegative = false)
        {
            // Two decimal places and no MaxLength, so the length limit is NumberEditor's own
            // default; allowNegative picks the same int.MinValue or 0 minimum as the integer
            // editor.
            var editor = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = allowNegative ? int.MinValue : 0, DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            var editor2 = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = allowNegative ? int.MinValue : 0, DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            var x = new UltraControlContainerEditor
                    {
                        RenderingControl = editor2,
                        RenderingControlPropertyName = "Value",
                        EditingControl = editor,
                        EditingControlPropertyName = "Value"
                    };

            return x;
        }

        /// <summary>
        /// Weight Editor
        /// </summary>
        public static UltraControlContainerEditor GetWeightEditor()
        {
            // Has no allowNegative parameter, so Minimum is always 0; with two decimals these are
            // exactly the settings GetAreaEditor uses.
            var editor = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = 0, DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            var editor2 = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = 0, DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            return new UltraControlContainerEditor
                   {
                       RenderingControl = editor2,
                       RenderingControlPropertyName = "Value",
                       EditingControl = editor,
                       EditingControlPropertyName = "Value"
                   };
        }

        /// <summary>
        /// Area Editor
        /// </summary>
        public static UltraControlContainerEditor GetAreaEditor()
        {
            // Identical in every setting to GetWeightEditor, yet the two are built separately, so
            // a change to one does not carry over to the other.
            var editor = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = 0, DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            var editor2 = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = 0, DecimalLength = 2, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            return new UltraControlContainerEditor
                   {
                       RenderingControl = editor2,
                       RenderingControlPropertyName = "Value",
                       EditingControl = editor,
                       EditingControlPropertyName = "Value"
                   };
        }

        /// <summary>
        /// decimalLength is passed to both controls without any check, so GetDecimalEditor(3)
        /// formats three decimal places; Minimum is fixed at 0 with no option for negatives.
        /// </summary>
        public static UltraControlContainerEditor GetDecimalEditor(int decimalLength)
        {
            var editor = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = 0, DecimalLength = decimalLength, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            var editor2 = new NumberEditor { BorderStyle = UIElementBorderStyle.None, Minimum = 0, DecimalLength = decimalLength, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False };

            return new UltraControlContainerEditor
            {
                RenderingControl = editor2,
                RenderingControlPropertyName = "Value",
                EditingControl = editor,
                EditingControlPropertyName = "Value"
            };
        }

        /// <summary>
        /// AllowEmptyString is true on both controls, and no minimum or decimal settings are
        /// applied. Binding through Formatted rather than Value means the cell exchanges the
        /// editor's formatted text instead of a number.
        /// </summary>
        public static UltraControlContainerEditor GetHoldingNumberEditor()
        {
            var editor = new HoldingEditor { BorderStyle = UIElementBorderStyle.None, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False, AllowEmptyString = true };

            var editor2 = new HoldingEditor { BorderStyle = UIElementBorderStyle.None, UseAppStyling = false, UseOsThemes = DefaultableBoolean.False, AllowEmptyString = true };

            return new UltraControlContainerEditor
                   {
                       RenderingControl = editor2,
                       RenderingControlPropertyName = "Formatted",
                       EditingControl = editor,
                       EditingControlPropertyName = "Formatted"
                   };
        }
    }
}
