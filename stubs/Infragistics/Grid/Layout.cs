// Replacement of Infragistics WinForms (not served by any registry): the grid's layout, band, override and column model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridLayout
	{
		AutoFitStyle autoFit;
		internal UltraGridLayout(UltraGridBase grid)
		{
			Grid = grid;
			Override = new UltraGridOverride(this);
			Bands = new BandsCollection(new UltraGridBand(this));
		}

		public UltraGridBase Grid { get; }
		public BandsCollection Bands { get; }
		public AppearancesCollection Appearances { get; } = new AppearancesCollection();
		public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
		public UltraGridOverride Override { get; }
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public AutoFitStyle AutoFitStyle { get => autoFit; set { autoFit = value; Grid?.ApplyColumns(); } }
		public DefaultableBoolean CaptionVisible { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public int MaxBandDepth { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public UIElement UIElement => new UIElement(Grid, null, null);
	}

	public class BandsCollection
	{
		readonly UltraGridBand band;
		internal BandsCollection(UltraGridBand band) { this.band = band; }
		/// <summary>
		/// Any index other than 0 throws here, so only one flat band exists, unlike UltraGrid,
		/// whose Bands collection holds a band for each level of a hierarchical data source.
		/// </summary>
		public UltraGridBand this[int index] => index == 0 ? band : throw new ArgumentOutOfRangeException(nameof(index));
	}

	public class UltraGridBand
	{
		bool headers = true;
		public UltraGridBand(string key, int parentBandIndex) { Columns = new ColumnsCollection(this); }
		internal UltraGridBand(UltraGridLayout layout) : this("", -1)
		{
			Layout = layout;
			Override = new UltraGridOverride(layout);
			ColumnFilters = new ColumnFiltersCollection(this);
			SortedColumns = new SortedColumnsCollection(this);
		}

		internal UltraGridBase Grid => Layout?.Grid;
		public UltraGridLayout Layout { get; }
		public ColumnsCollection Columns { get; }
		public UltraGridOverride Override { get; }
		public ColumnFiltersCollection ColumnFilters { get; internal set; }
		public SortedColumnsCollection SortedColumns { get; }
		public bool ColHeadersVisible { get => headers; set { headers = value; Grid?.ApplyOverrides(); } }
		public int RowSelectorWidthResolved => Grid != null && Grid.View.RowHeadersVisible ? Grid.View.RowHeadersWidth : 0;
	}

	/// <summary>Layout or band defaults; the band's set values win over the layout's.</summary>
	public class UltraGridOverride
	{
		readonly UltraGridLayout layout;
		internal CellClickAction click;
		internal HeaderClickAction header;
		internal DefaultableBoolean rowSelectors, selectedAppearances;
		internal AllowColMoving moving;
		internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

		void Apply() { layout?.Grid?.ApplyOverrides(); }
		public CellClickAction CellClickAction { get => click; set { click = value; Apply(); } }
		public HeaderClickAction HeaderClickAction { get => header; set { header = value; Apply(); } }
		public DefaultableBoolean RowSelectors { get => rowSelectors; set { rowSelectors = value; Apply(); } }
		public DefaultableBoolean SelectedAppearancesEnabled { get => selectedAppearances; set { selectedAppearances = value; Apply(); } }
		public AllowColMoving AllowColMoving { get => moving; set { moving = value; Apply(); } }
		public AllowColSwapping AllowColSwapping { get; set; }
		public int CellPadding { get; set; }
	}

	public class ColumnsCollection : IEnumerable
	{
		readonly UltraGridBand band;
		internal readonly List<UltraGridColumn> Items = new List<UltraGridColumn>();
		/// <summary>Columns in display order; a column's VisiblePosition is its index here.</summary>
		internal readonly List<UltraGridColumn> Order = new List<UltraGridColumn>();
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }

		public UltraGridColumn this[string key] => Find(key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
		public UltraGridColumn this[int index] => Items[index];
		public int Count => Items.Count;
		public bool Exists(string key) => Find(key) != null;
		internal UltraGridColumn Find(string key) => Items.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

		public UltraGridColumn Add(string key, string caption)
		{
			var c = new UltraGridColumn(key) { Band = band };
			c.Header.caption = caption;
			Insert(c, Order.Count);
			return c;
		}
		public UltraGridColumn Add(string key) => Add(key, key);

		internal void Insert(UltraGridColumn c, int position)
		{
			c.Band = band;
			Items.Add(c);
			Order.Insert(Math.Min(position, Order.Count), c);
			band.Grid?.AttachColumn(c);
		}

		internal void Remove(UltraGridColumn c)
		{
			Items.Remove(c); Order.Remove(c);
			band.Grid?.DetachColumn(c);
		}

		public IEnumerator GetEnumerator() => Items.GetEnumerator();
	}

	public class ColumnHeader
	{
		readonly UltraGridColumn column;
		internal string caption;
		internal ColumnHeader(UltraGridColumn column) { this.column = column; }

		public string Caption
		{
			get => caption;
			set { caption = value; if (column.View != null) column.View.HeaderText = value ?? ""; column.Notify(); }
		}

		/// <summary>Display order; setting moves the column there (clamped) and shifts the others.</summary>
		public int VisiblePosition
		{
			get => column.Band?.Columns.Order.IndexOf(column) ?? 0;
			set
			{
				var order = column.Band?.Columns.Order;
				if (order == null) return;
				order.Remove(column);
				order.Insert(Math.Max(0, Math.Min(value, order.Count)), column);
				column.Band.Grid?.ApplyColumns();
				column.Notify();
			}
		}
	}

	public class UltraGridColumn
	{
		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Component, EmbeddableEditorBase> editors = new System.Runtime.CompilerServices.ConditionalWeakTable<Component, EmbeddableEditorBase>();
		bool hidden;
		int width = 100;
		Type dataType = typeof(string);
		Appearance cellAppearance;
		EmbeddableEditorBase ownEditor;
		internal DataGridViewColumn View;
		internal PropertyDescriptor Property;
		internal SortIndicator sort;
		internal int MinW, MaxW;
		internal Activation activation;

		public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this) { caption = key }; }

		internal UltraGridBand Band;
		internal UltraGridBase Grid => Band?.Grid;
		internal void Notify() { Grid?.Notify(1); }
		internal bool IsBool => (System.Nullable.GetUnderlyingType(dataType) ?? dataType) == typeof(bool);

		public string Key { get; }
		public ColumnHeader Header { get; }
		public UltraGridLayout Layout => Band?.Layout;
		public bool Hidden { get => hidden; set { hidden = value; Grid?.ApplyColumns(); Notify(); } }
		public int Width
		{
			get => View?.Width ?? width;
			set { width = value; if (View != null) { View.Width = value; View.FillWeight = Math.Max(1, value); } }
		}
		public int MinWidth { get => MinW; set { MinW = value; Grid?.ApplyColumns(); } }
		public int MaxWidth { get => MaxW; set { MaxW = value; Grid?.ApplyColumns(); } }
		public Appearance CellAppearance { get => cellAppearance ?? (cellAppearance = new Appearance()); set { cellAppearance = value; Grid?.View.Invalidate(); } }
		internal Appearance CellAppearanceSet => cellAppearance;
		public Activation CellActivation { get => activation; set { activation = value; Grid?.ApplyColumns(); } }
		public bool TabStop { get; set; } = true;
		public string Format { get; set; }
		public IValueList ValueList { get; set; }
		public Nullable Nullable { get; set; }
		public string Formula { get; set; }
		public Type DataType
		{
			get => dataType;
			set { bool wasBool = IsBool; dataType = value ?? typeof(string); if (wasBool != IsBool) Grid?.ReplaceColumn(this); }
		}
		public SortIndicator SortIndicator { get => sort; set { sort = value; Grid?.SetSort(this, value, true); } }
		public Component EditorComponent { get; set; }
		/// <summary>The editor of the EditorComponent, shared by all columns given the same component; else the column's own.</summary>
		public EmbeddableEditorBase Editor => EditorComponent != null ? editors.GetValue(EditorComponent, _ => new GridEditor()) : ownEditor ?? (ownEditor = new GridEditor());
		internal IEditorDataFilter Filter => (EditorComponent != null || ownEditor != null) ? Editor.DataFilter : null;
		internal bool ReadOnly => activation != Activation.AllowEdit || Formula != null || (Property != null && Property.IsReadOnly) || DataType.Name == "EmptyType";
	}

	public class SortedColumnsCollection : IEnumerable
	{
		internal readonly List<UltraGridColumn> Items = new List<UltraGridColumn>();
		readonly UltraGridBand band;
		internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }
		public int Count => Items.Count;
		public void Clear()
		{
			foreach (var c in Items) c.sort = SortIndicator.None;
			Items.Clear();
			band.Grid?.ResortRows();
		}
		public IEnumerator GetEnumerator() => Items.GetEnumerator();
	}

	public class ColumnFiltersCollection
	{
		readonly UltraGridBand band;
		readonly Dictionary<string, ColumnFilter> items = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
		internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

		public FilterLogicalOperator LogicalOperator { get; set; }
		public ColumnFilter this[string columnKey]
		{
			get
			{
				if (!items.TryGetValue(columnKey, out var f)) items[columnKey] = f = new ColumnFilter(band, columnKey);
				return f;
			}
		}
		public void ClearAllFilters() { foreach (var f in items.Values) f.FilterConditions.Items.Clear(); band.Grid?.RefilterRows(); }

		/// <summary>Whether a row passes the filters (true when no condition is set).</summary>
		internal bool Passes(UltraGridRow row)
		{
			var active = items.Values.Where(f => f.FilterConditions.Items.Count > 0).ToList();
			if (active.Count == 0) return true;
			return LogicalOperator == FilterLogicalOperator.Or ? active.Any(f => f.Passes(row)) : active.All(f => f.Passes(row));
		}
	}

	public class ColumnFilter
	{
		readonly string key;
		internal ColumnFilter(UltraGridBand band, string key) { this.key = key; FilterConditions = new FilterConditionsCollection(band); }
		public FilterLogicalOperator LogicalOperator { get; set; }
		public FilterConditionsCollection FilterConditions { get; }

		internal bool Passes(UltraGridRow row)
		{
			object v = row.GetCellValue(key);
			Func<KeyValuePair<FilterComparisionOperator, object>, bool> test = c => ValuesEqual(v, c.Value) == (c.Key == FilterComparisionOperator.Equals);
			return LogicalOperator == FilterLogicalOperator.Or ? FilterConditions.Items.Any(test) : FilterConditions.Items.All(test);
		}

		internal static bool ValuesEqual(object a, object b)
		{
			if (a == DBNull.Value) a = null;
			if (b == DBNull.Value) b = null;
			if (a == null || b == null) return a == null && b == null;
			if (Equals(a, b)) return true;
			try { if (!(a is string) && !(b is string) && a is IConvertible && b is IConvertible) return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
			return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
		}
	}

	public class FilterConditionsCollection
	{
		readonly UltraGridBand band;
		internal readonly List<KeyValuePair<FilterComparisionOperator, object>> Items = new List<KeyValuePair<FilterComparisionOperator, object>>();
		internal FilterConditionsCollection(UltraGridBand band) { this.band = band; }
		public int Add(FilterComparisionOperator comparisionOperator, object compareValue)
		{
			Items.Add(new KeyValuePair<FilterComparisionOperator, object>(comparisionOperator, compareValue));
			band.Grid?.RefilterRows();
			return Items.Count - 1;
		}
	}
}
