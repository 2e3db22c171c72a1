/*
 * Asks the user for one number in a slim dialog and returns it through AsInteger, AsDecimal or
 * AsDouble, each read straight from the editor. The year constructors chain to the three-argument
 * one, which defaults the value to the current year. When isYear is true, that constructor limits
 * the editor to 1900–3500 and four characters. The other constructors set the number of decimal
 * places and a start value instead. Pressing Enter in the editor calls RunSaveWorker.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs.InputValue
{
  public class NumberInput : EditForm
  {
    private IContainer components;
    private UltraPanel ultraPanel1;
    private UltraLabel ultraLabel4;
    private NumberEditor numValue;

    /// <summary>
    /// Unlike the other constructors, this one sets no header, value or focus, so the editor keeps
    /// its designer defaults.
    /// </summary>
    public NumberInput()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// With isYear false, the value still defaults to the current year but has no year limits.
    /// </summary>
    public NumberInput(bool isYear)
      : this(string.Empty, isYear)
    {
    }

    public NumberInput(string title, bool isYear)
      : this(title, isYear, DateTime.Today.Year)
    {
    }

    public NumberInput(string title, bool isYear, int year)
    {
      this.InitializeComponent();
      this.SetHeader(title);
      this.numValue.Value = year;
      this.ActiveControl = this.numValue;
      if (!isYear)
        return;
      this.numValue.Minimum = 1900M;
      this.numValue.Maximum = 3500M;
      this.numValue.MaxLength = 4;
    }

    public NumberInput(int decimalLength, int value)
      : this(string.Empty, decimalLength, value)
    {
    }

    public NumberInput(string title, int decimalLength, int value)
    {
      this.InitializeComponent();
      this.SetHeader(title);
      this.numValue.DecimalLength = decimalLength;
      this.numValue.Value = value;
      this.ActiveControl = this.numValue;
    }

    public int AsInteger
    {
      get
      {
        return this.numValue.AsInteger;
      }
    }

    public Decimal AsDecimal
    {
      get
      {
        return this.numValue.AsDecimal;
      }
    }

    public double AsDouble
    {
      get
      {
        return this.numValue.AsDouble;
      }
    }

    /// <summary>
    /// Despite the handler's name, it is wired to numValue for every constructor, so pressing Enter
    /// submits any number, not only a year.
    /// </summary>
    private void numYear_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.RunSaveWorker();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.numValue = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
      this.SuspendLayout();
      // 
      // btnFormSettings
      // 
      this.btnFormSettings.Location = new System.Drawing.Point(8, 4);
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 136);
      this.pnlButtons.Size = new System.Drawing.Size(310, 40);
      this.pnlButtons.StyleSetName = "Configuration";
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.numValue);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 40);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(310, 96);
      this.ultraPanel1.StyleSetName = "DialogPanel";
      this.ultraPanel1.TabIndex = 120;
      // 
      // numValue
      // 
      appearance.TextHAlignAsString = "Right";
      this.numValue.Appearance = appearance;
      this.numValue.AutoSize = false;
      this.numValue.Location = new System.Drawing.Point(72, 28);
      this.numValue.Name = "numValue";
      this.numValue.Size = new System.Drawing.Size(200, 23);
      this.numValue.TabIndex = 1;
      this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numYear_KeyUp);
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 28);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(57, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 26;
      this.ultraLabel4.Text = "Value:";
      // 
      // NumberInput
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(310, 176);
      this.Controls.Add(this.ultraPanel1);
      this.IsSlim = true;
      this.Name = "NumberInput";
      this.SaveText = "OK";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Number Input";
      this.Theme = ValraLin.Data.Enums.Theme.Configuration;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
