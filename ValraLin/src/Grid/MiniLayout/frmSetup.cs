/*
 * Shows a grid's columns in a checked list, ticked when visible, and on OK writes IsHidden back
 * onto the same GridColumn objects. Cancel changes nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Grid.MiniLayout
{
	/// <summary>
	/// Choose which of a grid's columns show (fixed columns always do); OK applies it to the columns in place.
	/// </summary>
	public class frmSetup : Form
	{
		private readonly BindingList<GridColumn> columns;
		private readonly CheckedListBox lstColumns = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };

		public frmSetup(BindingList<GridColumn> columns)
		{
			this.columns = columns;
			Text = "Grid Setup";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(280, 360);
			foreach (GridColumn column in columns) lstColumns.Items.Add(column.Caption, !column.IsHidden);
			// Forces a fixed column back to checked whenever its box changes, so it cannot be
			// unticked; item i is columns[i] because items were added in list order.
			lstColumns.ItemCheck += (s, e) => { if (columns[e.Index].IsFixed) e.NewValue = CheckState.Checked; };
			FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			btnOk.Click += (s, e) =>
			{
				// IsFixed is tested again so a fixed column is never hidden; the button's
				// DialogResult then closes the form.
				for (int i = 0; i < columns.Count; i++) columns[i].IsHidden = !columns[i].IsFixed && !lstColumns.GetItemChecked(i);
			};
			pnlButtons.Controls.Add(btnCancel);
			pnlButtons.Controls.Add(btnOk);
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			Controls.Add(lstColumns);
			Controls.Add(pnlButtons);
		}
	}
}
