/*
 * Shows one batch's name, creation date and expiry date in a dialog, and lets the user change the
 * name and expiry. Each field is checked when its editor raises Validating, and both are checked
 * again in the Validation override. Save writes the values back to the batch and calls Update only
 * when a connection was given.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs.Batching
{
	public class EditBatch : EditForm
	{
		private Batch batch;

		private CyvirenConnection connection;

		private IContainer components;

		private UltraTextEditor txtName;

		private UltraPanel pnlBasicDetails;

		private DateEditor dtpExpiryDate;

		private UltraLabel lblExpiry;

		private UltraLabel lblName;

		private UltraLabel lblCreation;

		private UltraLabel lblCreationDate;

		private DialogSectionHeader dialogSectionHeader1;

		private Batch Batch
		{
			get
			{
				return this.batch;
			}
		}

		public EditBatch(Batch batch)
			: this(batch, null)
		{
		}

		public EditBatch(Batch batch, CyvirenConnection connection)
		{
			this.InitializeComponent();
			this.batch = batch;
			this.connection = connection;
			this.SetHeader("View/Edit Batch");
			// With no connection, Save only changes the batch object, so the button reads OK
			// instead of Save.
			base.SaveText = ((connection == null) ? "OK" : "Save");
			this.txtName.Text = batch.BatchName;
			this.lblCreationDate.Text = batch.CreationDate.ToShortDateString();
			this.dtpExpiryDate.Value = batch.ExpiryDate;
			this.ActiveControl = this.txtName;
		}

		protected override bool Validation()
		{
			base.ClearAllErrors();
			this.Name_Validation(true);
			this.ExpiryDate_Validation(true);
			return base.CheckAllValidation();
		}

		protected override void Save()
		{
			this.batch.BatchName = this.txtName.Text;
			// An empty expiry picker is stored as Constants.BLANK_FUTURE_DATE rather than the
			// picker's own value.
			this.batch.ExpiryDate = (this.dtpExpiryDate.Empty ? Constants.BLANK_FUTURE_DATE : this.dtpExpiryDate.Value);
			if (this.connection != null)
			{
				this.batch.Update(this.connection);
			}
		}

		private void txtName_Validating(object sender, CancelEventArgs e)
		{
			this.Name_Validation(false);
		}

		private void dtpExpiryDate_Validating(object sender, CancelEventArgs e)
		{
			this.ExpiryDate_Validation(false);
		}

		private void Name_Validation(bool fullValidate)
		{
			// Clearing this control's earlier error first means a corrected name loses its
			// message, and the message is added back only if the box is still empty.
			base.ClearError(Page.None, this.txtName);
			if (this.txtName.Empty())
			{
				base.AddError(Page.None, new ValidationItem("Please enter a batch name", 0), this.txtName, this.lblName);
			}
		}

		private void ExpiryDate_Validation(bool fullValidate)
		{
			base.ClearError(Page.None, this.dtpExpiryDate);
			// The check is against today's date, so an expiry of today passes and yesterday fails.
			if (this.dtpExpiryDate.Value < DateTime.Today)
			{
				base.AddError(Page.None, new ValidationItem("Expiry date has already passed", 0), this.dtpExpiryDate, this.lblExpiry);
			}
		}

		private void Navigation_KeyUp(object sender, KeyEventArgs e)
		{
			base.NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires each editor's Validating event to its field check and its KeyUp event to
		/// Navigation_KeyUp.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.lblCreation = new Infragistics.Win.Misc.UltraLabel();
			this.lblCreationDate = new Infragistics.Win.Misc.UltraLabel();
			this.dtpExpiryDate = new ValraLin.Controls.Editors.DateEditor();
			this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
			this.lblName = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtName).BeginInit();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dtpExpiryDate).BeginInit();
			this.SuspendLayout();
			this.pnlButtons.Location = new System.Drawing.Point(0, 208);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.txtName.AutoSize = false;
			this.txtName.Location = new System.Drawing.Point(128, 32);
			this.txtName.MaxLength = 30;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(200, 23);
			this.txtName.TabIndex = 1;
			this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
			this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCreation);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCreationDate);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dtpExpiryDate);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lblExpiry);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.txtName);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lblName);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 160);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 113;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 21;
			this.dialogSectionHeader1.Title = "Batch details";
			this.lblCreation.Location = new System.Drawing.Point(8, 56);
			this.lblCreation.Name = "lblCreation";
			this.lblCreation.Size = new System.Drawing.Size(112, 23);
			this.lblCreation.StyleSetName = "OptionalLabel";
			this.lblCreation.TabIndex = 20;
			this.lblCreation.Text = "Creation Date:";
			this.lblCreationDate.Location = new System.Drawing.Point(128, 56);
			this.lblCreationDate.Name = "lblCreationDate";
			this.lblCreationDate.Size = new System.Drawing.Size(200, 23);
			this.lblCreationDate.StyleSetName = "DataDisplayLabel";
			this.lblCreationDate.TabIndex = 19;
			this.lblCreationDate.Text = "ultraLabel5";
			this.dtpExpiryDate.AutoSize = false;
			this.dtpExpiryDate.DateButtons.Add(dateButton);
			this.dtpExpiryDate.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
			this.dtpExpiryDate.Location = new System.Drawing.Point(128, 80);
			this.dtpExpiryDate.Name = "dtpExpiryDate";
			this.dtpExpiryDate.NonAutoSizeHeight = 21;
			this.dtpExpiryDate.Original = new System.DateTime(2010, 11, 11, 0, 0, 0, 0);
			this.dtpExpiryDate.Size = new System.Drawing.Size(200, 23);
			this.dtpExpiryDate.TabIndex = 2;
			this.dtpExpiryDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
			this.dtpExpiryDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiryDate_Validating);
			this.lblExpiry.Location = new System.Drawing.Point(8, 80);
			this.lblExpiry.Name = "lblExpiry";
			this.lblExpiry.Size = new System.Drawing.Size(112, 23);
			this.lblExpiry.StyleSetName = "OptionalLabel";
			this.lblExpiry.TabIndex = 9;
			this.lblExpiry.Text = "Expiry Date:";
			this.lblName.Location = new System.Drawing.Point(8, 32);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(112, 23);
			this.lblName.StyleSetName = "MandatoryLabel";
			this.lblName.TabIndex = 7;
			this.lblName.Text = "Batch Name:";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(368, 256);
			base.Controls.Add(this.pnlBasicDetails);
			base.Name = "EditBatch";
			base.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "View/Edit Batch";
			base.Controls.SetChildIndex(this.pnlButtons, 0);
			base.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtName).EndInit();
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dtpExpiryDate).EndInit();
			this.ResumeLayout(false);
		}
	}
}
