/*
 * Edits and saves one master contact that other contacts are merged into. The constructor fills
 * the editors from the master, and Validation requires a non-empty contact name. Save writes the
 * edited fields back to the master, then inside one open connection updates it, passes the other
 * contacts' ids to the merge, deletes each of them and commits. Commit is the last step, so an
 * exception earlier in the block leaves it uncalled.
 */
#region Using Directives

using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Forms;
using Dranovio.Data.Contacts;
using ValraLin;
using ValraLin.Validation;
using ValraLin.Controls;
using ValraLin.Controls.Editors;

#endregion Using Directives

namespace Dranovio.Contacts.PersonItems
{
	public class frmMergePerson : EditTabForm
	{
		private readonly Person master;
		private readonly List<Person> slaves;

		#region Constructor

		public frmMergePerson(Person master, List<Person> slaves)
		{
			InitializeComponent();

			this.master = master;
			this.slaves = slaves;

			// Integer addition runs before the string join: two slaves give 2 + 1 = 3, shown as "3
			// Contacts", so the count includes the master.
			base.SetHeader("Merge Contacts", slaves.Count + 1 + " Contacts");

			txtContactName.Text = master.ContactName;
			// The holding editor is loaded through Formatted here and read back through Clean in
			// Save.
			txtHoldingNumber.Formatted = master.HoldingNumber;
			txtAddress.Text = master.Address;
			txtPostcode.Text = master.Postcode;
			txtTelephone.Text = master.Telephone;

			ActiveControl = txtContactName;
		}

		#endregion Constructor

		#region Validation

		protected override bool Validation()
		{
			// Clearing first means the result from CheckValidation reflects only this pass, not
			// errors left from earlier checks.
			ClearErrors();
			ContactName_Validation();
			return CheckValidation();
		}

		#endregion Validation

		#region Save

		protected override void Save()
		{
			Status = "Preparing Save";

			// The master is changed in memory before the connection opens, so these values stay on
			// it even if the save below throws.
			master.ContactName = txtContactName.Text;
			master.HoldingNumber = txtHoldingNumber.Clean;
			master.Address = txtAddress.Text;
			master.Postcode = txtPostcode.Text;
			master.Telephone = txtTelephone.Text;

			using (var connection = Dranovio.Data.Db.Farm.Connection.DbConnection)
			{
				connection.Open(true);

				Status = "Merging Contacts";

				master.Update();
				PersonFactory.Merge(master.ContactId, slaves.Select(item => item.ContactId));

				foreach (var person in slaves)
				{
					person.Delete();
					person.Update();
				}

				connection.Commit(); 
			}

		}

		#endregion Save

		#region Field Element Events

		private void txtContactName_Validating(object sender, CancelEventArgs e)
		{
			ContactName_Validation();
		}

		#endregion Field Element Events

		#region Field Logic

		/// <summary>
		/// Shared by the field's Validating event and by Validation; it clears its own error before
		/// re-checking, so a corrected name drops the message.
		/// </summary>
		private void ContactName_Validation()
		{
			ClearError(Page.None, txtContactName);
			if (txtContactName.Empty())
			{
				AddError(Page.None, ValidationMessage.MissingEnter("Contact name"), txtContactName, lblContactName);
			}
		}

		#endregion Field Logic

		#region Form Events

		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion Form Events

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null ) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() 
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
			this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtContactName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
			this.tbcTabs.SuspendLayout();
			this.pnlNavButtons.ClientArea.SuspendLayout();
			this.pnlNavButtons.SuspendLayout();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 339);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
			this.ultraTabPageControl1.Controls.Add(this.txtHoldingNumber);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
			this.ultraTabPageControl1.Controls.Add(this.lblContactName);
			this.ultraTabPageControl1.Controls.Add(this.txtPostcode);
			this.ultraTabPageControl1.Controls.Add(this.txtTelephone);
			this.ultraTabPageControl1.Controls.Add(this.txtAddress);
			this.ultraTabPageControl1.Controls.Add(this.txtContactName);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 339);
			// 
			// tbcTabs
			// 
			this.tbcTabs.Size = new System.Drawing.Size(368, 366);
			this.tbcTabs.TabPageMargins.ForceSerialization = true;
			// 
			// pnlNavButtons
			// 
			this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 414);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.Location = new System.Drawing.Point(16, 224);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel14.StyleSetName = "OptionalLabel";
			this.ultraLabel14.TabIndex = 612;
			this.ultraLabel14.Text = "Tel Number:";
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Location = new System.Drawing.Point(16, 200);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 611;
			this.ultraLabel13.Text = "Postcode:";
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(16, 80);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel12.StyleSetName = "OptionalLabel";
			this.ultraLabel12.TabIndex = 610;
			this.ultraLabel12.Text = "Address:";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel11.StyleSetName = "OptionalLabel";
			this.ultraLabel11.TabIndex = 609;
			this.ultraLabel11.Text = "Holding Number:";
			// 
			// lblContactName
			// 
			this.lblContactName.Location = new System.Drawing.Point(8, 32);
			this.lblContactName.Name = "lblContactName";
			this.lblContactName.Size = new System.Drawing.Size(104, 23);
			this.lblContactName.StyleSetName = "MandatoryLabel";
			this.lblContactName.TabIndex = 608;
			this.lblContactName.Text = "Contact Name:";
			// 
			// txtPostcode
			// 
			this.txtPostcode.AutoSize = false;
			this.txtPostcode.Location = new System.Drawing.Point(128, 200);
			this.txtPostcode.MaxLength = 10;
			this.txtPostcode.Name = "txtPostcode";
			this.txtPostcode.Size = new System.Drawing.Size(200, 23);
			this.txtPostcode.TabIndex = 4;
			this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtTelephone
			// 
			this.txtTelephone.AutoSize = false;
			this.txtTelephone.Location = new System.Drawing.Point(128, 224);
			this.txtTelephone.MaxLength = 20;
			this.txtTelephone.Name = "txtTelephone";
			this.txtTelephone.Size = new System.Drawing.Size(200, 23);
			this.txtTelephone.TabIndex = 5;
			this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtAddress
			// 
			this.txtAddress.AcceptsReturn = true;
			appearance23.TextVAlignAsString = "Top";
			this.txtAddress.Appearance = appearance23;
			this.txtAddress.AutoSize = false;
			this.txtAddress.Location = new System.Drawing.Point(128, 80);
			this.txtAddress.MaxLength = 40;
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(200, 119);
			this.txtAddress.TabIndex = 3;
			// 
			// txtContactName
			// 
			this.txtContactName.AutoSize = false;
			this.txtContactName.Location = new System.Drawing.Point(128, 32);
			this.txtContactName.MaxLength = 40;
			this.txtContactName.Name = "txtContactName";
			this.txtContactName.Size = new System.Drawing.Size(200, 23);
			this.txtContactName.TabIndex = 1;
			this.txtContactName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtContactName.Validating += new System.ComponentModel.CancelEventHandler(this.txtContactName_Validating);
			// 
			// ToolTip
			// 
			this.ToolTip.ContainingControl = this;
			this.ToolTip.InitialDelay = 250;
			// 
			// txtHoldingNumber
			// 
			this.txtHoldingNumber.AllowEmptyString = true;
			this.txtHoldingNumber.AutoSize = false;
			this.txtHoldingNumber.Location = new System.Drawing.Point(128, 56);
			this.txtHoldingNumber.MaxLength = 11;
			this.txtHoldingNumber.Name = "txtHoldingNumber";
			this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
			this.txtHoldingNumber.TabIndex = 2;
			this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
			this.dialogSectionHeader1.TabIndex = 624;
			this.dialogSectionHeader1.Title = "Contact details";
			this.dialogSectionHeader1.TopLine = false;
			// 
			// frmMergePerson
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(368, 510);
			this.Name = "frmMergePerson";
			this.Text = "Merge Contact";
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
			this.tbcTabs.ResumeLayout(false);
			this.pnlNavButtons.ClientArea.ResumeLayout(false);
			this.pnlNavButtons.ResumeLayout(false);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
			this.ResumeLayout(false);

		}

		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel lblContactName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactName;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip;
		private HoldingEditor txtHoldingNumber;
		private System.ComponentModel.IContainer components;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

		#endregion

	}
}
