/*
 * A generic listing form with two grids in a horizontal split container. The upper gridMain is
 * bound to a filtered view over mSource, and the lower gridBatch is bound to a second view over
 * bSource. Items selected in whichever grid was clicked last can be added to or removed from a
 * batch. Batches are created, opened, renamed, saved and closed through dialogs, with item keys
 * loaded and stored through a fresh TF factory's connection. The main list is created on first
 * show unless mSource is already set. The batch list, its grid wiring and its icons are set up
 * lazily by PrepareBatch the first time batching is used. Toolbar keys, context menus and the
 * batch buttons route into the same batch methods, and each of those checks AllowBatching first.
 * On closing, the form offers to save a pending batch, then stores grid layouts, filters and the
 * splitter distance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Skins;
using ValraLin.Dialogs.Batching;


namespace ValraLin.Forms
{
    /// <summary>
    /// T is the item type shown in both grids, matched everywhere by PrimaryKey. TF is created with
    /// new() whenever a database connection or a batch's items are needed, so it must be cheap to
    /// construct.
    /// </summary>
    public class Listing<T, TF> : SubForm where T : IDataItem where TF : DataFactory<T>, new()
    {
        #region Instance Variables
        /// <summary>
        /// View over mSource that gridMain is bound to. It is assigned through MainList, which also
        /// hooks its ListChanged so the header counts follow filtering and edits.
        /// </summary>
        private BindingListView<T> mList;
        /// <summary>
        /// View over bSource that gridBatch is bound to. It stays null until PrepareBatch runs,
        /// which is why UpdateView, RefreshHeaders and CloseBatch test it before use.
        /// </summary>
        private BindingListView<T> bList;
        /// <summary>
        /// The grid the user last clicked, set in grid_MouseUp and starting as gridMain in OnLoad.
        /// Selection helpers, print, export and delete act on it. It is null before OnLoad.
        /// </summary>
        private BriteBex activegrid;
        /// <summary>
        /// Prefix of the main header; RefreshHeaders appends "(shown of total)" directly, so it
        /// should end with a space.
        /// </summary>
        protected string heading;
        /// <summary>
        /// Prefix of the batch header; every assignment ends it with a space so the counts can
        /// follow.
        /// </summary>
        protected string batchheading;

        /// <summary>
        /// Full list of main items. OnShown creates an empty one only if nothing set it first, and
        /// OnLoadBatch reuses its instances so both grids show the same objects.
        /// </summary>
        protected BatchableList<T> mSource;
        /// <summary>
        /// Items of the current batch, in batch order. It is null until PrepareBatch runs, and
        /// OnFormClosing uses that null to skip saving batch layout state.
        /// </summary>
        protected BatchableList<T> bSource;
        protected FormLoadArgs loadArgs;
        /// <summary>
        /// Passed to BatchListing to choose which batches are offered, and to AddBatch as the only
        /// type a new batch may take.
        /// </summary>
        protected int batchtype;
        /// <summary>
        /// The batch shown in Panel2, or null when none is open. Its State (New or Edited) decides
        /// whether BatchRequiresSave prompts.
        /// </summary>
        protected Batch batch;
        #endregion

        #region Designer Variables
        private System.ComponentModel.IContainer components;
        protected Strip batchfilter;
        protected Strip mainfilter;
        private UltraToolTipManager ToolTipManager;
        private ImageButton btnBatchNew;
        private ImageButton btnBatchOpen;
        private ImageButton btnBatchSave;
        private ImageButton btnBatchClose;
        private ImageButton btnBatchSaveAs;
        private BriteBex gridMain;
        private BriteBex gridBatch;
        protected UltraFormattedLinkLabel batchheader;
        protected UltraFormattedLinkLabel mainheader;
        private ImageButton btnBatchClearSort;
        private InfoTipStrip InfoTipStrip;
        /// <summary>
        /// Panel1 holds the main grid and Panel2 the batch grid. Panel2Collapsed doubles as the "no
        /// batch shown" flag that the batch methods test.
        /// </summary>
        protected System.Windows.Forms.SplitContainer sptForm;
        #endregion

        #region Constructor - Destructor
        /// <summary>
        /// Only builds the controls; data binding waits for OnLoad and OnShown.
        /// </summary>
        public Listing()
        {
            InitializeComponent();
        }
        #endregion

        #region Primary Data Entity Binding
        /// <summary>
        /// mList is assigned before DataSource, because binding the grid raises
        /// gridMain_InitializeLayout, which reads mList for the header text.
        /// </summary>
        public BindingListView<T> MainList
        {
            set
            {
                this.mList = value;
                mList.ListChanged += View_ListChanged;
                ((UltraGridBase) (this.gridMain)).DataSource = mList;
            }
        }
        #endregion

        #region Features
        /// <summary>
        /// These overrides tell the host that print, select all, exports and layout change are
        /// available; the actions themselves act on activegrid.
        /// </summary>
        public override bool AllowPrint
        {
            get { return true; }
        }
             
        public override bool AllowSelectAll
        {
            get { return true; }
        }
              
        public override bool AllowExcelExport
        {
            get { return true; }
        }
              
        public override bool AllowPdfExport
        {
            get { return true; }
        }
             
        public override bool AllowChangeLayout
        {
            get { return true; }
        }

        /// <summary>
        /// Overriding this to return false disables all batch operations. The void ones just
        /// return, while SaveBatch and SaveAsBatch return Cancel.
        /// </summary>
        public virtual bool AllowBatching
        {
            get { return true; }
        }

        /// <summary>
        /// Default height is half the form width; for example, a 924-pixel-wide form gives 462.
        /// Derived classes may override it.
        /// </summary>
        protected virtual int LoadBatchHeight()
        {
            return this.Width / 2;
        }

        /// <summary>
        /// Receives sptForm.SplitterDistance from OnFormClosing, but only when batching was used.
        /// The default keeps nothing.
        /// </summary>
        protected virtual void SaveBatchHeight(int height)
        {
            return;
        }

        #endregion

        #region Filters
        /// <summary>
        /// Returns the main filter first and the batch filter second; SetFilters reads them back by
        /// that position.
        /// </summary>
        public override List<FilterCollection> GetFilters()
        {
            return new List<FilterCollection> {mainfilter.GetFilterState(true), batchfilter.GetFilterState(true)};
        }
        /// <summary>
        /// Expects the list in GetFilters order. Index 1 is applied only once the batch list
        /// exists, since the batch strip is not wired before PrepareBatch.
        /// </summary>
        public override void SetFilters(List<FilterCollection> filters)
        {
            // Null checks
            if (filters == null)
            {
                return;
            }

            this.mainfilter.SetFilterState(filters[0], true);

            if (this.bSource != null)
            {
                this.batchfilter.SetFilterState(filters[1], true);
            }
        }
        #endregion

        #region Batching
        /// <summary>
        /// Runs once; the bSource check makes repeat calls a no-op, so handlers are never attached
        /// twice. The batch layout name is the main one plus ".Batch", so both grids store layouts
        /// separately. Because of that it depends on gridMain.LayoutName set in OnLoad and must run
        /// after the form has loaded.
        /// </summary>
        private void PrepareBatch()
        {
            // Already prepped
            if (bSource != null)
            {
                return;
            }

            // Wire up our batch grid
            gridBatch.LayoutName = gridMain.LayoutName + ".Batch";
            gridBatch.InitializeLayout += gridBatch_InitializeLayout;
            batchfilter.FilterChanged += BatchFilter_FilterChanged;

            // Load our icons
            btnBatchNew.Appearance.Image = Images.Size20x20.Normal.NewPage;
            btnBatchNew.HotTrackAppearance.Image = Images.Size20x20.Hot.NewPage;
            btnBatchOpen.Appearance.Image = Images.Size20x20.Normal.Folder;
            btnBatchOpen.HotTrackAppearance.Image = Images.Size20x20.Hot.Folder;
            btnBatchSave.Appearance.Image = Images.Size20x20.Normal.Save;
            btnBatchSave.HotTrackAppearance.Image = Images.Size20x20.Hot.Save;
            btnBatchSaveAs.Appearance.Image = Images.Size20x20.Normal.SaveAs;
            btnBatchSaveAs.HotTrackAppearance.Image = Images.Size20x20.Hot.SaveAs;
            btnBatchClose.Appearance.Image = Images.Size20x20.Normal.Close;
            btnBatchClose.HotTrackAppearance.Image = Images.Size20x20.Hot.Close;
            btnBatchClearSort.Appearance.Image = ValraLin.Images.Size20x20.Normal.SortClear;
            btnBatchClearSort.HotTrackAppearance.Image = ValraLin.Images.Size20x20.Hot.SortClear;

            // Load our sizes
            LoadBatchHeight();

            // Create our data source
            bSource = new BatchableList<T>();
            // The batch view gets the same ListChanged handler as the main view, so the batch
            // header counts refresh on every change.
            bList = new BindingListView<T>(bSource);
            bList.ListChanged += View_ListChanged;
            gridBatch.DataSource = bList;
        }


        /// <summary>
        /// True only when batching is prepared, a batch is shown, and it has edits or is new and
        /// holds items. For example, a new empty batch gives false and no prompt, while a new batch
        /// with 3 items gives true.
        /// </summary>
        protected bool BatchRequiresSave
        {
            get
            {
                // Null checks
                if (bSource == null)
                {
                    return false;
                }

                if (sptForm.Panel2Collapsed)
                {
                    return false;
                }

                if (batch == null)
                {
                    return false;
                }

                if (batch.State == DataItemState.Edited)
                {
                    return true;
                }

                if (batch.State == DataItemState.New && bSource.Count > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Works on activegrid's selection and opens a new batch when Panel2 is hidden. Items
        /// already in bSource are skipped, so adding the same rows twice leaves one copy of each.
        /// </summary>
        protected virtual void AddToBatch()
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return;
            }

            // Null checks
            if (activegrid.Selected.Rows.Count == 0)
            {
                return;
            }

            // Prep us for batching if we aren't already
            PrepareBatch();

            // Split container hidden?
            if (sptForm.Panel2Collapsed)
            {
                // Create a new batch to add to
                CreateBatch();
            }

            StatusMessage("Adding Selected Items To Batch...");

            // Add new selected items
            foreach (T item in SelectedObjects())
            {
                if (!bSource.Contains(item))
                {
                    bSource.Add(item);
                }
            }
            // Needed so gridBatch shows the items just added to bSource.
            bList.UpdateView();

            StatusMessage(activegrid.Selected.Rows.Count + " Rows Added To Batch");
        }

        /// <summary>
        /// Does nothing when no batch is shown. Items are taken from activegrid's selection, which
        /// may be either grid.
        /// </summary>
        protected virtual void RemoveFromBatch()
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return;
            }

            // Null checks
            if (activegrid.Selected.Rows.Count == 0)
            {
                return;
            }

            if (bSource == null)
            {
                return;
            }

            // Split container hidden?
            if (sptForm.Panel2Collapsed)
            {
                return;
            }

            StatusMessage("Removing Selected Items From Batch...");
            // The selection is copied first, so the loop does not enumerate grid rows while
            // bSource is being changed.
            var removeRows = SelectedObjects().ToList();

            foreach (T item in removeRows)
            {
                bSource.Remove(item);
            }

            bList.UpdateView();
            StatusMessage(removeRows.Count + " Rows Removed From Batch");
        }

        /// <summary>
        /// Prompt pattern shared with OpenBatch, CloseBatch and closing: Cancel aborts, No
        /// discards, and Yes saves without a confirmation box. Yes still aborts if SaveBatch
        /// returns Cancel, for example when the naming dialog of a new batch is dismissed.
        /// </summary>
        protected virtual void CreateBatch()
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return;
            }

            // Save current one if any
            if (BatchRequiresSave)
            {
                DialogResult dr = MessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                if (dr == DialogResult.Yes && SaveBatch(false) == DialogResult.Cancel)
                {
                    return;
                }
            }

            StatusMessage("Creating Batch...");

            // Prep us for batching if we aren't already
            PrepareBatch();

            // Assign our batch
            batch = new Batch();
            // Clears the items of the previous batch so the new one starts empty.
            bSource.Clear();
            batchheading = "New Batch ";

            // Refresh views
            bList.UpdateView();

            // Show our batch
            sptForm.Panel2Collapsed = false;

            StatusMessage("New Batch Created");
        }

        /// <summary>
        /// After the save prompt, a BatchListing dialog picks a stored batch. It gets a factory
        /// lambda so it can open its own connection from a fresh TF.
        /// </summary>
        protected virtual void OpenBatch()
        {
            // Confirm our batches are allowed
            if (!AllowBatching)
            {
                return;
            }

            // Save current one if any
            if (BatchRequiresSave)
            {
                // Dupe save then open
                DialogResult dr = MessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                if (dr == DialogResult.Yes && SaveBatch(false) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Prep us for batching if we aren't already
            PrepareBatch();

            // Prompt which batch to open
            using (BatchListing dlg = new BatchListing(batchtype, () => new TF().DatabaseConnection))
            {

                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                StatusMessage("Opening Batch...");

                // Assign our batch
                batch = dlg.Selected;
            }
            // batch keeps the selected object after the dialog is disposed; the heading and the
            // load below read from it.
            batchheading = batch.BatchName + " ";

            // Load our batch
            OnLoadBatch();

            // Refresh views
            bList.UpdateView();

            // Show our batch
            sptForm.Panel2Collapsed = false;

            StatusMessage("Opened Batch '" + batch.BatchName + "'");
        }

        /// <summary>
        /// EditBatch changes the batch object in place; a cancelled dialog leaves the header
        /// untouched.
        /// </summary>
        protected virtual void EditBatch()
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return;
            }

            // Null checks
            if (batch == null)
            {
                return;
            }

            // Prompt them to edit their batch
            using (EditBatch dlg = new EditBatch(batch, null))
            {
                if (dlg.ShowDialog() == DialogResult.Cancel)
                    return;
            }
            // An emptied name falls back to the same "New Batch " heading that CreateBatch uses.
            batchheading = batch.BatchName == string.Empty ? "New Batch " : batch.BatchName + ' ';
            RefreshHeaders();
            StatusMessage("Edited Batch '" + batch.BatchName + "'");
        }

        /// <summary>
        /// Returns OK on success and Cancel when nothing was saved; the save prompts pass false to
        /// avoid a second dialog. New batches have no stored record yet, so they are routed to
        /// SaveAsBatch to be named.
        /// </summary>
        protected virtual DialogResult SaveBatch(bool confirmMessage = true)
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return DialogResult.Cancel;
            }

            // Null checks
            if (batch == null)
            {
                return DialogResult.Cancel;
            }

            // Make New ones Save As
            if (batch.State == DataItemState.New)
            {
                return SaveAsBatch(confirmMessage);
            }

            StatusMessage("Saving Batch...");
            OnSaveBatch();
            StatusMessage("Batch '" + batch.BatchName + "' Saved");

            // Notify that we saved
            if (confirmMessage)
            {
                MessageDialog.Show("Batch", "Batch Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Always builds a fresh Batch through AddBatch, offering only the current batchtype and
        /// its BatchString label, so it works even with no batch open. The current batch is
        /// replaced only after the dialog returns OK, so a cancel keeps it as it was.
        /// </summary>
        protected virtual DialogResult SaveAsBatch(bool confirmMessage = true)
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return DialogResult.Cancel;
            }

            // Prompt them to name their batch then open
            Batch tempBatch = new Batch();
            Dictionary<int, string> types = new Dictionary<int, string> {{batchtype, BatchString(batchtype)}};
            using (AddBatch dlg = new AddBatch(types, tempBatch))
            {

                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }

                // Copy it over
                batch = tempBatch;

                // Save it
                StatusMessage("Saving Batch...");
                OnSaveBatch();
                batchheading = batch.BatchName + ' ';
                RefreshHeaders();
                StatusMessage("Batch '" + batch.BatchName + "' Saved");

            }

            // Notify that we saved
            if (confirmMessage)
            {
                MessageDialog.Show("Batch", "Batch Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Can run before PrepareBatch, hence the null-conditional calls. Afterwards batch is null
        /// and Panel2 hidden, so BatchRequiresSave returns false.
        /// </summary>
        protected virtual void CloseBatch()
        {
            // Confirm our batche's allowed
            if (!AllowBatching)
            {
                return;
            }

            // Save if needed
            if (BatchRequiresSave)
            {
                DialogResult dr = MessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                if (dr == DialogResult.Yes && SaveBatch(false) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Clear the batch items
            bSource?.Clear();
            bList?.UpdateView();

            // Clear our batch
            batch = null;

            // Hide our batch
            sptForm.Panel2Collapsed = true;
            StatusMessage("Batch Closed");
        }

        /// <summary>
        /// Requires batch and mSource to be set. Items are ordered by their stored position, and
        /// items missing from the order map get -1, so they sort first. For example, with order
        /// {7:0, 3:1} and loaded keys 3, 7, 9, the result is 9, 7, 3. Where mSource holds an item
        /// with the same key, that instance is added instead of the loaded copy.
        /// </summary>
        protected virtual void OnLoadBatch()
        {
            bSource.Clear();

            TF df = new TF();
            var order = BatchFactory.LoadOrder(df.DatabaseConnection, batch.BatchId);

            var itemsL = df.LoadBatchItems(batch.BatchId);
            foreach (var c in itemsL.OrderBy(item => { int position; return order.TryGetValue(item.PrimaryKey, out position) ? position : -1; }))
            {
                bSource.Add(mSource.TryFirst(a => a.PrimaryKey == c.PrimaryKey, out var item) ? item : c);
            }
        }

        protected virtual void OnSaveBatch()
        {
            // The connection comes from a new TF and is disposed when the update returns. Keys are
            // passed in bSource order, not the grid's sorted order.
            using (CyvirenConnection cn = new TF().DatabaseConnection)
            {
                batch.Update(cn, bSource.Select(item => item.PrimaryKey));
            }
        }

        /// <summary>
        /// Label shown for a batch type in the AddBatch dialog; the default is empty.
        /// </summary>
        public virtual string BatchString(int batchType)
        {
            return string.Empty;
        }

        /// <summary>
        /// The batch buttons in Panel2 call the same methods as the BatchMenu tools, with save
        /// confirmations shown.
        /// </summary>
        protected virtual void btnBatchNew_Click(object sender, EventArgs e)
        {
            CreateBatch();
        }

        protected virtual void btnBatchOpen_Click(object sender, EventArgs e)
        {
            OpenBatch();
        }

        protected virtual void btnBatchSave_Click(object sender, EventArgs e)
        {
            SaveBatch(true);
        }

        protected virtual void btnBatchSaveAs_Click(object sender, EventArgs e)
        {
            SaveAsBatch(true);
        }

        protected virtual void btnBatchClose_Click(object sender, EventArgs e)
        {
            CloseBatch();
        }

        /// <summary>
        /// Only removes the grid's sort; bSource and the saved batch order stay as they are.
        /// </summary>
        protected virtual void btnBatchClearSort_Click(object sender, EventArgs e)
        {
            gridBatch.ClearSorting();
        }
        #endregion

        #region Access Grid(s)
        public BriteBex GetMainGrid()
        {
            return gridMain;
        }

        public BriteBex GetBatchGrid()
        {
            return gridBatch;
        }

        /// <summary>
        /// These helpers read activegrid, so they are only usable after OnLoad.
        /// </summary>
        public bool AnySelectedRows()
        {
            return activegrid.Selected.Rows.Count > 0;
        }

        public int SelectedRowCount()
        {
            return activegrid.Selected.Rows.Count;
        }

        public UltraGridRow SelectedRow()
        {
            if (activegrid.Selected.Rows.Count == 0)
            {
                return null;
            }
            return activegrid.Selected.Rows[0];
        }

        /// <summary>
        /// Returns default(T) when nothing is selected, and otherwise the first selected row's
        /// object.
        /// </summary>
        public T SelectedObject()
        {
            return activegrid.Selected.Rows.Count == 0 ? default(T) : (T)activegrid.Selected.Rows[0].ListObject;
        }

        public IEnumerable<UltraGridRow> SelectedRows()
        {
            return activegrid.Selected.Rows.OfType<UltraGridRow>();
        }

        /// <summary>
        /// A deferred query that re-reads the selection each time it is enumerated. Callers that
        /// change lists while iterating take ToList first.
        /// </summary>
        public IEnumerable<T> SelectedObjects()
        {
            return (from UltraGridRow item in activegrid.Selected.Rows select (T)item.ListObject);
        }
        #endregion

        #region Features
        /// <summary>
        /// The null-conditional makes these a no-op if they are invoked before OnLoad sets
        /// activegrid.
        /// </summary>
        public override void Print()
        {
            activegrid?.PrintGrid();
        }

        public override void ExcelExport()
        {
            activegrid?.ExcelExport();
        }

        public override void PdfExport()
        {
            activegrid?.PdfExport();
        }

        public override void SelectAll()
        {
            activegrid?.SelectAll();
        }

        /// <summary>
        /// Opens the setup dialog for the active grid with its matching filter strip, passing
        /// DefaultLayout so the dialog can fall back to it.
        /// </summary>
        public override void ChangeLayout()
        {
            // Show the grid setup dialog
            if (activegrid == gridBatch)
            {
                GridSetup(gridBatch, batchfilter);
            }
            else
            {
                GridSetup(gridMain, mainfilter);
            }
        }

        /// <summary>
        /// Placeholder for derived classes. EditItem is also reached by double-clicking a row in
        /// either grid.
        /// </summary>
        protected virtual void AddItem()
        {
            MessageDialog.Show("Add", "Sorry, this functionality is not currently available", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected virtual void EditItem()
        {
            MessageDialog.Show("Edit", "Sorry, this functionality is not currently available", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletes the active grid's selection after a Yes/No prompt; for example, 3 rows gives
        /// "delete the 3 selected records?". Every item is marked with Delete and written with
        /// Update inside one connection that is committed once. Afterwards both views are
        /// refreshed.
        /// </summary>
        protected virtual void DeleteItem()
        {
            if (!AnySelectedRows())
            {
                return;
            }

            int rowCount = SelectedRowCount();
            string prompt = rowCount == 1 ? "Are you sure you want to delete the selected record?" : string.Format("Are you sure you want to delete the {0} selected records?", rowCount);
            if (MessageDialog.Show("Delete", prompt, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            using (CyvirenConnection cn = new TF().DatabaseConnection)
            {
                cn.Open(true);
                foreach (T item in SelectedObjects().ToList())
                {
                    item.Delete();
                    item.Update();
                }
                cn.Commit();
            }

            UpdateView();

            prompt = rowCount == 1 ? "The selected record has been deleted?" : string.Format("The {0} selected records have been deleted?", rowCount);
            MessageDialog.Show("Delete", prompt, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Methods
        // Override for default layout specific to this grid
        protected virtual void DefaultLayout(BriteBex grd)
        {
        }
        
        // Override for Infragistics grid format specific to this grid
        protected virtual void FormatGrid(BriteBex grd)
        {
        }

        // Called when a row is initialized
        protected virtual void InitializeRow(UltraGridRow row)
        {
        }

        // Called when info tooltip strip is clicked
        protected virtual void OnToolTipInfoClick(EventArgs e)
        {
        }

        // Called when info tooltip strip is closed.
        protected virtual void OnToolTipCloseClick(CancelEventArgs e)
        {
        }

        /// <summary>
        /// The main total counts only items not marked deleted. For example, heading "Orders " with
        /// 40 visible out of 50 live items shows "Orders (40 of 50)". The batch header is refreshed
        /// only once its view exists.
        /// </summary>
        protected void RefreshHeaders()
        {
            mainheader.Text = heading + "(" + mList.Count + " of " + mSource.Count(i => !i.IsDeleted) + ")";
            if (bList != null)
            {
                batchheader.Text = batchheading + "(" + bList.Count + " of " + bSource.Count + ")";
            }
        }

        /// <summary>
        /// The keys match the ButtonTool keys created in SetContextMenu; unknown keys are ignored.
        /// Save and save-as show a confirmation here.
        /// </summary>
        protected void ToolClick(string key)
        {
            switch (key)
            {
                case "AddItem":
                    AddItem();
                    break;
                case "EditItem":
                    EditItem();
                    break;
                case "DeleteItem":
                    DeleteItem();
                    break;

                case "AddToBatch":
                    AddToBatch();
                    break;
                case "RemoveFromBatch":
                    RemoveFromBatch();
                    break;
                case "EditBatch":
                    EditBatch();
                    break;
                case "CreateBatch":
                    CreateBatch();
                    break;
                case "OpenBatch":
                    OpenBatch();
                    break;
                case "SaveBatch":
                    SaveBatch(true);
                    break;
                case "SaveAsBatch":
                    SaveAsBatch(true);
                    break;
                case "CloseBatch":
                    CloseBatch();
                    break;

                case "GridSetup":
                    ChangeLayout();
                    break;
            }

        }
        /// <summary>
        /// GridMenu is attached to both grids, so the same menu serves either. BatchMenu is filled
        /// with eight tools, and the IsFirstInGroup flags add separators. That yields four groups:
        /// add/remove, view/edit, create/save/save-as, and close.
        /// </summary>
        protected void SetContextMenu(UltraToolbarsManager toolbar)
        {
            if (toolbar.Tools.Exists("GridMenu"))
            {
                // Set it for both our grids
                toolbar.SetContextMenuUltra(gridMain, "GridMenu");
                toolbar.SetContextMenuUltra(gridBatch, "GridMenu");
            }

            if (toolbar.Tools.Exists("BatchMenu"))
            {
                // Create everything and add it
                var popup = (PopupMenuTool)toolbar.Tools["BatchMenu"];

                var addBatch = new ButtonTool("AddToBatch");
                addBatch.SharedProps.Caption = "Add To Batch...";
                addBatch.SharedProps.Shortcut = Shortcut.F4;
                toolbar.Tools.Add(addBatch);
                popup.Tools.AddTool(addBatch.Key);

                var removeBatch = new ButtonTool("RemoveFromBatch");
                removeBatch.SharedProps.Caption = "Remove From Batch...";
                toolbar.Tools.Add(removeBatch);
                popup.Tools.AddTool(removeBatch.Key);

                var openBatch = new ButtonTool("OpenBatch");
                openBatch.SharedProps.Caption = "View Batches...";
                openBatch.InstanceProps.IsFirstInGroup = true;
                toolbar.Tools.Add(openBatch);
                popup.Tools.AddTool(openBatch.Key);

                var editBatch = new ButtonTool("EditBatch");
                editBatch.SharedProps.Caption = "Edit Batch...";
                toolbar.Tools.Add(editBatch);
                popup.Tools.AddTool(editBatch.Key);

                var createBatch = new ButtonTool("CreateBatch");
                createBatch.SharedProps.Caption = "Create Batch...";
                createBatch.InstanceProps.IsFirstInGroup = true;
                toolbar.Tools.Add(createBatch);
                popup.Tools.AddTool(createBatch.Key);

                var saveBatch = new ButtonTool("SaveBatch");
                saveBatch.SharedProps.Caption = "Save Batch...";
                toolbar.Tools.Add(saveBatch);
                popup.Tools.AddTool(saveBatch.Key);

                var saveAsBatch = new ButtonTool("SaveAsBatch");
                saveAsBatch.SharedProps.Caption = "Save Batch As...";
                toolbar.Tools.Add(saveAsBatch);
                popup.Tools.AddTool(saveAsBatch.Key);

                var closeBatch = new ButtonTool("CloseBatch");
                closeBatch.SharedProps.Caption = "Close Batch";
                closeBatch.InstanceProps.IsFirstInGroup = true;
                toolbar.Tools.Add(closeBatch);
                popup.Tools.AddTool(closeBatch.Key);
            }
        }

        /// <summary>
        /// Hook run on a right click in either grid after the row under the cursor has been
        /// selected.
        /// </summary>
        protected virtual void ContextMenuPrep()
        {            
        }

        /// <summary>
        /// Searches only gridMain's top-level rows. Every row whose key matches is selected and
        /// activated.
        /// </summary>
        protected void SelectRow(int identifier)
        {
            // Clear all selected rows
            gridMain.Selected.Rows.Clear();

            // All in one shot baby!
            foreach (UltraGridRow row in gridMain.Rows)
            {
                if (((T)row.ListObject).PrimaryKey == identifier)
                {
                    row.Selected = true;
                    row.Activate();
                }
            }
        }

        /// <summary>
        /// An int[] is reused as is, and other sequences are copied once. The countdown stops the
        /// scan after as many matches as there are keys; for keys {4, 9}, the loop ends at the
        /// second match.
        /// </summary>
        protected void SelectRows(IEnumerable<int> identifiers)
        {
            // Keep our list
            var keys = identifiers is int[] enumerable ? enumerable : identifiers.ToArray();
            var remaining = keys.Count();

            // Clear all selected rows
            gridMain.Selected.Rows.Clear();

            // All in one shot baby!
            foreach (UltraGridRow row in gridMain.Rows)
            {
                if (keys.Contains(((T)row.ListObject).PrimaryKey))
                {
                    row.Selected = true;

                    // Once we're done then we're done, quit looking
                    if (--remaining == 0)
                    {
                        break;
                    }
                }
            }

            // Set focus to the selected one
            if (gridMain.Selected.Rows.Count > 0)
            {
                // The first selected row becomes active so the grid shows where the selection is.
                gridMain.ActiveRow = gridMain.Selected.Rows[0];
            }

        }
                
        /// <summary>
        /// Refreshes both views; the batch view is skipped until batching is prepared.
        /// </summary>
        protected void UpdateView()
        {
            mList?.UpdateView();
            bList?.UpdateView();
        }

        // Load info tip for user to read
        protected void LoadInfoTip(bool show, string message, bool clickable)
        {
            InfoTipStrip.LoadInfoTip(show, message, clickable);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Modal; the form is disposed as soon as the dialog closes.
        /// </summary>
        private void GridSetup(BriteBex grid, Strip filter)
        {
            using (Grid.Layout.frmSetup frm = new Grid.Layout.frmSetup(grid, filter, DefaultLayout))
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// LayoutName is the full runtime type name, so each derived listing stores its own layout.
        /// PrepareBatch later builds on it. In WinForms, the control at the back of the z-order is
        /// docked first, so SendToBack keeps the header topmost in Panel1.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Run base routine
            base.OnLoad(e);

            // Assign starting grid
            activegrid = gridMain;

            // Load the layout
            gridMain.LayoutName = GetType().ToString();

            // Wire up
            gridMain.InitializeLayout += gridMain_InitializeLayout;
            mainfilter.FilterChanged += MainFilter_FilterChanged;

            // Set back color to theme's
            sptForm.BackColor = Skins.Runtime.GetResourceBackColor("C5Background");

            // Bring the header in front of the controls for backcolor
            mainheader.SendToBack();
        }

        /// <summary>
        /// Skipped in the designer, where no data exists. mSource is created only if nothing set it
        /// before the form was shown, and assigning MainList binds gridMain.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // Run base routine
            base.OnShown(e);

            // Cant worrk with the designer
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // List not loaded?
            if (mSource == null)
            {
                // Create our list and it's display binding class
                mSource = new BatchableList<T>();
                MainList = new BindingListView<T>(mSource);
                
            }
        }

        /// <summary>
        /// Runs the save prompt before storing anything; a Cancel, or a failed save after Yes,
        /// stops the close. Main layout and filter are always saved otherwise. Batch layout, filter
        /// and splitter distance are saved only when batching was used this session.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Run base routine
            base.OnFormClosing(e);

            // Save batch if confirmed
            if (BatchRequiresSave)
            {
                DialogResult dr = MessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    cancelClose = true;
                }
                else if (dr == DialogResult.Yes && SaveBatch(false) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    cancelClose = true;
                }
            }

            if (cancelClose)
            {
                return;
            }

            // Save our layout and filter
            LayoutManager.Save(gridMain);
            FilterManager.Save(mainfilter, gridMain.LayoutName);
            if (bSource == null)
            {
                return;
            }
            LayoutManager.Save(gridBatch);
            FilterManager.Save(batchfilter, gridBatch.LayoutName);
            SaveBatchHeight(sptForm.SplitterDistance);
        }

        /// <summary>
        /// Hook for derived classes, called from Dispose before the base class disposes.
        /// </summary>
        protected virtual void OnDispose(bool disposing)
        {
            // Nothing to do
        }

        /// <summary>
        /// Raised when gridMain is bound. Formatting is applied first, then the stored layout with
        /// DefaultLayout supplied. The filter strip is attached to the grid before its saved state
        /// is loaded.
        /// </summary>
        public void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Grid setup
            FormatGrid(this.gridMain);
            LayoutManager.Load(gridMain, DefaultLayout);
            this.mainfilter.Grid = gridMain;
            FilterManager.Load(this.mainfilter, this.gridMain.LayoutName);

            // Refresh our header
            mainheader.Text = heading + '(' + mList.Count + " of " + mSource.Count + ')';
        }

        /// <summary>
        /// Raised when PrepareBatch binds gridBatch; the same steps as for the main grid, using the
        /// ".Batch" layout name.
        /// </summary>
        public void gridBatch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Grid setup
            FormatGrid(gridBatch);
            LayoutManager.Load(gridBatch, DefaultLayout);
            batchfilter.Grid = gridBatch;
            FilterManager.Load(batchfilter, gridBatch.LayoutName);

            // Refresh our header
            batchheader.Text = batchheading + '(' + bList.Count + " of " + bSource.Count + ')';
        }

        /// <summary>
        /// Shared by both views, so any change in either list refreshes both headers.
        /// </summary>
        protected void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshHeaders();
        }

        #endregion

        #region Control Events
        /// <summary>
        /// Any button makes the clicked grid active; for example, clicking the batch grid and then
        /// printing prints the batch. A right click on an unselected row replaces the selection
        /// with that row. A right click inside an existing multi-selection keeps it.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            // Get our grid
            var grd = (BriteBex)sender;

            // Update our grid
            activegrid = grd;

            // Only the right button goes on
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Find the row under the cursor and select it
            var elem = grd.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (elem == null)
            {
                return;
            }

            var row = (UltraGridRow)elem.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                if (!row.Selected)
                {
                    grd.Selected.Rows.Clear();
                }
                row.Selected = true;
                grd.ActiveRow = row;
            }

            // Show our default context menu
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuPrep();
            }

        }

        /// <summary>
        /// After a header sort the selection is cleared and the first row activated, so no stale
        /// selection remains in the new order.
        /// </summary>
        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            var grd = (UltraGrid)sender;

            if (grd.Rows.Count == 0)
            {
                return;
            }

            grd.Selected.Rows.Clear();
            grd.Rows[0].Activate();
        }        
        
        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Cancel the delete no matter what because we dont manage it here
            e.Cancel = true;
        }
        /// <summary>
        /// Shared by both grids; EditItem works from activegrid's selection.
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditItem();
        }
        /// <summary>
        /// Shows the selection count in the status bar, or clears it when nothing is selected.
        /// </summary>
        private void grid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            var selected = ((UltraGrid)sender).Selected.Rows.Count;
            if (selected == 0)
            {
                StatusMessage(string.Empty);
                return;
            }
            StatusMessage(selected + " rows selected");
        }


        /// <summary>
        /// Wired only to gridMain in InitializeComponent, so the InitializeRow hook never sees
        /// batch rows.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Notify our derived classes
            InitializeRow(e.Row);
        }

        // Filter changed for primary list
        protected void MainFilter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // When the filter leaves exactly one row, that row is selected so actions apply to it
            // directly.
            mList.Filter = e.FilterString;

            if (gridMain.Rows.Count != 1)
            {
                return;
            }

            gridMain.Selected.Rows.Clear();
            gridMain.Rows[0].Selected = true;
        }

        // Filter changed for batch list
        protected void BatchFilter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Same rule as the main filter; it is hooked only by PrepareBatch, so bList is set
            // whenever this runs.
            bList.Filter = e.FilterString;

            if (gridBatch.Rows.Count != 1)
            {
                return;
            }
            gridBatch.Selected.Rows.Clear();
            gridBatch.Rows[0].Selected = true;
        }

        private void InfoTipStrip_InfoClick(object sender, EventArgs e)
        {
            OnToolTipInfoClick(e);
        }

        private void InfoTipStrip_CloseClick(object sender, CancelEventArgs e)
        {
            OnToolTipCloseClick(e);
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// Order matters: designer components first, then the OnDispose hook, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Run our override
            OnDispose(disposing);
            // Run the base classes
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 holds the main header, the hidden info strip, the filter and gridMain. Panel2
        /// holds the batch header, filter, gridBatch and six buttons anchored top-right. Both grids
        /// select whole rows on click and sort on several columns from the headers. The sample
        /// header markup is replaced at runtime by the header refreshes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear sort order", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save batch as", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create new batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Close batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.batchfilter = new ValraLin.Filter.Strip();
            this.sptForm = new System.Windows.Forms.SplitContainer();
            this.gridMain = new ValraLin.Grid.BriteBex();
            this.mainfilter = new ValraLin.Filter.Strip();
            this.InfoTipStrip = new ValraLin.Controls.InfoTipStrip();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnBatchClearSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchNew = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchOpen = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchSave = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchClose = new ValraLin.Controls.Buttons.ImageButton();
            this.gridBatch = new ValraLin.Grid.BriteBex();
            this.batchheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // batchfilter
            // 
            this.batchfilter.BackColor = System.Drawing.Color.White;
            this.batchfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchfilter.FixedFilter = "";
            this.batchfilter.Location = new System.Drawing.Point(0, 35);
            this.batchfilter.Name = "batchfilter";
            this.batchfilter.Size = new System.Drawing.Size(924, 20);
            this.batchfilter.TabIndex = 4;
            // 
            // sptForm
            // 
            this.sptForm.BackColor = System.Drawing.Color.DarkGreen;
            this.sptForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptForm.Location = new System.Drawing.Point(0, 0);
            this.sptForm.Name = "sptForm";
            this.sptForm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sptForm.Panel1
            // 
            this.sptForm.Panel1.BackColor = System.Drawing.Color.White;
            this.sptForm.Panel1.Controls.Add(this.gridMain);
            this.sptForm.Panel1.Controls.Add(this.mainfilter);
            this.sptForm.Panel1.Controls.Add(this.InfoTipStrip);
            this.sptForm.Panel1.Controls.Add(this.mainheader);
            // 
            // sptForm.Panel2
            // 
            this.sptForm.Panel2.BackColor = System.Drawing.Color.White;
            this.sptForm.Panel2.Controls.Add(this.btnBatchClearSort);
            this.sptForm.Panel2.Controls.Add(this.btnBatchSaveAs);
            this.sptForm.Panel2.Controls.Add(this.btnBatchNew);
            this.sptForm.Panel2.Controls.Add(this.btnBatchOpen);
            this.sptForm.Panel2.Controls.Add(this.btnBatchSave);
            this.sptForm.Panel2.Controls.Add(this.btnBatchClose);
            this.sptForm.Panel2.Controls.Add(this.gridBatch);
            this.sptForm.Panel2.Controls.Add(this.batchfilter);
            this.sptForm.Panel2.Controls.Add(this.batchheader);
            this.sptForm.Size = new System.Drawing.Size(924, 697);
            this.sptForm.SplitterDistance = 329;
            this.sptForm.TabIndex = 1;
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 85);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(924, 244);
            this.gridMain.TabIndex = 10;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridMain.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grid_AfterSelectChange);
            this.gridMain.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridMain.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // mainfilter
            // 
            this.mainfilter.BackColor = System.Drawing.Color.White;
            this.mainfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainfilter.FixedFilter = "";
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            this.mainfilter.Name = "mainfilter";
            this.mainfilter.Size = new System.Drawing.Size(924, 22);
            this.mainfilter.TabIndex = 11;
            // 
            // InfoTipStrip
            // 
            this.InfoTipStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoTipStrip.Location = new System.Drawing.Point(0, 35);
            this.InfoTipStrip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.InfoTipStrip.Name = "InfoTipStrip";
            this.InfoTipStrip.Size = new System.Drawing.Size(924, 28);
            this.InfoTipStrip.TabIndex = 110;
            this.InfoTipStrip.Visible = false;
            this.InfoTipStrip.InfoClick += new System.EventHandler(this.InfoTipStrip_InfoClick);
            this.InfoTipStrip.CloseClick += new System.ComponentModel.CancelEventHandler(this.InfoTipStrip_CloseClick);
            // 
            // mainheader
            // 
            appearance4.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance4;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 108;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12pt;" +
    "\">View/Edit Item</span><br/><span style=\"font-size:9pt;\">Item Name</span></span>" +
    "<br/>";
            // 
            // btnBatchClearSort
            // 
            this.btnBatchClearSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchClearSort.Appearance = appearance5;
            this.btnBatchClearSort.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchClearSort.Location = new System.Drawing.Point(728, 4);
            this.btnBatchClearSort.Name = "btnBatchClearSort";
            this.btnBatchClearSort.Size = new System.Drawing.Size(28, 28);
            this.btnBatchClearSort.StyleSetName = "ListingHeader";
            this.btnBatchClearSort.TabIndex = 114;
            ultraToolTipInfo1.ToolTipText = "Clear sort order";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchClearSort, ultraToolTipInfo1);
            this.btnBatchClearSort.Click += new System.EventHandler(this.btnBatchClearSort_Click);
            // 
            // btnBatchSaveAs
            // 
            this.btnBatchSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchSaveAs.Appearance = appearance6;
            this.btnBatchSaveAs.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchSaveAs.Location = new System.Drawing.Point(856, 4);
            this.btnBatchSaveAs.Name = "btnBatchSaveAs";
            this.btnBatchSaveAs.Size = new System.Drawing.Size(28, 28);
            this.btnBatchSaveAs.StyleSetName = "ListingHeader";
            this.btnBatchSaveAs.TabIndex = 113;
            ultraToolTipInfo2.ToolTipText = "Save batch as";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchSaveAs, ultraToolTipInfo2);
            this.btnBatchSaveAs.Click += new System.EventHandler(this.btnBatchSaveAs_Click);
            // 
            // btnBatchNew
            // 
            this.btnBatchNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchNew.Appearance = appearance7;
            this.btnBatchNew.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchNew.Location = new System.Drawing.Point(760, 4);
            this.btnBatchNew.Name = "btnBatchNew";
            this.btnBatchNew.Size = new System.Drawing.Size(28, 28);
            this.btnBatchNew.StyleSetName = "ListingHeader";
            this.btnBatchNew.TabIndex = 112;
            ultraToolTipInfo3.ToolTipText = "Create new batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchNew, ultraToolTipInfo3);
            this.btnBatchNew.Click += new System.EventHandler(this.btnBatchNew_Click);
            // 
            // btnBatchOpen
            // 
            this.btnBatchOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchOpen.Appearance = appearance8;
            this.btnBatchOpen.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchOpen.Location = new System.Drawing.Point(792, 4);
            this.btnBatchOpen.Name = "btnBatchOpen";
            this.btnBatchOpen.Size = new System.Drawing.Size(28, 28);
            this.btnBatchOpen.StyleSetName = "ListingHeader";
            this.btnBatchOpen.TabIndex = 111;
            ultraToolTipInfo4.ToolTipText = "Open batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchOpen, ultraToolTipInfo4);
            this.btnBatchOpen.Click += new System.EventHandler(this.btnBatchOpen_Click);
            // 
            // btnBatchSave
            // 
            this.btnBatchSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchSave.Appearance = appearance9;
            this.btnBatchSave.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchSave.Location = new System.Drawing.Point(824, 4);
            this.btnBatchSave.Name = "btnBatchSave";
            this.btnBatchSave.Size = new System.Drawing.Size(28, 28);
            this.btnBatchSave.StyleSetName = "ListingHeader";
            this.btnBatchSave.TabIndex = 110;
            ultraToolTipInfo5.ToolTipText = "Save batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchSave, ultraToolTipInfo5);
            this.btnBatchSave.Click += new System.EventHandler(this.btnBatchSave_Click);
            // 
            // btnBatchClose
            // 
            this.btnBatchClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchClose.Appearance = appearance10;
            this.btnBatchClose.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchClose.Location = new System.Drawing.Point(888, 4);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(28, 28);
            this.btnBatchClose.StyleSetName = "ListingHeader";
            this.btnBatchClose.TabIndex = 109;
            ultraToolTipInfo6.ToolTipText = "Close batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchClose, ultraToolTipInfo6);
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // gridBatch
            // 
            this.gridBatch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBatch.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.gridBatch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridBatch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBatch.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBatch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBatch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBatch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBatch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBatch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatch.LayoutName = null;
            this.gridBatch.Location = new System.Drawing.Point(0, 55);
            this.gridBatch.Name = "gridBatch";
            this.gridBatch.Size = new System.Drawing.Size(924, 309);
            this.gridBatch.TabIndex = 11;
            this.gridBatch.Text = "grid2";
            this.gridBatch.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grid_AfterSelectChange);
            this.gridBatch.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.gridBatch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridBatch.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // batchheader
            // 
            appearance15.FontData.Name = "Arial";
            this.batchheader.Appearance = appearance15;
            this.batchheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchheader.Location = new System.Drawing.Point(0, 0);
            this.batchheader.Name = "batchheader";
            this.batchheader.Padding = new System.Drawing.Size(15, 0);
            this.batchheader.Size = new System.Drawing.Size(924, 35);
            this.batchheader.StyleSetName = "ListingHeader";
            this.batchheader.TabIndex = 108;
            this.batchheader.TabStop = true;
            this.batchheader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:14pt;" +
    "\">View/Edit Item</span><br/><span style=\"font-size:9pt;\">Item Name</span></span>" +
    "<br/>";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // Listing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.sptForm);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Listing";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ListingBase";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
