/*
 * A base dialog for multi-page wizards. At runtime it builds a WizardNavigator on its Back and
 * Next buttons and puts a PageCounter in the top right. The navigator's events pass to virtual
 * methods that subclasses override. Finishing calls the dialog's Validation and then its save
 * worker. While IsSaving is set, the key shortcuts, Cancel and Finish do nothing. Subclasses add
 * and remove pages through PageVisibility, which keeps the current page in step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Data.Enums;

namespace ValraLin.Forms
{
	public partial class WizardForm : BaseDialog
	{
		public WizardForm()
		{
			InitializeComponent();

			// In the designer, no navigator or counter is created, so wizard stays null there.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return;

			wizard = new WizardNavigator(btnBack, btnNext);
			wizard.Validation += Wizard_Validation;
			wizard.BeforeNavigation += Wizard_BeforeNavigation;
			wizard.AfterNavigation += Wizard_AfterNavigation;
			wizard.Finished += Wizard_Finished;

			PageCounter pc = new PageCounter();
			InsertTopRight(pc);
			pc.Wizard = wizard;

			// Escape now clicks btnCancel, which closes the dialog with Cancel unless a save is
			// running.
			CancelButton = btnCancel;
		}

		#region Properties
		#region ShowSettings
		[DefaultValue(false)]
		public bool ShowSettings
		{
			get {
				return showSettings;
			}
			set {
				showSettings = value;
				btnFormSettings.Visible = value;
			}
		}
		#endregion
		#endregion

		#region Overides
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			if (IsSaving)
				return;

			// F11 and browser back act as Back, F12 and browser forward act as Next, through the
			// buttons' own click handling.
			switch (e.KeyCode) {
				case Keys.F11:
				case Keys.BrowserBack:
					btnBack.PerformClick();
					break;
				case Keys.F12:
				case Keys.BrowserForward:
					btnNext.PerformClick();
					break;
			}
		}

		protected override void OnThemeChanged(Theme newTheme)
		{
			base.OnThemeChanged(newTheme);

			switch (newTheme) {
				case Theme.Classic:
					pnlNavButtons.StyleSetName = "DialogFooter";
					btnFormSettings.StyleSetName = "SettingsButtonDark";
					break;
				case Theme.PrintScreen:
					pnlNavButtons.StyleSetName = "PrintScreen";
					btnFormSettings.StyleSetName = "SettingsButtonDark";
					break;
				case Theme.Config:
					pnlNavButtons.StyleSetName = "Configuration";
					btnFormSettings.StyleSetName = "SettingsButtonDark";
					break;
				case Theme.Update:
					pnlNavButtons.StyleSetName = "UpdateScreen";
					btnFormSettings.StyleSetName = "SettingsButtonDark";
					break;
			}
		}

		protected override void OnIsSlimChanged(bool newIsSlim)
		{
			base.OnIsSlimChanged(newIsSlim);

			// Both branches set the same 30 pixel height; only the vertical offsets differ.
			if (newIsSlim)
			{
				btnBack.Height = 30;
				btnNext.Height = 30;
				btnCancel.Height = 30;
				btnBack.Top = 6;
				btnNext.Top = 6;
				btnCancel.Top = 6;
				btnFormSettings.Top = 4;
			}
			else
			{
				btnBack.Height = 30;
				btnNext.Height = 30;
				btnCancel.Height = 30;
				btnBack.Top = 8;
				btnNext.Top = 8;
				btnCancel.Top = 8;
				btnFormSettings.Top = 8;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Override to check the page in e.Index; set e.Passed to false to keep Next from moving on
		/// or finishing.
		/// </summary>
		protected virtual void OnWizardValidation(WizardValidationEventArgs e) { }
		protected virtual void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e) { }
		protected virtual void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) { }

		protected virtual void OnWizardFinished(EventArgs e)
		{
			if (IsSaving)
				return;

			Status = "Performing Validation";
			// The dialog's Validation runs before the save starts. If it fails, the status text is
			// cleared and the wizard stays open.
			if (Validation()) {
				RunSaveWorker();
			}
			else {
				Status = string.Empty;
			}
		}

		protected virtual void OnClickSettings(EventArgs e) { }
		#endregion

		#region Methods
		protected void BackButtonEnabled(bool enabled)
		{
			btnBack.Enabled = enabled;
		}
		protected void NextButtonEnabled(bool enabled)
		{
			btnNext.Enabled = enabled;
		}
		#endregion

		#region General Events
		private void Wizard_Validation(object sender, WizardValidationEventArgs e)
		{
			OnWizardValidation(e);
		}
		private void Wizard_BeforeNavigation(object sender, WizardBeforeNavigationEventArgs e)
		{
			OnWizardBeforeNavigation(e);
		}
		private void Wizard_AfterNavigation(object sender, WizardAfterNavigationEventArgs e)
		{
			OnWizardAfterNavigation(e);
		}
		private void Wizard_Finished(object sender, EventArgs e)
		{
			OnWizardFinished(e);
		}
		private void btnFormSettings_Click(object sender, System.EventArgs e)
		{
			OnClickSettings(e);
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (IsSaving)
				return;

			DialogResult = DialogResult.Cancel;
		}
		#endregion

		/// <summary>
		/// A page that is shown and not yet present is added. If the user is already past it, the
		/// wizard jumps back to it: with current 30, showing page 20 makes 20 current. A page that
		/// is hidden and present is removed through RemovePanel, which moves off it first.
		/// </summary>
		protected void PageVisibility(int page, bool show, Control panel)
		{
			if (show && !wizard.Contains(page)) {
				wizard.AddPanel(page, panel);
				if ((wizard.Current > page))
					wizard.Current = page;
			}
			else if (!show && wizard.Contains(page))
				wizard.RemovePanel(page);
		}
		[Obsolete("Use new PageVisibility method")]
		protected void PageVisibility(System.Collections.Generic.List<PageVisibilityItem> items)
		{
			// Tracks the lowest newly added page that is before the current one and not valid.
			// int.MaxValue means there is no such page, so current is left alone.
			int minPage = int.MaxValue;

			foreach (var item in items) {
				if (item.Show && !wizard.Contains(item.Page)) {
					wizard.AddPanel(item.Page, item.Panel);
					if (wizard.Current > item.Page && !item.Valid && item.Page < minPage)
						minPage = item.Page;
				}
				else if (!item.Show && wizard.Contains(item.Page) && item.Valid)
					wizard.RemovePanel(item.Page);
			}

			if (minPage != int.MaxValue) {
				wizard.Current = minPage;
			}
		}
	}
}
