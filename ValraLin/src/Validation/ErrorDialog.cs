/*
 * Builds a modal dialog from validation items. Any item with Error severity makes it a blocking
 * notice with a single OK button; with none, it offers Save Anyway. Check shows the dialog and
 * returns true only when Save Anyway is chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Validation
{
	/// <summary>
	/// Lists the problems found before saving. With errors the form cannot be saved (Check returns false);
	/// with warnings only it asks whether to save anyway.
	/// </summary>
	public class ErrorDialog : Form
	{
		private readonly bool hasErrors;

		public ErrorDialog(List<ValidationItem> items)
		{
			// A null list is treated as empty, which gives the warnings-only form with Save
			// Anyway.
			items = items ?? new List<ValidationItem>();
			hasErrors = items.Any(i => i.Severity == Severity.Error);
			Text = hasErrors ? "Unable to Save" : "Save Anyway?";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			// The height grows 18 pixels per item up to eight items: 3 items give 174, and 20 give
			// 264 with a scrolling list.
			ClientSize = new Size(380, 120 + Math.Min(items.Count, 8) * 18);
			BackColor = Color.White;

			Label lblHeader = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(8, 0, 8, 0), TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold),
				Text = hasErrors ? "Please correct the following before saving:" : "Please check the following. Do you want to save anyway?" };
			Panel pnlItems = new Panel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8, 0, 8, 0) };
			// Top-docked controls added later sit above earlier ones, so adding in reverse shows
			// the items from the top in list order.
			foreach (ValidationItem item in Enumerable.Reverse(items))
				pnlItems.Controls.Add(new ValidationLabel(item.Severity, item.Message, item.Editor) { Dock = DockStyle.Top });
			FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4), BackColor = Color.FromArgb(235, 235, 235) };
			Button btnCancel = new Button { Text = hasErrors ? "OK" : "Cancel", DialogResult = DialogResult.Cancel, Width = 90 };
			pnlButtons.Controls.Add(btnCancel);
			if (!hasErrors)
			{
				Button btnSave = new Button { Text = "Save Anyway", DialogResult = DialogResult.OK, Width = 100 };
				pnlButtons.Controls.Add(btnSave);
				AcceptButton = btnSave;
			}
			CancelButton = btnCancel;
			// The header is added last so it docks first and takes the top; the button strip takes
			// the bottom and the item panel fills the rest.
			Controls.Add(pnlItems);
			Controls.Add(pnlButtons);
			Controls.Add(lblHeader);
		}

		/// <summary>Shows the problems; true when there are none that block and the user chose to save.</summary>
		public bool Check()
		{
			// With no owner set, the active form becomes the owner so the dialog centres on it.
			if (Owner == null && Form.ActiveForm != null && Form.ActiveForm != this) Owner = Form.ActiveForm;
			return ShowDialog() == DialogResult.OK && !hasErrors;
		}
	}
}
