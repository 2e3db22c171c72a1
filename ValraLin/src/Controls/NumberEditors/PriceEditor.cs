/*
 * Wraps a NumberEditor and a SwitchLabel toggle in one control so a price can be entered either as
 * a total or as a per-unit ("each") amount, with toggle On meaning total. Callers then get the
 * price in either form through GetTotal and GetPerUnit by passing a unit count. Key presses in the
 * editor switch mode or open a calculator, and changes in the editor and the toggle are raised
 * again as this control's own ValueChanged and ToggleChanged events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls.Labels;
using ValraLin.Dialogs;

namespace ValraLin.Controls.NumberEditors
{
    [DefaultProperty("Value")]
    [DefaultEvent("ValueChanged")]
    [ToolboxBitmap(typeof(TextBox))]
    [ToolboxItem(true)]
    public partial class PriceEditor : UserControl
    {
        public event EventHandler ToggleChanged;
        public event EventHandler ValueChanged;

        public PriceEditor()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so two decimals hold whatever the designer code set.
            this.numValue.DecimalLength = 2;
        }

        [DefaultValue(false)]
        [Category("Custom")]
        public bool AllowNull
        {
            get { return this.numValue.AllowNull; }
            set { this.numValue.AllowNull = value; }
        }

        [DefaultValue(2)]
        [Category("Custom")]
        public int DecimalLength
        {
            get { return this.numValue.DecimalLength; }
            set { this.numValue.DecimalLength = value; }
        }

        [DefaultValue(typeof(decimal), "0")]
        [Category("Custom")]
        public decimal Minimum
        {
            get { return this.numValue.Minimum; }
            set { this.numValue.Minimum = value; }
        }

        [DefaultValue(typeof(decimal), "2147483647")]
        [Category("Custom")]
        public decimal Maximum
        {
            get { return this.numValue.Maximum; }
            set { this.numValue.Maximum = value; }
        }

        [Category("Custom")]
        [Description("Get whether the value is empty.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Empty
        {
            // A value of zero also counts as empty, not just a blank editor.
            get { return this.numValue.Empty || this.numValue.AsDecimal == decimal.Zero; }
        }

        [DefaultValue("each")]
        public string EachText
        {
            get { return this.swtToggle.OffText; }
            set { this.swtToggle.OffText = value; }
        }

        [DefaultValue("total")]
        public string TotalText
        {
            get { return this.swtToggle.OnText; }
            set { this.swtToggle.OnText = value; }
        }

        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EachMode
        {
            // EachMode and TotalMode are two views of the same switch state; setting either one
            // changes the other.
            get { return !this.swtToggle.On; }
            set { this.swtToggle.On = !value; }
        }

        [DefaultValue(true)]
        public bool TotalMode
        {
            get { return this.swtToggle.On; }
            set { this.swtToggle.On = value; }
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get { return this.numValue.StyleSetName; }
            set { this.numValue.StyleSetName = value; }
        }

        [DefaultValue("")]
        [Category("Custom")]
        public string NullText
        {
            get { return this.numValue.NullText; }
            set { this.numValue.NullText = value; }
        }

        public decimal Value
        {
            // Write-only; read the value back through GetValue.
            set { this.numValue.Value = value; }
        }

        public decimal GetValue()
        {
            return this.numValue.AsDecimal;
        }

        public decimal GetTotal(decimal units)
        {
            return this.GetTotal(units, this.numValue.DecimalLength);
        }

        public decimal GetTotal(decimal units, int precison)
        {
            // In total mode the entered amount is already the total, so units is ignored. In each
            // mode it is multiplied, for example 2.345 × 3 = 7.035, which rounds to 7.04 at
            // precision 2 (midpoints go away from zero).
            if (this.swtToggle.On)
            {
                return Math.Round(this.numValue.AsDecimal, precison, MidpointRounding.AwayFromZero);
            }
            else
            {
                return Math.Round((this.numValue.AsDecimal * units), precison, MidpointRounding.AwayFromZero);
            }
        }

        public decimal GetPerUnit(int units)
        {
            return this.GetPerUnit(units, this.numValue.DecimalLength);
        }

        public decimal GetPerUnit(int units, int precison)
        {
            // In total mode the amount is divided by units, for example 10 / 3 rounds to 3.33. A
            // units value of 0 makes the decimal division throw DivideByZeroException. In each
            // mode the amount is returned rounded and units is unused.
            if (this.swtToggle.On)
            {
                return Math.Round(this.numValue.AsDecimal / units, precison, MidpointRounding.AwayFromZero);
            }
            else
            {
                return Math.Round((this.numValue.AsDecimal), precison, MidpointRounding.AwayFromZero);
            }
        }

        private void numValue_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every edit, so subscribers see each keystroke, not just
            // committed values.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        private void numValue_KeyUp(object sender, KeyEventArgs e)
        {
            // Without Ctrl, E selects each mode, T selects total mode and C opens the calculator.
            if (!e.Control && e.KeyCode == Keys.E)
            {
                this.swtToggle.On = false;
            }

            if (!e.Control && e.KeyCode == Keys.T)
            {
                this.swtToggle.On = true;
            }

            if (!e.Control && e.KeyCode == Keys.C)
            {
                using (Calculator diag = new Calculator(numValue.AsDecimal))
                {
                    if (diag.ShowDialog() == DialogResult.OK)
                    {
                        // Math.Round without a MidpointRounding argument rounds midpoints to even,
                        // unlike the away-from-zero rounding in GetTotal and GetPerUnit.
                        this.numValue.Value = Math.Round(diag.DecValue, numValue.DecimalLength);
                    }
                }
            }
            // Raises the key event again from this control so its own KeyUp subscribers receive
            // keys typed in the inner editor.
            this.OnKeyUp(e);
        }

        private void swtToggle_StateChanged(object sender, EventArgs e)
        {
            if(this.ToggleChanged != null)
            {
                // The sender becomes this PriceEditor instead of the inner switch.
                this.ToggleChanged(this, e);
            }
        }

        public void Clear()
        {
            this.numValue.Clear();
        }
    }
}
