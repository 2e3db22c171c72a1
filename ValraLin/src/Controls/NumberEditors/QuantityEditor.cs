/*
 * A composite editor that pairs a numeric box (docked to fill) with a unit dropdown (docked to the
 * right) and exposes both as one control. Most properties forward straight to one of the two child
 * controls. The As* getters convert the typed amount from the currently selected unit code into a
 * fixed target code through Units.Convert. Events from the children are re-raised with this
 * control as the sender. Pressing C in the box opens a calculator seeded with the current amount.
 */
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Controls.NumberEditors
{
    /// <summary>
    /// A numeric box to hold quantity with unit.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    [DefaultEvent("ValueChanged")]
    public partial class QuantityEditor : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public QuantityEditor()
        {
            // Creates the children and wires their handlers; it must run before any property is
            // touched, because every property reads or writes numValue or ddUnit.
            InitializeComponent();
        }

        /// <summary>
        /// Raised from ddUnit_UnitChanged with this control as the sender and the dropdown's own
        /// arguments passed through unchanged.
        /// </summary>
        public event UnitChangedHandler UnitChanged;
        /// <summary>
        /// Raised on every TextChanged of the inner box, so subscribers hear each text change, not
        /// only finished edits.
        /// </summary>
        public event EventHandler ValueChanged;

        [Category("Custom"), DefaultValue(false)]
        public bool AllowNull { get { return numValue.AllowNull; } set { numValue.AllowNull = value; } }
        [Category("Custom"), DefaultValue(0)]
        public int DecimalLength { get { return numValue.DecimalLength; } set { numValue.DecimalLength = value; } }
        [Category("Custom"), DefaultValue(typeof(decimal), "0")]
        public decimal Minimum { get { return numValue.Minimum; } set { numValue.Minimum = value; } }
        [Category("Custom"), DefaultValue(typeof(decimal), "2147483647")]
        public decimal Maximum { get { return numValue.Maximum; } set { numValue.Maximum = value; } }
        [Category("Custom"), Description("Get whether the value is empty."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Empty { get { return numValue.Empty; } }
        [DefaultValue("")]
        public string StyleSetName { get { return numValue.StyleSetName; } set { numValue.StyleSetName = value; } }
        [Category("Custom"), DefaultValue("")]
        public string NullText { get { return numValue.NullText; } set { numValue.NullText = value; } }
        /// <summary>
        /// The integer unit code held by the dropdown; the default is the same code AsKilogram
        /// passes as its target.
        /// </summary>
        [Category("Data"), Description("Set/Get the unit."), DefaultValue(103)]
        public int Unit { get { return ddUnit.Unit; } set { ddUnit.Unit = value; } }
        [Category("Data"), Description("Set/Get value as a decimal."), DefaultValue(typeof(decimal), "0")]
        public decimal Value { get { return numValue.AsDecimal; } set { numValue.Value = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int[] UnitsList
        {
            // Write-only: replaces all dropdown items with the given codes, but sets no selection
            // itself; LoadUnits follows it by assigning Unit.
            set
            {
                ddUnit.Items.Clear();
                ddUnit.Items.AddRange(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AsString { get { return numValue.Text; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AsFullString { get { return numValue.Text + " " + ddUnit.Text; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsAcre { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 300); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsBale { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 1001); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsCubicMetres { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 204); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsCwt { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 105); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsFluidOunce { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 202); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsGeneral { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 0); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsGram { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 102); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsHectare { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 301); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsKilogram { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 103); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsLitre { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 201); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsMetre { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 402); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsMilligram { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 101); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsMillilitre { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 200); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsPint { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 203); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsPlant { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 1002); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsTonne { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 104); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsYard { get { return Units.Convert(ddUnit.Unit, numValue.AsDecimal, 401); } }

        private void numValue_TextChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Only the C key without Ctrl opens the calculator, so Ctrl+C still copies text as usual.
        /// </summary>
        private void numValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Control && (e.KeyCode == Keys.C))
            {
                using (Calculator dialog = new Calculator(numValue.AsDecimal))
                {
                    // A cancelled dialog leaves the current value unchanged.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The result is cut back to the box's precision with Math.Round's default
                        // banker's rounding: with DecimalLength 2, 3.14159 becomes 3.14 and 2.125
                        // becomes 2.12.
                        numValue.Value = Math.Round(dialog.DecValue, numValue.DecimalLength);
                    }
                }
            }
            // Raises this control's own KeyUp with the inner box's key arguments, so handlers
            // attached to the composite also see keys typed in the box.
            base.OnKeyUp(e);
        }

        private void ddUnit_UnitChanged(object sender, UnitChangedArgs e)
        {
            if (UnitChanged != null)
            {
                UnitChanged(this, e);
            }
        }

        /// <summary>
        /// The params form lets callers list codes inline, for example LoadUnits(103, 104), which
        /// fills the dropdown with both codes and selects 103.
        /// </summary>
        public void LoadUnits(params int[] units)
        {
            UnitsList = units;
            // With no codes the dropdown is emptied and Unit keeps whatever value it had.
            if (units.Any())
            {
                Unit = units.First();
            }
        }

        /// <summary>
        /// Empties only the numeric box; the selected unit stays as it is.
        /// </summary>
        public void Clear()
        {
            numValue.Clear();
        }
    }
}
