// Replacement of Infragistics WinForms (not served by any registry): the grid's rows, cells and selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		readonly UltraGridBase grid;
		/// <summary>All rows in display (sorted) order, including the filtered-out ones.</summary>
		internal List<UltraGridRow> Items = new List<UltraGridRow>();
		internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

		public int Count => Items.Count;
		public UltraGridRow this[int index] => Items[index];
		public UltraGridRow[] GetFilteredInNonGroupByRows() => Items.Where(r => !r.IsFilteredOut).ToArray();
		public void Refresh(RefreshRow action)
		{
			if (action == RefreshRow.ReloadData) grid.LoadRows(false);
			else if (action == RefreshRow.FireInitializeRow) foreach (var r in Items.ToList()) grid.FireInitializeRow(r);
			grid.View.Invalidate();
		}
		public IEnumerator<UltraGridRow> GetEnumerator() => Items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
	}

	public class UltraGridRow
	{
		readonly UltraGridBase grid;
		Appearance cellAppearance;
		internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		internal int SourceIndex, ShownIndex = -1;

		internal UltraGridRow(UltraGridBase grid, object item) { this.grid = grid; ListObject = item; Cells = new CellsCollection(this); }

		internal UltraGridBase Grid => grid;
		public object ListObject { get; }
		public CellsCollection Cells { get; }
		public int Index { get; internal set; }
		public bool IsFilteredOut { get; internal set; }
		public bool Selected
		{
			get => grid.Selected.Rows.Items.Contains(this);
			set
			{
				var items = grid.Selected.Rows.Items;
				if (value == items.Contains(this)) return;
				if (value) items.Add(this); else items.Remove(this);
				grid.PushSelection();
			}
		}
		public Appearance CellAppearance { get => cellAppearance ?? (cellAppearance = new Appearance()); set { cellAppearance = value; Invalidate(); } }
		internal Appearance CellAppearanceSet => cellAppearance;
		public bool Activate() { grid.ActiveRow = this; return grid.ActiveRow == this; }
		public object GetCellValue(string columnKey) => grid.GetValue(this, grid.DisplayLayout.Bands[0].Columns[columnKey]);
		public void Refresh(RefreshRow action)
		{
			if (action == RefreshRow.FireInitializeRow) grid.FireInitializeRow(this);
			else if (action == RefreshRow.ReloadData) grid.LoadRows(false);
			Invalidate();
		}
		internal void Invalidate() { if (ShownIndex >= 0 && ShownIndex < grid.View.RowCount) grid.View.InvalidateRow(ShownIndex); }
	}

	public class CellsCollection
	{
		readonly UltraGridRow row;
		readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
		internal CellsCollection(UltraGridRow row) { this.row = row; }

		public UltraGridCell this[string key] => this[row.Grid.DisplayLayout.Bands[0].Columns[key]];
		internal UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				if (!cells.TryGetValue(column, out var c)) cells[column] = c = new UltraGridCell(row, column);
				return c;
			}
		}
		internal UltraGridCell Existing(UltraGridColumn column) => cells.TryGetValue(column, out var c) ? c : null;
	}

	public class UltraGridCell
	{
		Appearance appearance;
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		/// <summary>The cell value; setting writes through to the bound object at once.</summary>
		public object Value { get => Row.Grid.GetValue(Row, Column); set => Row.Grid.SetValue(Row, Column, value); }
		public string Text => Row.Grid.GetText(Row, Column);
		public object Tag { get; set; }
		/// <summary>
		/// The getter gives null until an Appearance has been assigned, unlike Infragistics, where
		/// reading a cell's Appearance creates one on demand, so setting cell.Appearance.BackColor
		/// directly throws here.
		/// </summary>
		public Appearance Appearance { get => appearance; set { appearance = value; Row.Invalidate(); } }
		public EmbeddableEditorBase EditorResolved => Row.Grid.ResolveEditor(this);
	}

	public class Selected
	{
		internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
		public SelectedRowsCollection Rows { get; }
	}

	public class SelectedRowsCollection : IEnumerable
	{
		readonly UltraGridBase grid;
		internal List<UltraGridRow> Items = new List<UltraGridRow>();
		internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

		public int Count => Items.Count;
		public UltraGridRow this[int index] => Items[index];
		public void Clear() { if (Items.Count == 0) return; Items.Clear(); grid.PushSelection(); }
		public void AddRange(UltraGridRow[] rows)
		{
			var have = new HashSet<UltraGridRow>(Items);
			foreach (var r in rows) if (have.Add(r)) Items.Add(r);
			grid.PushSelection();
		}
		public IEnumerator GetEnumerator() => Items.GetEnumerator();
	}
}
