/*
 * Asks the user for a from date and a to date and exposes them through the From and To properties.
 * Each editor checks itself when it raises Validating, and Validation reruns both checks together,
 * so a blank field is flagged either way. Pressing Enter in the From editor moves focus to the To
 * editor, and pressing Enter in the To editor starts the save worker. This lets a range be entered
 * from the keyboard alone.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Dialogs.RangeFinder
{
    public class DateRange : EditForm
    {
        #region Constructors

        public DateRange()
            :this(string.Empty)
        {
        }

        /// <summary>
        /// Both editors are cleared, so neither date is prefilled and both checks below fail until
        /// the user enters each one.
        /// </summary>
        public DateRange(string title)
        {
            InitializeComponent();

            // start fresh, fill with no values
            this.SetHeader(title);
            dtpFrom.Clear();
            dtpTo.Clear();

            // Focus starts on the From editor, so typing begins at the first date.
            this.ActiveControl = dtpFrom;
        }

        public DateRange(DateTime from, DateTime to)
            : this(string.Empty, from, to)
        {
        }

        public DateRange(string title, DateTime from, DateTime to)
        {
            InitializeComponent();

            // Unlike the title-only constructor, this one fills both editors, so the dialog opens
            // already passing validation.
            this.SetHeader(title);
            dtpFrom.Value = from;
            dtpTo.Value = to;

            this.ActiveControl = dtpFrom;
        }


        #endregion Constructors


        #region Public Properties

        public DateTime From
        {
            get
            {
                return dtpFrom.Value;
            }
        }

        public DateTime To
        {
            get
            {
                return dtpTo.Value;
            }
        }

        #endregion Public Properties


        #region Protected Methods

        /// <summary>
        /// ClearAllErrors runs first so that errors on fields that are now filled are dropped. Then
        /// both fields are checked, and CheckAllValidation turns the collected errors into the
        /// result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            From_Validating();
            To_Validating();

            return CheckAllValidation();
        }

        #endregion Protected Methods


        #region Control Events

        #region dtpFrom
        private void dtpFrom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtpTo.Focus();
            }
        }
        private void dtpFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            From_Validating();
        }
        #endregion dtpFrom

        #region dtpTo
        private void dtpTo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the last field starts the form's save worker directly instead of moving
                // focus further.
                RunSaveWorker();
            }
        }

        private void dtpTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            To_Validating();
        }
        #endregion dtpTo

        #endregion Control Events


        #region Private Methods

        private void From_Validating()
        {
            // Clearing first lets a now-filled editor lose its earlier error, because the check
            // below only ever adds one.
            ClearError(Page.None, dtpFrom);

            if (dtpFrom.Empty)
            {
                AddError(Page.None, ValidationMessage.MissingEnter("From date", 0), dtpFrom, lblFrom);
            }
        }

        private void To_Validating()
        {
            ClearError(Page.None, dtpTo);

            if (dtpTo.Empty)
            {
                // Same rule as the From check: an empty To date is reported against dtpTo and its
                // label.
                AddError(Page.None, ValidationMessage.MissingEnter("To date", 0), dtpTo, lblTo);
            }
        }

        #endregion Private Methods


        #region Designer
        #region Boilerplate

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Boilerplate


        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton appearance13 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton appearance12 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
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
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 24);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(56, 23);
            this.lblFrom.StyleSetName = "OptionalLabel";
            this.lblFrom.TabIndex = 26;
            this.lblFrom.Text = "From:";
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(16, 48);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(56, 23);
            this.lblTo.StyleSetName = "OptionalLabel";
            this.lblTo.TabIndex = 27;
            this.lblTo.Text = "To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(appearance13);
            this.dtpFrom.Location = new System.Drawing.Point(72, 24);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Original = new System.DateTime(2011, 1, 24, 0, 0, 0, 0);
            this.dtpFrom.Size = new System.Drawing.Size(200, 23);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpFrom_KeyUp);
            this.dtpFrom.Validating += new System.ComponentModel.CancelEventHandler(this.dtpFrom_Validating);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(appearance12);
            this.dtpTo.Location = new System.Drawing.Point(72, 48);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Original = new System.DateTime(2011, 1, 24, 0, 0, 0, 0);
            this.dtpTo.Size = new System.Drawing.Size(200, 23);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpTo_KeyUp);
            this.dtpTo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpTo_Validating);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFrom);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpTo);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTo);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpFrom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 40);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(310, 96);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // DateRange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(310, 176);
            this.Controls.Add(this.ultraPanel1);
            this.IsSlim = true;
            this.Name = "DateRange";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Date Range";
            this.Theme = ValraLin.Data.Enums.Theme.Silver;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer
    }
}
