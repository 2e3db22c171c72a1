/*
 * Dialog that collects a session name, checks it and hands the trimmed text to the caller through
 * SessionName. The name is checked when the editor loses focus and again when the dialog saves,
 * through the Validation override. Pressing Enter in the editor saves through OnSaveClick. Passing
 * a current name fills the editor with it and changes the header.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace Dranovio.Handset
{
	/// <summary>
	/// Asks for the name of a handset session (saved as UserDataFolder\Data\&lt;name&gt;.json). With a current name
	/// it renames that session.
	/// </summary>
	public class frmSave : EditForm
	{
		/// <summary>
		/// Null for a new save. Otherwise the duplicate check lets this name through, in any letter
		/// case, so a session being renamed can keep its name: with current "Lambing", typing
		/// "lambing" passes even though Lambing.json exists.
		/// </summary>
		private readonly string currentName;

		private IContainer components;
		private UltraPanel pnlName;
		private UltraLabel lblName;
		private UltraTextEditor txtName;

		public frmSave()
			: this(null)
		{
		}

		public frmSave(string currentName)
		{
			this.InitializeComponent();
			this.currentName = currentName;
			this.SetHeader(currentName == null ? "Save Session" : "Rename Session");
			this.txtName.Text = currentName ?? string.Empty;
			this.ActiveControl = this.txtName;
		}

		public string SessionName
		{
			// Every check uses this trimmed value rather than the raw text, so "  Ewes  " is
			// checked and returned as "Ewes".
			get { return this.txtName.Text.Trim(); }
		}

		protected override bool Validation()
		{
			// All errors are cleared first, so an error from an earlier attempt cannot block a
			// corrected name.
			this.ClearAllErrors();
			this.Name_Validation();
			return this.CheckAllValidation();
		}

		private void Name_Validation()
		{
			// Only this editor's error is cleared, because this check also runs alone from
			// Validating, and each run must reflect only the current text.
			this.ClearError(Page.None, this.txtName);
			string name = this.SessionName;
			// Names Windows can't give a file are refused on every system, so sessions move between machines.
			if (name.Length == 0)
				this.AddError(Page.None, new ValidationItem("Please enter a session name"), this.txtName, this.lblName);
			else if (name.EndsWith(".") || name.IndexOfAny(Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|").ToArray()) >= 0 || Regex.IsMatch(name, @"^(CON|PRN|AUX|NUL|COM\d|LPT\d)(\.|$)", RegexOptions.IgnoreCase))
				this.AddError(Page.None, new ValidationItem("A session name cannot contain \\ / : * ? \" < > |"), this.txtName, this.lblName);
			else if (!string.Equals(name, this.currentName, StringComparison.OrdinalIgnoreCase) && File.Exists(Path.Combine(Constants.UserDataFolder, "Data", name + ".json")))
				this.AddError(Page.None, new ValidationItem("A session with this name already exists"), this.txtName, this.lblName);
		}

		/// <summary>
		/// Only records an error; e.Cancel is left alone, so focus can still leave the editor.
		/// </summary>
		private void txtName_Validating(object sender, CancelEventArgs e)
		{
			this.Name_Validation();
		}

		private void txtName_KeyUp(object sender, KeyEventArgs e)
		{
			// KeyUp rather than KeyDown, so the Enter that submits is not left to the editor.
			if (e.KeyCode == Keys.Return)
				this.OnSaveClick(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// MaxLength 100 limits a session name to 100 characters before any check runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlName = new UltraPanel();
			this.lblName = new UltraLabel();
			this.txtName = new UltraTextEditor();
			this.pnlName.ClientArea.SuspendLayout();
			this.pnlName.SuspendLayout();
			((ISupportInitialize)(this.txtName)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlName
			// 
			this.pnlName.ClientArea.Controls.Add(this.txtName);
			this.pnlName.ClientArea.Controls.Add(this.lblName);
			this.pnlName.Dock = DockStyle.Fill;
			this.pnlName.Name = "pnlName";
			this.pnlName.StyleSetName = "DialogPanel";
			this.pnlName.TabIndex = 120;
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(8, 28);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(100, 23);
			this.lblName.StyleSetName = "RequiredLabel";
			this.lblName.Text = "Session Name:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(112, 28);
			this.txtName.MaxLength = 100;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(220, 23);
			this.txtName.TabIndex = 1;
			this.txtName.KeyUp += new KeyEventHandler(this.txtName_KeyUp);
			this.txtName.Validating += new CancelEventHandler(this.txtName_Validating);
			// 
			// frmSave
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(350, 176);
			this.Controls.Add(this.pnlName);
			this.IsSlim = true;
			this.Name = "frmSave";
			this.SaveText = "OK";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Session";
			this.Theme = ValraLin.Data.Enums.Theme.Configuration;
			this.Controls.SetChildIndex(this.pnlName, 0);
			this.pnlName.ClientArea.ResumeLayout(false);
			this.pnlName.ResumeLayout(false);
			((ISupportInitialize)(this.txtName)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
