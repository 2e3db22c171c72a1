/*
 * Edits the first band's columns of a grid in a dialog: visibility, caption, width, order and cell
 * appearance. The constructor copies each column into a Row in the current visible order, and a
 * DataGridView shows one line per Row. ReadBack copies the user's edits into the rows before Move,
 * EditAppearance and Save use them. Save writes the rows onto the grid columns in list order,
 * stores the layout and sets up the filter strip again. Default instead resets the stored layout
 * and reapplies the caller's default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;

namespace ValraLin.Grid.Layout
{
	/// <summary>
	/// Column setup of a grid: which columns show, their order, caption, width and appearance.
	/// Save applies it to the grid and stores it through LayoutManager; Default restores the grid's default layout.
	/// </summary>
	public class frmSetup : EditForm
	{
		/// <summary>
		/// Working copy of one column; index i of the rows list always matches row i of
		/// gridColumns, and on Save that index becomes the column's visible position.
		/// </summary>
		private class Row
		{
			public string Key;
			public bool Visible;
			public string Caption;
			public int Width;
			public Color BackColour, ForeColour;
			public DefaultableBoolean FontBold, FontItalic;
		}

		private readonly BriteBex grid;
		private readonly Filter.Strip filter;
		private readonly Action<BriteBex> defaultLayout;
		private readonly List<Row> rows;
		private readonly DataGridView gridColumns = new DataGridView
		{
			Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White
		};

		public frmSetup(BriteBex grid, Filter.Strip filter, Action<BriteBex> defaultLayout)
		{
			this.grid = grid;
			this.filter = filter;
			this.defaultLayout = defaultLayout;
			// Ordering by VisiblePosition makes the list match what the user sees; Key is kept so
			// Save can find the column even after its caption is edited.
			rows = grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().OrderBy(c => c.Header.VisiblePosition).Select(c => new Row
			{
				Key = c.Key, Visible = !c.Hidden, Caption = c.Header.Caption, Width = c.Width, BackColour = c.CellAppearance.BackColor,
				ForeColour = c.CellAppearance.ForeColor, FontBold = c.CellAppearance.FontData.Bold, FontItalic = c.CellAppearance.FontData.Italic
			}).ToList();

			Text = "Grid Setup";
			SaveText = "Save";
			ClientSize = new Size(420, 440);
			StartPosition = FormStartPosition.CenterParent;
			SetHeader("Grid Setup", "Choose the columns to show, their order, captions and widths");

			gridColumns.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Visible", HeaderText = "Show", FillWeight = 20 });
			gridColumns.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", HeaderText = "Caption", FillWeight = 60 });
			gridColumns.Columns.Add(new DataGridViewTextBoxColumn { Name = "Width", HeaderText = "Width", FillWeight = 20, ValueType = typeof(int) });
			foreach (Row row in rows) gridColumns.Rows.Add(row.Visible, row.Caption, row.Width);
			// Handling DataError keeps the DataGridView from showing its default error dialog when
			// a cell gets a value it cannot convert, such as text in the int Width column.
			gridColumns.DataError += (s, e) => e.Cancel = true;

			FlowLayoutPanel pnlMove = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 96, FlowDirection = FlowDirection.TopDown, Padding = new Padding(4), BackColor = Color.White };
			pnlMove.Controls.Add(NewButton("Move Up", (s, e) => Move(-1)));
			pnlMove.Controls.Add(NewButton("Move Down", (s, e) => Move(1)));
			pnlMove.Controls.Add(NewButton("Appearance...", (s, e) => EditAppearance()));
			pnlMove.Controls.Add(NewButton("Default", (s, e) => RestoreDefault()));
			Panel pnlContent = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8), BackColor = Color.White };
			pnlContent.Controls.Add(gridColumns);
			pnlContent.Controls.Add(pnlMove);
			Controls.Add(pnlContent);
			pnlContent.BringToFront();
		}

		private static Button NewButton(string text, EventHandler click)
		{
			Button button = new Button { Text = text, Width = 86 };
			button.Click += click;
			return button;
		}

		/// <summary>The rows as edited (the grid of columns is read back into them).</summary>
		private void ReadBack()
		{
			for (int i = 0; i < rows.Count; i++)
			{
				DataGridViewRow r = gridColumns.Rows[i];
				rows[i].Visible = Convert.ToBoolean(r.Cells["Visible"].Value);
				rows[i].Caption = Convert.ToString(r.Cells["Caption"].Value);
				int width;
				// A width that does not parse, or is zero or negative, is ignored and the row
				// keeps its earlier width; for example "abc" or "0" leave 120 as it was.
				if (int.TryParse(Convert.ToString(r.Cells["Width"].Value), out width) && width > 0) rows[i].Width = width;
			}
		}

		private void Move(int step)
		{
			if (gridColumns.CurrentRow == null) return;
			// EndEdit commits a cell that is still being edited so ReadBack sees it; without it
			// the last typed value would be lost in the move.
			gridColumns.EndEdit();
			ReadBack();
			// With 5 rows and row 2 current, Move(1) gives to = 3; with row 0 current, Move(-1)
			// gives -1 and returns with nothing moved.
			int from = gridColumns.CurrentRow.Index, to = from + step;
			if (to < 0 || to >= rows.Count) return;
			Row row = rows[from];
			rows.RemoveAt(from);
			rows.Insert(to, row);
			// A step of one only swaps two neighbours, so only those two lines are rewritten from
			// the rows.
			for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
				gridColumns.Rows[i].SetValues(rows[i].Visible, rows[i].Caption, rows[i].Width);
			// Putting the current cell on the new line keeps the moved column selected, so
			// repeated clicks keep moving it.
			gridColumns.CurrentCell = gridColumns.Rows[to].Cells[1];
		}

		private void EditAppearance()
		{
			if (gridColumns.CurrentRow == null) return;
			gridColumns.EndEdit();
			ReadBack();
			// The grid is read back first so the dialog starts from the typed caption; only
			// Caption is copied back to a cell, since colours and fonts have no column here.
			Row row = rows[gridColumns.CurrentRow.Index];
			using (frmColAppearanceSingle frm = new frmColAppearanceSingle(row.Caption))
			{
				frm.Header = row.Caption;
				frm.BackColour = row.BackColour;
				frm.ForeColour = row.ForeColour;
				frm.FontBold = row.FontBold;
				frm.FontItalic = row.FontItalic;
				if (frm.ShowDialog(this) != DialogResult.OK) return;
				row.Caption = frm.Header;
				row.BackColour = frm.BackColour;
				row.ForeColour = frm.ForeColour;
				row.FontBold = frm.FontBold;
				row.FontItalic = frm.FontItalic;
				gridColumns.CurrentRow.Cells["Caption"].Value = row.Caption;
			}
		}

		private void RestoreDefault()
		{
			// Resets the stored layout, lets the caller reapply its default columns, sets up the
			// filters for them and closes the dialog with OK, without using the rows edited here.
			LayoutManager.Default(grid.LayoutName);
			if (defaultLayout != null) defaultLayout(grid);
			if (filter != null) filter.SetupFilters();
			DialogResult = DialogResult.OK;
		}

		/// <summary>Applies the layout to the grid (on the grid's thread) and stores it.</summary>
		protected override void Save()
		{
			// The work runs through Invoke when Save is called off the form's thread, because the
			// grid and the DataGridView are WinForms controls.
			MethodInvoker apply = () =>
			{
				gridColumns.EndEdit();
				ReadBack();
				ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
				for (int i = 0; i < rows.Count; i++)
				{
					UltraGridColumn column = columns[rows[i].Key];
					column.Hidden = !rows[i].Visible;
					column.Header.Caption = rows[i].Caption;
					column.Width = rows[i].Width;
					// Visible positions are given as 0, 1, 2 and so on in list order, so the order
					// set with Move becomes the grid's order.
					column.Header.VisiblePosition = i;
					column.CellAppearance.BackColor = rows[i].BackColour;
					column.CellAppearance.ForeColor = rows[i].ForeColour;
					column.CellAppearance.FontData.Bold = rows[i].FontBold;
					column.CellAppearance.FontData.Italic = rows[i].FontItalic;
				}
				LayoutManager.Save(grid);
				if (filter != null) filter.SetupFilters();
			};
			if (InvokeRequired) Invoke(apply); else apply();
		}
	}
}
