/*
 * Asks the user for a from/to pair of numbers in a slim dialog. Every constructor chains to the
 * four-argument one. That constructor gives both editors the same number of decimal places, sets
 * their start values and focuses the From editor. Unspecified arguments default to an empty title,
 * zero decimals and zero values. Each bound is read back as an integer, decimal or double straight
 * from its editor. Pressing Enter in From moves focus to To, and pressing Enter in To calls
 * RunSaveWorker, so a keyboard user fills both fields in order.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs.RangeFinder
{
  public class NumberRange : EditForm
  {
    private IContainer components;
    /// <summary>
    /// Protected, so derived classes can read and configure both editors.
    /// </summary>
    protected ValraLin.Controls.NumberEditors.NumberEditor numFrom;
    protected ValraLin.Controls.NumberEditors.NumberEditor numTo;
    private UltraLabel lblTo;
    private UltraLabel lblFrom;
    private UltraPanel ultraPanel1;

    public NumberRange()
      : this(string.Empty, 0, 0M, 0M)
    {
    }

    public NumberRange(int decimalLength)
      : this(string.Empty, decimalLength, 0M, 0M)
    {
    }

    public NumberRange(int from, int to)
      : this(string.Empty, 0, from, to)
    {
    }

    /// <summary>
    /// The int bounds convert implicitly to decimal. For example, ("", 3, 7) becomes the decimal
    /// values 3 and 7 with zero decimal places.
    /// </summary>
    public NumberRange(string title, int from, int to)
      : this(title, 0, from, to)
    {
    }

    public NumberRange(string title, int decimalLength, decimal from, decimal to)
    {
      this.InitializeComponent();
      this.SetHeader(title);
      this.numFrom.DecimalLength = decimalLength;
      this.numTo.DecimalLength = decimalLength;
      this.numFrom.Value = from;
      this.numTo.Value = to;
      this.ActiveControl = this.numFrom;
    }

    public int FromAsInteger
    {
      get
      {
        return this.numFrom.AsInteger;
      }
    }

    public int ToAsInteger
    {
      get
      {
        return this.numTo.AsInteger;
      }
    }

    public Decimal FromAsDecimal
    {
      get
      {
        return this.numFrom.AsDecimal;
      }
    }

    public Decimal ToAsDecimal
    {
      get
      {
        return this.numTo.AsDecimal;
      }
    }

    public double FromAsDouble
    {
      get
      {
        return this.numFrom.AsDouble;
      }
    }

    public double ToAsDouble
    {
      get
      {
        return this.numTo.AsDouble;
      }
    }

    private void numFrom_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.numTo.Focus();
    }

    private void numTo_KeyUp(object sender, KeyEventArgs e)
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
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      this.numFrom = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.numTo = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.lblTo = new Infragistics.Win.Misc.UltraLabel();
      this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numFrom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numTo)).BeginInit();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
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
      // numFrom
      // 
      appearance.TextHAlignAsString = "Right";
      this.numFrom.Appearance = appearance;
      this.numFrom.AutoSize = false;
      this.numFrom.Location = new System.Drawing.Point(72, 24);
      this.numFrom.Name = "numFrom";
      this.numFrom.Size = new System.Drawing.Size(200, 23);
      this.numFrom.TabIndex = 1;
      this.numFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numFrom_KeyUp);
      // 
      // numTo
      // 
      appearance2.TextHAlignAsString = "Right";
      this.numTo.Appearance = appearance2;
      this.numTo.AutoSize = false;
      this.numTo.Location = new System.Drawing.Point(72, 48);
      this.numTo.Name = "numTo";
      this.numTo.Size = new System.Drawing.Size(200, 23);
      this.numTo.TabIndex = 35;
      this.numTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTo_KeyUp);
      // 
      // lblTo
      // 
      this.lblTo.Location = new System.Drawing.Point(16, 48);
      this.lblTo.Name = "lblTo";
      this.lblTo.Size = new System.Drawing.Size(48, 23);
      this.lblTo.StyleSetName = "OptionalLabel";
      this.lblTo.TabIndex = 37;
      this.lblTo.Text = "To:";
      // 
      // lblFrom
      // 
      this.lblFrom.Location = new System.Drawing.Point(16, 24);
      this.lblFrom.Name = "lblFrom";
      this.lblFrom.Size = new System.Drawing.Size(48, 23);
      this.lblFrom.StyleSetName = "OptionalLabel";
      this.lblFrom.TabIndex = 36;
      this.lblFrom.Text = "From:";
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.lblFrom);
      this.ultraPanel1.ClientArea.Controls.Add(this.numFrom);
      this.ultraPanel1.ClientArea.Controls.Add(this.numTo);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblTo);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 40);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(310, 96);
      this.ultraPanel1.StyleSetName = "DialogPanel";
      this.ultraPanel1.TabIndex = 114;
      // 
      // NumberRange
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(310, 176);
      this.Controls.Add(this.ultraPanel1);
      this.IsSlim = true;
      this.Name = "NumberRange";
      this.SaveText = "OK";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Number Range";
      this.Theme = ValraLin.Data.Enums.Theme.Configuration;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numTo)).EndInit();
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
