namespace ValraLin.Controls.NumberEditors
{
    partial class QuantityEditor
    {
        private System.ComponentModel.IContainer components;

        private NumberEditor numValue;
        private ValraLin.Controls.DropDowns.UnitsDropDown ddUnit;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.numValue = new NumberEditor();
            this.ddUnit = new ValraLin.Controls.DropDowns.UnitsDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            //
            // numValue
            //
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.TextHAlignAsString = "Right";
            this.numValue.Appearance = appearance1;
            this.numValue.AutoSize = false;
            this.numValue.DecimalLength = 2;
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.Location = new System.Drawing.Point(0, 0);
            this.numValue.Name = "numValue";
            this.numValue.Size = new System.Drawing.Size(168, 26);
            this.numValue.TabIndex = 0;
            this.numValue.TextChanged += new System.EventHandler(this.numValue_TextChanged);
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            //
            // ddUnit
            //
            this.ddUnit.BorderBottom = true;
            this.ddUnit.BorderRight = true;
            this.ddUnit.BorderTop = true;
            this.ddUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.ddUnit.Location = new System.Drawing.Point(168, 0);
            this.ddUnit.Name = "ddUnit";
            this.ddUnit.Size = new System.Drawing.Size(34, 26);
            this.ddUnit.StyleSetName = "NumberEditor";
            this.ddUnit.TabIndex = 54;
            this.ddUnit.UnitChanged += new ValraLin.Controls.DropDowns.UnitChangedHandler(this.ddUnit_UnitChanged);
            //
            // QuantityEditor
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.ddUnit);
            this.Name = "QuantityEditor";
            this.Size = new System.Drawing.Size(202, 26);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
