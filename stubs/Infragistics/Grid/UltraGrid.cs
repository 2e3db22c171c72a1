// Replacement of Infragistics WinForms (not served by any registry): UltraGrid, a control hosting a virtual-mode DataGridView over the grid's own row model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinCalcManager;

namespace Infragistics.Win.UltraWinGrid
{
	public abstract class UltraGridBase : Control, ISupportInitialize
	{
		internal readonly GridView View;
		object dataSource;
		IList list;
		IBindingList bindingList;
		/// <summary>Rows shown by the view (the filtered-in rows in display order).</summary>
		List<UltraGridRow> shown = new List<UltraGridRow>();
		internal int Suppress;
		int pending;
		bool selectedAppearances = true;
		readonly Dictionary<FontStyle, Font> fonts = new Dictionary<FontStyle, Font>();

		protected UltraGridBase()
		{
			View = new GridView(this)
			{
				Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
				AllowUserToOrderColumns = true, AutoGenerateColumns = false, MultiSelect = true, RowHeadersVisible = false, BorderStyle = BorderStyle.None,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, BackgroundColor = SystemColors.Window,
			};
			DisplayLayout = new UltraGridLayout(this);
			Rows = new RowsCollection(this);
			Selected = new Selected(this);
			ActiveColScrollRegion = new ColScrollRegion(this);
			Controls.Add(View);
			View.CellValueNeeded += (s, e) => { var r = RowAt(e.RowIndex); if (r != null) e.Value = CellShown(r, Col(e.ColumnIndex)); };
			View.CellValuePushed += (s, e) => { var r = RowAt(e.RowIndex); if (r != null) PushFromView(r, Col(e.ColumnIndex), e.Value); };
			View.CellFormatting += OnCellFormatting;
			View.CellPainting += OnCellPainting;
			View.CellClick += (s, e) =>
			{
				var r = RowAt(e.RowIndex);
				if (r == null || e.ColumnIndex < 0) return;
				// Mono raises CellClick before the click selects: under row-select a plain click selects the clicked row first.
				if (View.SelectionMode == DataGridViewSelectionMode.FullRowSelect && ModifierKeys == Keys.None && !(r.Selected && Selected.Rows.Count == 1)) { Selected.Rows.Items = new List<UltraGridRow> { r }; PushSelection(); }
				ClickCell?.Invoke(this, new ClickCellEventArgs(r.Cells[Col(e.ColumnIndex)]));
			};
			View.CellDoubleClick += (s, e) => { var r = RowAt(e.RowIndex); if (r != null) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(r)); };
			View.ColumnHeaderMouseClick += OnHeaderClick;
			View.SelectionChanged += (s, e) => PullSelection();
			View.CellMouseEnter += (s, e) =>
			{
				var r = RowAt(e.RowIndex);
				if (r == null || e.ColumnIndex < 0) return;
				var cell = r.Cells[Col(e.ColumnIndex)];
				View.Cursor = Pick(cell, a => a.Cursor, null) ?? Cursors.Default;
				OnMouseEnterElement(new UIElementEventArgs(new CellUIElement(this, cell)));
			};
			View.CellMouseLeave += (s, e) =>
			{
				View.Cursor = Cursors.Default;
				var r = RowAt(e.RowIndex);
				if (r != null && e.ColumnIndex >= 0) OnMouseLeaveElement(new UIElementEventArgs(new CellUIElement(this, r.Cells[Col(e.ColumnIndex)])));
			};
			View.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) AfterColRegionScroll?.Invoke(this, new ColScrollRegionEventArgs(ActiveColScrollRegion)); };
			View.ColumnDisplayIndexChanged += (s, e) =>
			{
				if (Suppress > 0) return;
				var order = Band.Columns.Order;
				var sorted = order.OrderBy(c => c.View?.DisplayIndex ?? int.MaxValue).ToList();
				order.Clear(); order.AddRange(sorted);
				Notify(3);
			};
			View.ColumnWidthChanged += (s, e) => Notify(Suppress > 0 ? 1 : 5);
			View.CurrentCellDirtyStateChanged += (s, e) => { if (View.IsCurrentCellDirty && View.CurrentCell is DataGridViewCheckBoxCell) View.CommitEdit(DataGridViewDataErrorContexts.Commit); };
			View.EditingControlShowing += (s, e) => { if (IsHandleCreated) BeginInvoke((Action)(() => { if (View.IsCurrentCellInEditMode) OnAfterEnterEditMode(); })); };
			View.DataError += (s, e) => e.ThrowException = false;
			View.KeyUp += (s, e) => OnKeyUp(e);
			View.KeyPress += (s, e) => OnKeyPress(e);
			View.MouseDown += (s, e) => OnMouseDown(Shift(e));
			View.MouseUp += (s, e) => OnMouseUp(Shift(e));
			View.MouseMove += (s, e) => OnMouseMove(Shift(e));
			View.MouseClick += (s, e) => OnMouseClick(Shift(e));
			View.DoubleClick += (s, e) => OnDoubleClick(e);
			View.Click += (s, e) => OnClick(e);
			View.Enter += (s, e) => OnEnter(e);
			View.Leave += (s, e) => OnLeave(e);
		}

		/// <summary>Key press in the view: the grid's OnKeyDown first (handled keys stop there), then Delete asks BeforeRowsDeleted.</summary>
		internal void ViewKeyDown(KeyEventArgs e)
		{
			OnKeyDown(e);
			if (e.Handled || e.KeyCode != Keys.Delete || View.IsCurrentCellInEditMode || Selected.Rows.Count == 0) return;
			OnBeforeRowsDeleted(new BeforeRowsDeletedEventArgs(Selected.Rows.Items.ToArray()));
			e.Handled = true; // the grid never deletes rows itself
		}

		internal void ViewRightMouseDown(MouseEventArgs e) { OnMouseDown(Shift(e)); }

		MouseEventArgs Shift(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + View.Left, e.Y + View.Top, e.Delta);
		internal UltraGridBand Band => DisplayLayout.Bands[0];
		UltraGridColumn Col(int index) => (UltraGridColumn)View.Columns[index].Tag;
		UltraGridRow RowAt(int index) => index >= 0 && index < shown.Count ? shown[index] : null;

		public UltraGridLayout DisplayLayout { get; }
		public RowsCollection Rows { get; }
		public Selected Selected { get; }
		public ColScrollRegion ActiveColScrollRegion { get; }
		public IUIElementDrawFilter DrawFilter { get; set; }
		public UltraCalcManager CalcManager { get; set; }

		public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }

		/// <summary>The current row; setting makes it current and scrolls to it.</summary>
		public UltraGridRow ActiveRow
		{
			get { var c = View.CurrentCell; return c == null ? null : RowAt(c.RowIndex); }
			set
			{
				Suppress++;
				try
				{
					if (value == null) View.CurrentCell = null;
					else if (value.ShownIndex >= 0)
					{
						var col = View.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
						if (col != null) View.CurrentCell = View[col.Index, value.ShownIndex];
					}
				}
				catch (Exception) { }
				finally { Suppress--; }
				ApplySelectionToView();
			}
		}

		/// <summary>The cell in edit mode, else the current cell.</summary>
		public UltraGridCell ActiveCell { get { var c = View.CurrentCell; var r = c == null ? null : RowAt(c.RowIndex); return r == null ? null : r.Cells[Col(c.ColumnIndex)]; } }

		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		public event UIElementEventHandler MouseEnterElement;
		public event UIElementEventHandler MouseLeaveElement;
		/// <summary>Raised (debounced) when columns are added or shown, hidden, moved, sized or renamed; see GridPropertyChangedEventArgs.</summary>
		public event PropertyChangedEventHandler PropertyChanged;
		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event DoubleClickRowEventHandler DoubleClickRow;
		public event BandEventHandler AfterSortChange;
		public event ClickCellEventHandler ClickCell;
		public event ColScrollRegionEventHandler AfterColRegionScroll;
		public event AfterColPosChangedEventHandler AfterColPosChanged;

		protected virtual void OnMouseEnterElement(UIElementEventArgs e) { MouseEnterElement?.Invoke(this, e); }
		protected virtual void OnMouseLeaveElement(UIElementEventArgs e) { MouseLeaveElement?.Invoke(this, e); }
		protected virtual void OnAfterEnterEditMode() { }
		protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { BeforeRowsDeleted?.Invoke(this, e); }
		protected virtual void OnAfterCellUpdate(CellEventArgs e) { }

		public void BeginInit() { }
		public void EndInit() { }
		public void UpdateData() { View.EndEdit(); }

		/// <summary>
		/// The shift and control arguments are ignored. Only ExitEditMode, EnterEditMode,
		/// AboveCell, BelowCell, NextCell and PrevCell do anything; any other action returns false
		/// and leaves the current cell where it is. Infragistics handles the whole UltraGridAction
		/// set.
		/// </summary>
		public bool PerformAction(UltraGridAction action, bool shiftKeyDown, bool ctlKeyDown)
		{
			var cur = View.CurrentCell;
			switch (action)
			{
				case UltraGridAction.ExitEditMode: return View.EndEdit();
				case UltraGridAction.EnterEditMode: return cur != null && View.BeginEdit(true);
			}
			if (cur == null) return false;
			int row = cur.RowIndex, col = cur.ColumnIndex;
			var cols = View.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
			int at = cols.FindIndex(c => c.Index == col);
			if (action == UltraGridAction.AboveCell) row--;
			else if (action == UltraGridAction.BelowCell) row++;
			else if (action == UltraGridAction.NextCell && at + 1 < cols.Count) col = cols[at + 1].Index;
			else if (action == UltraGridAction.PrevCell && at > 0) col = cols[at - 1].Index;
			if (row < 0 || row >= View.RowCount || (row == cur.RowIndex && col == cur.ColumnIndex)) return false;
			try { View.CurrentCell = View[col, row]; return true; } catch (Exception) { return false; }
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != View) e.Control.Visible = false; // hosted editor controls stay hidden
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (pending != 0) BeginInvoke((Action)Flush);
		}

		// ---- binding and rows

		void Bind()
		{
			if (bindingList != null) bindingList.ListChanged -= OnListChanged;
			object src = dataSource is IListSource ls ? ls.GetList() : dataSource;
			list = src as IList;
			bindingList = src as IBindingList;
			if (bindingList != null) bindingList.ListChanged += OnListChanged;
			var band = Band;
			foreach (var c in band.Columns.Items.Where(c => c.Property != null).ToList()) band.Columns.Remove(c);
			band.ColumnFilters = new ColumnFiltersCollection(band); // the old source's column filters go with its columns
			int pos = 0;
			if (src != null)
				foreach (PropertyDescriptor p in ItemProperties(src))
				{
					if (!p.IsBrowsable || band.Columns.Exists(p.Name)) continue;
					var c = new UltraGridColumn(p.Name) { Property = p, DataType = p.PropertyType };
					band.Columns.Insert(c, pos++);
				}
			Rows.Items = new List<UltraGridRow>();
			Selected.Rows.Items.Clear();
			Sync(null);
			InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
			ApplyOverrides();
			ApplyColumns();
			LoadRows(true);
		}

		static PropertyDescriptorCollection ItemProperties(object src)
		{
			if (src is ITypedList tl) return tl.GetItemProperties(null);
			foreach (var i in new[] { src.GetType() }.Concat(src.GetType().GetInterfaces()))
				if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>) && i.GetGenericArguments()[0] != typeof(object))
					return TypeDescriptor.GetProperties(i.GetGenericArguments()[0]);
			return ListBindingHelper.GetListItemProperties(src);
		}

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemChanged:
					var o = e.NewIndex >= 0 && e.NewIndex < list.Count ? list[e.NewIndex] : null;
					var r = Rows.Items.FirstOrDefault(x => ReferenceEquals(x.ListObject, o));
					if (r != null) FireInitializeRow(r);
					break;
				case ListChangedType.PropertyDescriptorAdded:
				case ListChangedType.PropertyDescriptorChanged:
				case ListChangedType.PropertyDescriptorDeleted:
					break;
				default:
					LoadRows(e.ListChangedType == ListChangedType.Reset);
					break;
			}
		}

		sealed class RefEq : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) => ReferenceEquals(a, b);
			public int GetHashCode(object o) => RuntimeHelpers.GetHashCode(o);
		}

		/// <summary>Rebuilds the rows from the list, keeping the row objects (cells, appearances, unbound values) of items still there.</summary>
		internal void LoadRows(bool fireAll)
		{
			var active = ActiveRow;
			var old = new Dictionary<object, UltraGridRow>(new RefEq());
			foreach (var r in Rows.Items) if (r.ListObject != null && !old.ContainsKey(r.ListObject)) old[r.ListObject] = r;
			var items = new List<UltraGridRow>();
			var fresh = new List<UltraGridRow>();
			if (list != null)
				for (int i = 0; i < list.Count; i++)
				{
					var o = list[i];
					if (o == null || !old.TryGetValue(o, out var r)) fresh.Add(r = new UltraGridRow(this, o));
					else old.Remove(o);
					r.SourceIndex = i;
					items.Add(r);
				}
			Rows.Items = items;
			var alive = new HashSet<UltraGridRow>(items);
			Selected.Rows.Items.RemoveAll(r => !alive.Contains(r));
			SortItems();
			FilterItems();
			Sync(active);
			foreach (var r in fireAll ? items : fresh) FireInitializeRow(r);
		}

		internal void FireInitializeRow(UltraGridRow row)
		{
			InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
			row.Invalidate();
		}

		void SortItems()
		{
			var sorted = Band.SortedColumns.Items;
			Rows.Items.Sort((a, b) =>
			{
				foreach (var c in sorted)
				{
					int d = Compare(GetValue(a, c), GetValue(b, c));
					if (d != 0) return c.sort == SortIndicator.Descending ? -d : d;
				}
				return a.SourceIndex.CompareTo(b.SourceIndex);
			});
		}

		static int Compare(object a, object b)
		{
			if (a == DBNull.Value) a = null;
			if (b == DBNull.Value) b = null;
			if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
			if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
			try { if (!(a is string) && !(b is string) && a is IConvertible && b is IConvertible) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
			return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
		}

		void FilterItems()
		{
			foreach (var r in Rows.Items) r.IsFilteredOut = !Band.ColumnFilters.Passes(r);
		}

		internal void ResortRows() { var a = ActiveRow; SortItems(); Sync(a); }
		internal void RefilterRows() { var a = ActiveRow; FilterItems(); Sync(a); }

		internal void SetSort(UltraGridColumn c, SortIndicator s, bool resort)
		{
			var items = Band.SortedColumns.Items;
			c.sort = s;
			if (s == SortIndicator.Ascending || s == SortIndicator.Descending) { if (!items.Contains(c)) items.Add(c); }
			else items.Remove(c);
			if (resort) ResortRows();
		}

		void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var hc = Band.Override.header != HeaderClickAction.Default ? Band.Override.header : DisplayLayout.Override.header;
			if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || (hc != HeaderClickAction.Default && hc != HeaderClickAction.SortSingle && hc != HeaderClickAction.SortMulti)) return;
			var c = Col(e.ColumnIndex);
			var next = c.sort == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
			if (hc != HeaderClickAction.SortMulti || (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
				foreach (var o in Band.SortedColumns.Items.ToList()) if (o != c) SetSort(o, SortIndicator.None, false);
			SetSort(c, next, true);
			AfterSortChange?.Invoke(this, new BandEventArgs(Band));
		}

		/// <summary>Puts the model's rows, order, selection and sort glyphs into the view.</summary>
		void Sync(UltraGridRow active)
		{
			shown = new List<UltraGridRow>();
			for (int i = 0; i < Rows.Items.Count; i++)
			{
				var r = Rows.Items[i];
				r.Index = i;
				r.ShownIndex = r.IsFilteredOut ? -1 : shown.Count;
				if (!r.IsFilteredOut) shown.Add(r);
			}
			Suppress++;
			try
			{
				if (View.IsCurrentCellInEditMode) View.CancelEdit();
				if (View.ColumnCount > 0) { if (View.RowCount != shown.Count) { View.Rows.Clear(); View.RowCount = shown.Count; } }
				foreach (DataGridViewColumn v in View.Columns)
				{
					var s = ((UltraGridColumn)v.Tag).sort;
					v.HeaderCell.SortGlyphDirection = s == SortIndicator.Ascending ? SortOrder.Ascending : s == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
				}
			}
			finally { Suppress--; }
			if (active != null && active.ShownIndex >= 0) ActiveRow = active; else ApplySelectionToView();
			View.Invalidate();
		}

		// ---- selection

		internal void ApplySelectionToView()
		{
			Suppress++;
			try
			{
				View.ClearSelection();
				foreach (var r in Selected.Rows.Items) if (r.ShownIndex >= 0 && r.ShownIndex < View.RowCount) View.Rows[r.ShownIndex].Selected = true;
			}
			finally { Suppress--; }
		}

		internal void PushSelection()
		{
			ApplySelectionToView();
			AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
		}

		void PullSelection()
		{
			if (Suppress > 0) return;
			var idx = View.SelectionMode == DataGridViewSelectionMode.FullRowSelect
				? View.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
				: View.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct();
			var rows = idx.OrderBy(i => i).Select(RowAt).Where(r => r != null).ToList();
			if (rows.SequenceEqual(Selected.Rows.Items)) return;
			Selected.Rows.Items = rows;
			AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
		}

		// ---- columns

		internal void AttachColumn(UltraGridColumn c)
		{
			int w = c.Width;
			var v = c.IsBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { ValueType = typeof(string) };
			v.Name = c.Key; v.HeaderText = c.Header.Caption ?? ""; v.Tag = c; v.SortMode = DataGridViewColumnSortMode.Programmatic; v.Width = w;
			c.View = v;
			Suppress++;
			try { View.Columns.Add(v); } finally { Suppress--; }
			ApplyColumns();
			Notify(1);
		}

		internal void DetachColumn(UltraGridColumn c)
		{
			Band.SortedColumns.Items.Remove(c);
			if (c.View == null) return;
			Suppress++;
			try { View.Columns.Remove(c.View); } finally { Suppress--; }
			c.View = null;
			Notify(1);
		}

		internal void ReplaceColumn(UltraGridColumn c)
		{
			if (c.View == null) return;
			Suppress++;
			try { View.Columns.Remove(c.View); } finally { Suppress--; }
			c.View = null;
			AttachColumn(c);
		}

		/// <summary>Applies display order, visibility, widths, auto-fit and read-only flags to the view's columns.</summary>
		internal void ApplyColumns()
		{
			var order = Band.Columns.Order;
			var last = order.LastOrDefault(c => !c.Hidden && !(c.MinW > 0 && c.MinW == c.MaxW));
			var fit = DisplayLayout.AutoFitStyle;
			bool reorder = false;
			Suppress++;
			try
			{
				for (int i = 0; i < order.Count; i++)
				{
					var c = order[i]; var v = c.View;
					if (v == null) continue;
					if (v.DisplayIndex != i) reorder = true;
					v.Visible = !c.Hidden;
					v.ReadOnly = c.ReadOnly;
					bool fixedW = c.MinW > 0 && c.MinW == c.MaxW;
					v.MinimumWidth = Math.Max(5, c.MinW);
					if (fixedW) v.Width = c.MinW;
					v.Resizable = fixedW ? DataGridViewTriState.False : DataGridViewTriState.True;
					var mode = !fixedW && (fit == AutoFitStyle.ResizeAllColumns || (fit == AutoFitStyle.ExtendLastColumn && c == last)) ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
					if (v.AutoSizeMode != mode) { if (mode == DataGridViewAutoSizeColumnMode.Fill) v.FillWeight = Math.Max(1, v.Width); v.AutoSizeMode = mode; }
				}
				// Moving each column to the end in display order gives that order (Mono renumbers display indexes after each set).
				int end = Type.GetType("Mono.Runtime") != null ? 100000 : View.ColumnCount - 1;
				if (reorder) foreach (var c in order) if (c.View != null) c.View.DisplayIndex = end;
			}
			finally { Suppress--; }
			if (View.ColumnCount > 0 && View.RowCount != shown.Count) Sync(ActiveRow);
		}

		internal void ApplyOverrides()
		{
			UltraGridOverride b = Band.Override, l = DisplayLayout.Override;
			var click = b.click != CellClickAction.Default ? b.click : l.click;
			bool edit = click == CellClickAction.Edit || click == CellClickAction.EditAndSelectText;
			var mode = edit ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
			Suppress++;
			try
			{
				if (View.SelectionMode != mode) View.SelectionMode = mode;
				View.EditMode = edit ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
				View.RowHeadersVisible = (b.rowSelectors != DefaultableBoolean.Default ? b.rowSelectors : l.rowSelectors) == DefaultableBoolean.True;
				View.ColumnHeadersVisible = Band.ColHeadersVisible;
				View.AllowUserToOrderColumns = (b.moving != AllowColMoving.Default ? b.moving : l.moving) != AllowColMoving.NotAllowed;
				selectedAppearances = (b.selectedAppearances != DefaultableBoolean.Default ? b.selectedAppearances : l.selectedAppearances) != DefaultableBoolean.False;
			}
			finally { Suppress--; }
			ApplySelectionToView();
			View.Invalidate();
		}

		/// <summary>Queues change notices: 1 = PropertyChanged(Columns), 2 = column moved, 4 = column sized.</summary>
		internal void Notify(int flags)
		{
			bool post = pending == 0 && IsHandleCreated;
			pending |= flags;
			if (post) BeginInvoke((Action)Flush);
		}

		void Flush()
		{
			int f = pending;
			pending = 0;
			if ((f & 2) != 0) ApplyColumns();
			if ((f & 1) != 0) PropertyChanged?.Invoke(this, new GridPropertyChangedEventArgs(new PropChangeInfo(PropertyIds.Columns)));
			if ((f & 2) != 0) AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs(PosChanged.Moved));
			if ((f & 4) != 0) AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs(PosChanged.Sized));
		}

		// ---- values and text

		internal object GetValue(UltraGridRow r, UltraGridColumn c)
		{
			// This stub works out a formula on every read with the small arithmetic grammar of
			// Expr, whether or not CalcManager is set. Infragistics computes column formulas
			// through an assigned UltraCalcManager and its fuller formula language.
			if (c.Formula != null) { int i = 0; try { return Expr(c.Formula, ref i, r); } catch (Exception) { return null; } }
			if (c.Property != null) { try { return c.Property.GetValue(r.ListObject); } catch (Exception) { return null; } }
			if (r.Unbound.TryGetValue(c.Key, out var v)) return v;
			return c.DataType == typeof(bool) ? (object)false : null;
		}

		internal void SetValue(UltraGridRow r, UltraGridColumn c, object value)
		{
			if (value == DBNull.Value) value = null;
			if (c.Formula != null) return;
			if (c.Property != null)
			{
				if (c.Property.IsReadOnly) return;
				c.Property.SetValue(r.ListObject, To(value, c.Property.PropertyType));
			}
			else r.Unbound[c.Key] = value;
			OnAfterCellUpdate(new CellEventArgs(r.Cells[c]));
			FireInitializeRow(r);
		}

		static object To(object value, Type type)
		{
			var t = System.Nullable.GetUnderlyingType(type) ?? type;
			if (value == null || (value is string s0 && s0.Length == 0 && t != typeof(string)))
				return type.IsValueType && t == type ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value)) return value;
			if (t.IsEnum) return value is string s ? Enum.Parse(t, s, true) : Enum.ToObject(t, value);
			return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
		}

		object CellShown(UltraGridRow r, UltraGridColumn c)
		{
			if (!c.IsBool) return GetText(r, c);
			var v = GetValue(r, c);
			return v is bool b ? b : (object)false;
		}

		/// <summary>Display text: data filter, then value list, then Format.</summary>
		internal string GetText(UltraGridRow r, UltraGridColumn c)
		{
			var v = GetValue(r, c);
			var f = c.Filter;
			if (f != null)
				try { var a = new EditorDataFilterConvertArgs(ConversionDirection.DisplayToSource, v); var o = f.Convert(a); if (a.Handled) return Convert.ToString(o); }
				catch (Exception) { }
			if (v == null || v == DBNull.Value || v.GetType().Name == "EmptyType") return "";
			if (c.ValueList is ValueList vl) { var t = vl.TextOf(v); if (t != null) return t; }
			if (!string.IsNullOrEmpty(c.Format) && v is IFormattable fm) return fm.ToString(c.Format, CultureInfo.CurrentCulture);
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		void PushFromView(UltraGridRow r, UltraGridColumn c, object value)
		{
			try
			{
				if (c.IsBool) { SetValue(r, c, value is bool b ? b : value is CheckState cs ? cs == CheckState.Checked : (object)false); return; }
				string s = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
				object v = s;
				var f = c.Filter;
				if (f != null) v = f.Convert(new EditorDataFilterConvertArgs(ConversionDirection.SourceToDisplay, s));
				else if (c.ValueList is ValueList vl) v = vl.ValueOf(s);
				if (v is string sv && sv.Length == 0) v = c.Nullable == Nullable.EmptyString ? "" : null;
				if (c.Property == null && v != null && c.DataType != typeof(string) && c.DataType != typeof(object)) v = To(v, c.DataType);
				SetValue(r, c, v);
			}
			catch (Exception) { r.Invalidate(); }
		}

		internal EmbeddableEditorBase ResolveEditor(UltraGridCell cell)
		{
			var cur = View.CurrentCell;
			bool editing = View.IsCurrentCellInEditMode && cur != null && RowAt(cur.RowIndex) == cell.Row && Col(cur.ColumnIndex) == cell.Column;
			return new GridEditor { DataFilter = cell.Column.Editor.DataFilter, Box = editing ? View.EditingControl as TextBoxBase : null };
		}

		// Formula: + - * / ( ) numbers and [ColumnKey] references.
		decimal Expr(string f, ref int i, UltraGridRow r)
		{
			decimal v = Term(f, ref i, r);
			while (true)
			{
				char op = Peek(f, ref i);
				if (op != '+' && op != '-') return v;
				i++;
				decimal t = Term(f, ref i, r);
				v = op == '+' ? v + t : v - t;
			}
		}

		decimal Term(string f, ref int i, UltraGridRow r)
		{
			decimal v = Factor(f, ref i, r);
			while (true)
			{
				char op = Peek(f, ref i);
				if (op != '*' && op != '/') return v;
				i++;
				decimal t = Factor(f, ref i, r);
				v = op == '*' ? v * t : v / t;
			}
		}

		decimal Factor(string f, ref int i, UltraGridRow r)
		{
			char ch = Peek(f, ref i);
			if (ch == '-') { i++; return -Factor(f, ref i, r); }
			if (ch == '(') { i++; var v = Expr(f, ref i, r); Peek(f, ref i); i++; return v; }
			if (ch == '[')
			{
				int end = f.IndexOf(']', i);
				var c = Band.Columns[f.Substring(i + 1, end - i - 1)];
				i = end + 1;
				// A reference to another formula column counts as 0 here, where Infragistics would
				// use that column's calculated value.
				var o = c.Formula == null ? GetValue(r, c) : null;
				return o == null || o == DBNull.Value ? 0m : Convert.ToDecimal(o, CultureInfo.CurrentCulture);
			}
			int start = i;
			while (i < f.Length && (char.IsDigit(f[i]) || f[i] == '.')) i++;
			return decimal.Parse(f.Substring(start, i - start), CultureInfo.InvariantCulture);
		}

		static char Peek(string f, ref int i)
		{
			while (i < f.Length && char.IsWhiteSpace(f[i])) i++;
			return i < f.Length ? f[i] : '\0';
		}

		// ---- display

		/// <summary>First set value along cell appearance, row cell appearance, column cell appearance.</summary>
		T Pick<T>(UltraGridCell cell, Func<Appearance, T> get, T unset)
		{
			foreach (var a in new[] { cell.Appearance, cell.Row.CellAppearanceSet, cell.Column.CellAppearanceSet })
			{
				if (a == null) continue;
				var v = get(a);
				if (!Equals(v, unset)) return v;
			}
			return unset;
		}

		void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var r = RowAt(e.RowIndex);
			if (r == null || e.ColumnIndex < 0) return;
			var c = Col(e.ColumnIndex);
			var cell = r.Cells.Existing(c) ?? new UltraGridCell(r, c);
			var back = Pick(cell, a => a.BackColor, Color.Empty);
			var fore = Pick(cell, a => a.ForeColor, Color.Empty);
			if (!back.IsEmpty) e.CellStyle.BackColor = back;
			if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
			var h = Pick(cell, a => a.TextHAlign, HAlign.Default);
			if (h != HAlign.Default) e.CellStyle.Alignment = h == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : h == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
			var bold = Pick(cell, a => a.FontData.Bold, DefaultableBoolean.Default);
			var italic = Pick(cell, a => a.FontData.Italic, DefaultableBoolean.Default);
			if (bold != DefaultableBoolean.Default || italic != DefaultableBoolean.Default)
			{
				var style = (bold == DefaultableBoolean.True ? FontStyle.Bold : 0) | (italic == DefaultableBoolean.True ? FontStyle.Italic : 0);
				if (!fonts.TryGetValue(style, out var font)) fonts[style] = font = new Font(View.Font, style);
				e.CellStyle.Font = font;
			}
			if (!selectedAppearances) { e.CellStyle.SelectionBackColor = e.CellStyle.BackColor; e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor; }
		}

		void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var r = RowAt(e.RowIndex);
			if (r == null || e.ColumnIndex < 0) return;
			var c = Col(e.ColumnIndex);
			var cell = r.Cells.Existing(c) ?? new UltraGridCell(r, c);
			if (!(Pick<object>(cell, a => a.Image, null) is Image img)) return;
			e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
			var b = e.CellBounds;
			var h = Pick(cell, a => a.ImageHAlign, HAlign.Default);
			int w = Math.Min(img.Width, b.Width - 2), ht = Math.Min(img.Height, b.Height - 2);
			int x = h == HAlign.Center ? b.X + (b.Width - w) / 2 : h == HAlign.Right ? b.Right - w - 2 : b.X + 2;
			e.Graphics.DrawImage(img, new Rectangle(x, b.Y + (b.Height - ht) / 2, w, ht));
			e.Handled = true;
		}

		internal UIElement HitElement(Point p)
		{
			if (!ClientRectangle.Contains(p)) return null;
			var h = View.HitTest(p.X - View.Left, p.Y - View.Top);
			var r = h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader ? RowAt(h.RowIndex) : null;
			if (r != null && h.ColumnIndex >= 0) return new CellUIElement(this, r.Cells[Col(h.ColumnIndex)]);
			return new UIElement(this, r, null);
		}
	}

	public class UltraGrid : UltraGridBase
	{
		public UltraGrid() { }
	}

	/// <summary>The hosted DataGridView: no focus rectangles, no automatic first-row selection.</summary>
	internal sealed class GridView : DataGridView
	{
		readonly UltraGridBase grid;
		internal GridView(UltraGridBase grid) { this.grid = grid; DoubleBuffered = true; }
		protected override bool ShowFocusCues => false;
		protected override void OnHandleCreated(EventArgs e)
		{
			grid.Suppress++;
			try { base.OnHandleCreated(e); } finally { grid.Suppress--; }
			grid.ApplySelectionToView();
		}
		protected override void OnBindingContextChanged(EventArgs e)
		{
			grid.Suppress++;
			try { base.OnBindingContextChanged(e); } finally { grid.Suppress--; }
			grid.ApplySelectionToView();
		}
		protected override void Dispose(bool disposing) { grid.Suppress++; base.Dispose(disposing); }
		// A right click leaves the selection alone (the screens select the row under the pointer themselves on MouseUp).
		protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Right) grid.ViewRightMouseDown(e); else base.OnMouseDown(e); }
		protected override void OnKeyDown(KeyEventArgs e) { grid.ViewKeyDown(e); if (!e.Handled) base.OnKeyDown(e); }
		// Under row-select a click selects; it does not start an edit (Mono begins one on a click on the current cell).
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick) =>
			base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick && SelectionMode != DataGridViewSelectionMode.FullRowSelect);
	}
}
