/*
 * Asks the user for a single date in a slim dialog. Each constructor lays out the form, sets the
 * header, then either clears the date editor or preloads the given date, and focuses the editor.
 * Pressing Enter in the editor calls RunSaveWorker. Both the editor's Validating event and the
 * Validation override run Value_Validation, which flags the editor only while it is empty.
 */
using Infragistics.Win.Misc;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs.InputValue
{
  public class DateInput : EditForm
  {
    private IContainer components;
    private UltraPanel ultraPanel1;
    private UltraLabel lblValue;
    private ValraLin.Controls.Editors.DateEditor dtpValue;

    public DateInput()
      : this(string.Empty)
    {
    }

    public DateInput(string title)
    {
      this.InitializeComponent();
      this.SetHeader(title);
      // The editor starts empty here, so Value_Validation reports a missing date until one is
      // entered.
      this.dtpValue.Clear();
      this.ActiveControl = this.dtpValue;
    }

    public DateInput(DateTime date)
      : this(string.Empty, date)
    {
    }

    public DateInput(string title, DateTime date)
    {
      this.InitializeComponent();
      this.SetHeader(title);
      this.dtpValue.Value = date;
      this.ActiveControl = this.dtpValue;
    }

    public DateTime Value
    {
      get
      {
        return this.dtpValue.Value;
      }
    }

    protected override bool Validation()
    {
      // Clearing every error first keeps results from an earlier pass from lingering. The date
      // check then adds its error again if the editor is still empty, before CheckAllValidation
      // decides the outcome.
      this.ClearAllErrors();
      this.Value_Validation();
      return this.CheckAllValidation();
    }

    private void dtpValue_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.RunSaveWorker();
    }

    private void dtpValue_Validating(object sender, CancelEventArgs e)
    {
      this.Value_Validation();
    }

    private void Value_Validation()
    {
      this.ClearError(Page.None, this.dtpValue);
      if (!this.dtpValue.Empty)
        return;
      this.AddError(Page.None, ValidationMessage.MissingEnter("Date", 0), this.dtpValue, this.lblValue);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.lblValue = new Infragistics.Win.Misc.UltraLabel();
      this.dtpValue = new ValraLin.Controls.Editors.DateEditor();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtpValue)).BeginInit();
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
      this.ultraPanel1.ClientArea.Controls.Add(this.lblValue);
      this.ultraPanel1.ClientArea.Controls.Add(this.dtpValue);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 40);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(310, 96);
      this.ultraPanel1.StyleSetName = "DialogPanel";
      this.ultraPanel1.TabIndex = 114;
      // 
      // lblValue
      // 
      this.lblValue.Location = new System.Drawing.Point(24, 28);
      this.lblValue.Name = "lblValue";
      this.lblValue.Size = new System.Drawing.Size(41, 23);
      this.lblValue.StyleSetName = "OptionalDialog";
      this.lblValue.TabIndex = 26;
      this.lblValue.Text = "Date:";
      // 
      // dtpValue
      // 
      this.dtpValue.AutoSize = false;
      this.dtpValue.DateButtons.Add(dateButton);
      this.dtpValue.Location = new System.Drawing.Point(72, 28);
      this.dtpValue.Name = "dtpValue";
      this.dtpValue.NonAutoSizeHeight = 21;
      this.dtpValue.Size = new System.Drawing.Size(200, 23);
      this.dtpValue.TabIndex = 111;
      this.dtpValue.KeyUp += new KeyEventHandler(this.dtpValue_KeyUp);
      this.dtpValue.Validating += new CancelEventHandler(this.dtpValue_Validating);
      // 
      // DateInput
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(310, 176);
      this.Controls.Add(this.ultraPanel1);
      this.IsSlim = true;
      this.Name = "DateInput";
      this.SaveText = "OK";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Date Input";
      this.Theme = ValraLin.Data.Enums.Theme.Configuration;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dtpValue)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
