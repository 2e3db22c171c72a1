/*
 * Builds a row of filter controls aligned under the columns of an UltraGrid's first band, and
 * joins their entries into one filter string. Setting Grid subscribes to the grid's events,
 * creates the dictionaries and runs SetupFilters, so Grid must be set before anything reads them.
 * A control's change passes through filterbox_FilterChanged into UpdateFilter, and then
 * FilterChanged is raised with FilterString. Bulk operations set suspendFilterChanges so that
 * control events are ignored until a single event is raised at the end.
 */
namespace ValraLin.Filter {
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Data;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    /// Provides a filtering strip for an UltraGrid. 
    /// </summary>
    public class Strip : UserControl {
        private UltraGrid grid;
        /// <summary>
        /// Filter controls keyed by column key; FindFilter adds to it and reuses existing entries.
        /// </summary>
        private Dictionary<String, FilterControl> controlLookup;
        /// <summary>
        /// Active filter strings keyed by column key; UpdateFilter keeps only non-empty strings
        /// here.
        /// </summary>
        private Dictionary<String, String> filters;
        private SpacerBox spacer;
        private RecordSelectorBox recordSelector;
        private bool suspendFilterChanges;
        private string fixedFitler;
        private IContainer components;
        private Panel pnlContent;
    
        public Strip() {
            InitializeComponent();
            this.suspendFilterChanges = false;
            this.SuspendGridChange = false;
            this.fixedFitler = null;
        }

        /// <summary>Occurs when the filter changes.</summary>
        public event FilterChangeEventHandler FilterChanged;

        /// <summary>Gets or sets the grid that is being controlled by the filtering strip.</summary>
        /// <value>Reference to an UltraGrid that is being controlled by the strip.</value>
        public UltraGrid Grid {
            // A non-null grid is subscribed to, given empty dictionaries and a new spacer, and the
            // controls are built; a null grid is stored and nothing else happens.
            set {
                grid = value;
                if(grid == null) return;
                grid.AfterColRegionScroll += new ColScrollRegionEventHandler(grid_AfterColRegionScroll);
                grid.AfterColPosChanged += new AfterColPosChangedEventHandler(grid_AfterColPosChanged);
                grid.PropertyChanged += new PropertyChangedEventHandler(grid_PropertyChanged);
                controlLookup = new Dictionary<string, FilterControl>();
                filters = new Dictionary<string, string>();
                spacer = new SpacerBox();
                pnlContent.Controls.Add(spacer);
                SetupFilters(); // our first time generating the filters
            }
        }

        /// <summary>
        /// When true, SetupFilters returns at once, so grid moves, resizes and column changes don't
        /// rebuild the strip.
        /// </summary>
        [DefaultValue(false)]
        public bool SuspendGridChange { get; set; }

        /// <summary>A fixed filter string to be part of the built-in WHERE clauses</summary>
        /// <returns>Filter string</returns>
        [Browsable(false)]
        public string FixedFilter {
            get { return this.fixedFitler; }
            set {
                this.fixedFitler = value;
                if (FilterChanged != null)
                    FilterChanged(this, new FilterChangeEventArgs(this.FilterString));
            }
        }

        /// <summary>Returns the constructed filter string.</summary>
        /// <returns>String representing the constructed filter.</returns>
        [Browsable(false)]
        public string FilterString {
            get {
                string strFilter = string.Join(" AND ", filters.Values);
                // A non-Empty fixed filter leads: a fixed filter A and one column filter B give "A
                // AND B"; with no column filters the result is just A.
                if (!fixedFitler.Empty())
                    return strFilter.Empty() ? fixedFitler : fixedFitler + " AND " + strFilter;
                return strFilter;
            }
        }

        public FilterControl FilterControl(string key) {
            FilterControl ctrl;
            // TryGetValue leaves ctrl null for an unknown key, so callers get null when no control
            // was built for that column.
            this.controlLookup.TryGetValue(key, out ctrl);
            return ctrl;
        }

        /// <summary>
        /// Declared without override, so it applies only where the strip is referenced as Strip; it
        /// also counts direct children of the content panel.
        /// </summary>
        public bool Focused {
            get {
                if (base.Focused) return true;
                if (this.pnlContent.Focused) return true;
                return this.pnlContent.Controls.Cast<Control>().Any(c => c.Focused);
            }
        }

        private FilterControl FindFilter(UltraGridColumn col) {
            FilterControl ctrl;
            if (this.controlLookup.TryGetValue(col.Key, out ctrl)) return ctrl;
            // DateTime is tested before ValueList, so a date column with a value list still gets a
            // DateBox; any other column with a value list gets a drop-down whatever its type.
            if (col.DataType.ToString() == "System.DateTime")
                ctrl = new DateBox(col.Key);
            else if (col.ValueList != null)
                ctrl = new DropDownBox(col.Key, col.ValueList as Infragistics.Win.ValueList);
            else switch (col.DataType.ToString()) {
                case "System.SByte":
                case "System.Byte":
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                    ctrl = new IntegerBox(col.Key, col.DataType);
                    break;
                case "System.Decimal":
                    ctrl = new DecimalBox(col.Key);
                    break;
                case "System.Double":
                case "System.Single":
                    ctrl = new DoubleBox(col.Key, col.DataType);
                    break;
                case "System.Boolean":
                    ctrl = new BooleanBox(col.Key);
                    break;
                case "System.String":
                    ctrl = new TextBox(col.Key);
                    break;
                default:
                    ctrl = new EmptyBox(col.Key);
                    break;
            }
            // A new control is cached, sized to the strip's height, wired to both handlers and
            // added to the panel.
            this.controlLookup.Add(col.Key, ctrl);
            ctrl.Height = this.Height;
            ctrl.FilterChanged += filterbox_FilterChanged;
            ctrl.ClearAllClicked += filterbox_ClearAllClicked;
            pnlContent.Controls.Add(ctrl);
            return ctrl;
        }

        public void SetupFilters() {
            if (this.SuspendGridChange) return;
            // Filter events are ignored while controls are moved and shown; the finally block
            // restores the flag even if the layout throws.
            this.suspendFilterChanges = true;
            try {
                int pos = 0;
                this.SuspendLayout();
                FilterControl ctrlToFocus = null;
                // Save current focus and hide all controls
                foreach (var item in this.pnlContent.Controls)
                    if (((FilterControl)item).ContainsFocus) {
                        ctrlToFocus = (FilterControl)item;
                        break;
                    }
                // Everything is hidden first and only the row selector, the visible columns and
                // the spacer are shown again, so controls for newly hidden columns stay invisible.
                foreach (Control item in this.pnlContent.Controls)
                    item.Visible = false;

                // Row selector box
                bool rowSelectors = this.grid.DisplayLayout.Bands[0].Override.RowSelectors == DefaultableBoolean.True;
                if (rowSelectors) {
                    if (this.recordSelector == null)
                        pnlContent.Controls.Add(this.recordSelector = new RecordSelectorBox());
                    this.recordSelector.Size = new Size(this.grid.DisplayLayout.Bands[0].RowSelectorWidthResolved, this.Height);
                    this.recordSelector.Location = new Point(0, 0);
                    this.recordSelector.Visible = true;
                    pos += this.recordSelector.Width;
                }

                // Build filter controls
                foreach (var col in this.grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().OrderBy(item => item.Header.VisiblePosition)) {
                    if (!col.Hidden) {
                        var filterctrl = this.FindFilter(col);
                        // Each control is one pixel wider and one pixel further left than its
                        // column so that neighbouring borders overlap, except at visible position
                        // 0 without row selectors. E.g. row selectors 20 and columns 100 and 80
                        // put the controls at 19 with width 101 and at 119 with width 81, leaving
                        // pos at 200.
                        filterctrl.Width = col.Width + (!rowSelectors && col.Header.VisiblePosition == 0 ? 0 : 1);
                        filterctrl.Location = new Point(!rowSelectors && col.Header.VisiblePosition == 0 ? 0 : (pos - 1), 0);
                        filterctrl.Visible = true;
                        pos += col.Width;
                    }
                }

                this.spacer.Size = new Size(3000, this.Height); // just need something large to overflow the screen
                // The spacer covers the area past the last column; in the example above it starts
                // at 199, and the panel becomes 2200 wide.
                this.spacer.Location = new Point(pos - 1, 0);
                this.spacer.Visible = true;
                pos += 2000; 

                this.pnlContent.Width = pos;
                this.ResumeLayout(true);
                // Focus is restored after ResumeLayout because every control was hidden during the
                // rebuild.
                if (ctrlToFocus != null)
                    ctrlToFocus.Focus();
                // Shifts the panel left by the grid's horizontal scroll position so the controls
                // stay under their columns.
                this.pnlContent.Left = -this.grid.ActiveColScrollRegion.Position;
            }
            finally {
                this.suspendFilterChanges = false;
            }
        }

        public void ClearFilters() {
            // Events from each control's Clear are ignored, so a single FilterChanged follows
            // instead of one per column.
            this.suspendFilterChanges = true;
            try {
                ClearAllFilters();
            } finally {
                this.suspendFilterChanges = false;
            }
            if (FilterChanged != null)
                FilterChanged(this, new FilterChangeEventArgs(this.FilterString));
        }

        public void RefreshFilters() {
            if (FilterChanged != null)
                FilterChanged(this, new FilterChangeEventArgs(this.FilterString));
        }

        public FilterCollection GetFilterState(bool includeValues) {
            FilterCollection items = new FilterCollection();
            foreach (FilterControl ctrl in this.pnlContent.Controls) {
                // Controls that return null for their state add nothing to the collection.
                FilterItem item = ctrl.FilterState(includeValues);
                if (item != null)
                    items.Items.Add(item);
            }
            return items;
        }

        public void SetFilterState(FilterCollection items, bool includeValues) {
            SetFilterState(items, includeValues, true);
        }

        public void SetFilterState(FilterCollection items, bool includeValues, bool clearFirst) { 
            // An empty collection returns before anything is cleared or raised.
            if( !items.Items.Any()) return;
            this.suspendFilterChanges = true;
            try {
                if (clearFirst)
                    ClearAllFilters(); // Clear current state first
                var band = this.grid.DisplayLayout.Bands[0];
                // Items whose key is not a column of the first band are skipped; FindFilter builds
                // a control for the others if none exists yet.
                foreach(FilterItem item in items.Items.Where(item => band.Columns.Exists(item.Key))) {
                    var filter = this.FindFilter(band.Columns[item.Key]);
                    filter.SetFilter(item);
                    // Only items with data update the dictionary, and the event fires only if some
                    // item has data, so a clear with no data items empties the filters silently.
                    if (item.HasData) UpdateFilter(filter);
                }
            } finally {
                this.suspendFilterChanges = false;
			}
            if (items.Items.Any(item => item.HasData))
                if (FilterChanged != null)
                    FilterChanged(this, new FilterChangeEventArgs(this.FilterString));
        }

        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            if (this.grid != null)
                this.pnlContent.Left = -this.grid.ActiveColScrollRegion.Position;
        }

        private void UpdateFilter(FilterControl ftrbox) {
            // An empty string removes the key, a present key is replaced, and a new non-empty
            // string is added; an empty string for an absent key changes nothing.
            if (ftrbox.FilterString == String.Empty && this.filters.ContainsKey(ftrbox.Key))
                this.filters.Remove(ftrbox.Key);
            else if (this.filters.ContainsKey(ftrbox.Key))
                this.filters[ftrbox.Key] = ftrbox.FilterString;
            else if (ftrbox.FilterString != String.Empty)
                this.filters.Add(ftrbox.Key, ftrbox.FilterString);
        }

        private void ClearAllFilters() {
            // Callers set suspendFilterChanges first, so each control's Clear doesn't feed
            // UpdateFilter; the dictionary is emptied directly instead.
            foreach (KeyValuePair<string, FilterControl> box in this.controlLookup)
                box.Value.Clear();
            this.filters.Clear();
        }

        private void grid_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e) {
            this.pnlContent.Left = -e.ColScrollRegion.Position;
        }

        private void grid_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e) {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            // Only column moves and resizes rebuild the strip.
            if (e.PosChanged == PosChanged.Moved || e.PosChanged == PosChanged.Sized)
                SetupFilters();
        }

        private void grid_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            // A change to the column collection triggers a rebuild; an appearance change does so
            // only when the change info also reaches the display layout.
            if (e.ChangeInfo.FindPropId(PropertyIds.Columns) != null) {
                SetupFilters();
                return;
            }
            if (e.ChangeInfo.FindPropId(PropertyIds.EffectiveCellAppearance) != null && e.ChangeInfo.FindPropId(PropertyIds.DisplayLayout) != null) {
                SetupFilters();
                return;
            }
        }

        private void filterbox_FilterChanged(Object sender, EventArgs e) {
            if (suspendFilterChanges) return;
            UpdateFilter((FilterControl)sender);
            if(FilterChanged != null)
                FilterChanged(this, new FilterChangeEventArgs(this.FilterString));
        }

        private void filterbox_ClearAllClicked(Object sender, EventArgs e) {
            this.suspendFilterChanges = true;
            try {
                ClearAllFilters();
            } finally {
                this.suspendFilterChanges = false;
            }
            if(FilterChanged != null)
                FilterChanged(this, new FilterChangeEventArgs(this.FilterString));
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) components.Dispose();
                if(grid != null) {
                    // Removing handlers through new delegate instances works because delegates
                    // compare equal by their target and method.
                    grid.AfterColRegionScroll -= new ColScrollRegionEventHandler(grid_AfterColRegionScroll);
                    grid.AfterColPosChanged -= new AfterColPosChangedEventHandler(grid_AfterColPosChanged);
                    grid.PropertyChanged -= new PropertyChangedEventHandler(grid_PropertyChanged);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is anchored left, top and bottom but not right, so its width stays independent
        /// of the strip's; SetupFilters sets it from the column widths.
        /// </summary>
        private void InitializeComponent() {
            this.pnlContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(5000, 22);
            this.pnlContent.TabIndex = 0;
            // 
            // Strip
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContent);
            this.Name = "Strip";
            this.Size = new System.Drawing.Size(737, 22);
            this.ResumeLayout(false);

        }
    }
}
