// Replacement of Infragistics WinForms (not served by any registry): the grid's enums, event arguments and delegates.
using System;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit = 0, ActivateOnly = 1, NoEdit = 2, Disabled = 3 }
	public enum AutoFitStyle { None = 0, ResizeAllColumns = 1, ExtendLastColumn = 2 }
	public enum AllowColMoving { Default = 0, NotAllowed = 1, WithinBand = 2, WithinGroup = 3 }
	public enum AllowColSwapping { Default = 0, NotAllowed = 1, WithinBand = 2, WithinGroup = 3 }
	public enum CellClickAction { Default = 0, Edit = 1, RowSelect = 2, CellSelect = 3, EditAndSelectText = 4 }
	public enum HeaderClickAction { Default = 0, Select = 1, SortSingle = 2, SortMulti = 3, ExternalSortSingle = 4, ExternalSortMulti = 5 }
	public enum ScrollBounds { ScrollToLastItem = 0, ScrollToFill = 1 }
	public enum ScrollStyle { Deferred = 0, Immediate = 1 }
	public enum SortIndicator { None = 0, Ascending = 1, Descending = 2, Disabled = 3 }
	public enum Nullable { Automatic = 0, Null = 1, EmptyString = 2, Nothing = 3, Disallow = 4 }
	public enum RefreshRow { FireInitializeRow = 0, RefreshDisplay = 1, ReloadData = 2 }
	public enum UltraGridAction { ExitEditMode, EnterEditMode, AboveCell, BelowCell, NextCell, PrevCell }
	public enum FilterLogicalOperator { And = 0, Or = 1 }
	/// <summary>
	/// Only Equals and NotEquals exist in this stub, unlike the Infragistics enum, which also has
	/// ordering and pattern operators such as LessThan, GreaterThan and Like.
	/// </summary>
	public enum FilterComparisionOperator { Equals = 0, NotEquals = 1 }
	public enum PosChanged { Moved = 0, Sized = 1, Swapped = 2, HiddenStateChanged = 3 }
	public enum PropertyIds { Columns, EffectiveCellAppearance, DisplayLayout }

	public class InitializeLayoutEventArgs : EventArgs
	{
		internal InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; }
	}
	public class InitializeRowEventArgs : EventArgs
	{
		internal InitializeRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class AfterSelectChangeEventArgs : EventArgs { }
	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
		internal BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; }
		public UltraGridRow[] Rows { get; }
	}
	public class DoubleClickRowEventArgs : EventArgs
	{
		internal DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public class BandEventArgs : EventArgs
	{
		internal BandEventArgs(UltraGridBand band) { Band = band; }
		public UltraGridBand Band { get; }
	}
	public class CellEventArgs : EventArgs
	{
		internal CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public class ClickCellEventArgs : CellEventArgs { internal ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
	public class ColScrollRegionEventArgs : EventArgs
	{
		internal ColScrollRegionEventArgs(ColScrollRegion region) { ColScrollRegion = region; }
		public ColScrollRegion ColScrollRegion { get; }
	}
	public class AfterColPosChangedEventArgs : EventArgs
	{
		internal AfterColPosChangedEventArgs(PosChanged posChanged) { PosChanged = posChanged; }
		public PosChanged PosChanged { get; }
	}
	/// <summary>The grid's PropertyChanged notice; Infragistics.Win's ChangeInfo extension reads it.</summary>
	public class GridPropertyChangedEventArgs : PropertyChangedEventArgs
	{
		internal GridPropertyChangedEventArgs(PropChangeInfo info) : base(null) { Info = info; }
		internal PropChangeInfo Info { get; }
	}

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
	public delegate void BandEventHandler(object sender, BandEventArgs e);
	public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
	public delegate void ColScrollRegionEventHandler(object sender, ColScrollRegionEventArgs e);
	public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);

	public class ColScrollRegion
	{
		readonly UltraGridBase grid;
		internal ColScrollRegion(UltraGridBase grid) { this.grid = grid; }
		/// <summary>Horizontal scroll offset in pixels.</summary>
		public int Position => grid.View.HorizontalScrollingOffset;
	}

	public class CellUIElement : UIElement
	{
		internal CellUIElement(UltraGridBase grid, UltraGridCell cell) : base(grid, cell.Row, cell) { }
	}

	/// <summary>Group-by box settings: stored, never shown.</summary>
	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public Appearance PromptAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
	}
}
