/*
 * Shows a modal list of batches of one type, loaded once in the constructor and bound to an
 * Infragistics grid through a BindingListView wrapper. The filter strip sends filter strings to
 * that view. Toolbar and context-menu clicks are routed by tool key to load, edit or delete. Load
 * sets DialogResult OK, and Selected exposes the batch in the first selected row. Edit and delete
 * ask the connection delegate for a connection each time they hit the database, then refresh the
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Grid.DataFilters;
using ValraLin.Data.EntityList;

namespace ValraLin.Dialogs.Batching
{
    public class BatchListing : Form
    {
        #region Auto-Properties

        /// <summary>
        /// Batches of the requested type, fetched once and never reloaded; the grid sees them only
        /// through dataView.
        /// </summary>
        private BatchableList<Batch> dataSource;

        #endregion

        #region Other/form-wide values

        private Data.Binding.BindingListView<Batch> dataView;
        /// <summary>
        /// Invoked at every database use (the initial load, each edit, and each deleted batch)
        /// instead of holding one connection object.
        /// </summary>
        private Func<CyvirenConnection> connection;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a form where batches of a particular batch type can be seen.
        /// </summary>
        /// <param name="batchType">The batch type value to be used in filtering the batches in the batches table.</param>
        public BatchListing(int batchType, Func<CyvirenConnection> connection)
        {
            InitializeComponent();

            this.connection = connection;
            this.dataSource = BatchFactory.LoadByType(batchType, connection.Invoke());

            batchgrid.DrawFilter = new Controls.DrawFilters.NoFocusRect();

            // The grid is bound to the view rather than the list, so filtering and removals made
            // on the view are what the grid shows.
            this.dataView = new Data.Binding.BindingListView<Batch>(this.dataSource);
            batchgrid.DataSource = this.dataView;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Gets the currently selected batch in the listing, or null if no batch is selected.
        /// </summary>
        public Batch Selected
        {
            get
            {
                // With several rows selected this returns the first in the selection collection;
                // the as-cast yields null if that row's object is not a Batch.
                if (batchgrid.Selected.Rows.Count > 0)
                    return batchgrid.Selected.Rows[0].ListObject as Batch;
                else
                    return null;
            }
        }

        private void LoadBatch()
        {
            // Only a single selection closes the dialog; zero or several selected rows leave it
            // open without a message.
            if (batchgrid.Selected.Rows.Count == 1)
                this.DialogResult = DialogResult.OK;
        }

        private void EditBatch()
        {
            if (batchgrid.Selected.Rows.Count != 1) return;

            // The view is refreshed after the edit dialog closes, however it was closed.
            using (EditBatch edit = new EditBatch(batchgrid.Selected.Rows[0].ListObject as Batch, connection.Invoke()))
            {
                edit.ShowDialog();
                this.dataView.UpdateView();
            }
        }

        private void DeleteBatch()
        {
            if (batchgrid.Selected.Rows.Count < 1) return;

            String dlgText = "Are you sure you want to delete ";

            if (batchgrid.Selected.Rows.Count == 1)
            {
                // One row names the batch by its BatchName cell; otherwise the count is used, e.g.
                // three rows give "the 3 selected batches?".
                dlgText += "batch " + (String)batchgrid.Selected.Rows[0].GetCellValue("BatchName") + "?";
            }
            else
            {
                dlgText += "the " + batchgrid.Selected.Rows.Count + " selected batches?";
            }
            if (MessageDialog.Show("Delete", dlgText, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The batches are copied out first because removing them from the view drops their
                // grid rows, which would change the selection being enumerated.
                List<Batch> batches = new List<Batch>();

                foreach (UltraGridRow row in batchgrid.Selected.Rows)
                {
                    batches.Add(row.ListObject as Batch);
                }

                foreach (ValraLin.Data.Batch batch in batches)
                {
                    // Each batch is marked deleted, written with its own connection, then removed
                    // from the view. If Update throws, earlier batches stay deleted, later ones
                    // are untouched and no success message appears.
                    batch.Delete();
                    batch.Update(connection.Invoke());
                    dataView.Remove(batch);
                }

                this.dataView.UpdateView();

                MessageDialog.Show("Delete", "Deletion completed successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys match the ButtonTool keys built in InitializeComponent; the popup menu and
            // the standalone tools share keys, so both reach the same case. Unknown keys are
            // ignored.
            switch (e.Tool.Key)
            {
                case "LoadBatch":
                    LoadBatch();
                    break;
                case "EditBatch":
                    this.EditBatch();
                    break;
                case "DeleteBatch":
                    DeleteBatch();
                    break;
            }
        }

        private void batchgrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var columns = batchgrid.DisplayLayout.Bands[0].Columns;

            // One text editor instance is shared by both date columns.
            var t = new UltraTextEditor();

            columns["CreationDate"].EditorComponent = t;
            columns["CreationDate"].Editor.DataFilter = new DateEditorDataFilter();
            columns["ExpiryDate"].EditorComponent = t;
            columns["ItemsCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Handle column hiding here

            columns["PrimaryKey"].Hidden = true;
            // BatchId is set visible explicitly while the other state and flag columns are hidden.
            columns["State"].Hidden = true;
            columns["BatchId"].Hidden = false;
            columns["BatchType"].Hidden = true;
            columns["IsFresh"].Hidden = true;
            columns["IsDirty"].Hidden = true;
            columns["IsDeleted"].Hidden = true;
            columns["IsUnchanged"].Hidden = true;

            columns["BatchName"].Width = 210;
            columns["BatchName"].Header.Caption = "Name";
            columns["CreationDate"].Header.Caption = "Created";
            columns["ExpiryDate"].Header.Caption = "Expiry";
            columns["ItemsCount"].Header.Caption = "#";

            // ResizeAllColumns fits the columns to the grid width, so the 210 width for BatchName
            // acts as a proportion rather than a fixed size.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The strip is attached once the grid layout exists, then saved filters are loaded
            // under the "BatchTool.BatchListing" key.
            this.batchfilter.Grid = this.batchgrid;
            this.batchfilter.SetupFilters();
            Filter.FilterManager.Load(this.batchfilter, "BatchTool.BatchListing", false);
        }

        private void batchgrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            LoadBatch();
        }

        private void batchgrid_MouseUp(object sender, MouseEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the point under the cursor. Right-clicking an unselected row replaces
                // the selection with that row. Right-clicking an already selected row keeps the
                // whole multi-selection, so the context menu acts on every selected batch.
                var uiElement = grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

                if (uiElement == null) return;

                UltraGridRow row = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow));

                if (row != null)
                {
                    if (!row.Selected)
                    {
                        grid.Selected.Rows.Clear();
                    }
                    row.Selected = true;
                    grid.ActiveRow = row;
                }
            }
        }

        private void batchgrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Every deletion started by the grid itself is cancelled, so rows leave only through
            // DeleteBatch, which confirms and writes to the database.
            e.Cancel = true;
        }

        private void batchfilter_FilterChanged(object sender, Filter.FilterChangeEventArgs e)
        {
            // The filter is applied to the bound view, not to the grid's own row filtering.
            this.dataView.Filter = e.FilterString;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Form designer code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid batchgrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BatchListing_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
        protected Infragistics.Win.Misc.UltraPanel pnlButtons;
        protected Infragistics.Win.Misc.UltraButton btnCancel;
        protected ValraLin.Filter.Strip batchfilter;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadBatch");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.batchgrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._BatchListing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BatchListing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BatchListing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BatchListing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.batchfilter = new ValraLin.Filter.Strip();
            ((System.ComponentModel.ISupportInitialize)(this.batchgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // batchgrid
            // 
            this.Toolbars.SetContextMenuUltra(this.batchgrid, "GridMenu");
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.batchgrid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.batchgrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.batchgrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.batchgrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.batchgrid.DisplayLayout.MaxBandDepth = 1;
            this.batchgrid.DisplayLayout.MaxColScrollRegions = 1;
            this.batchgrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.batchgrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.batchgrid.DisplayLayout.Override.CellPadding = 0;
            this.batchgrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.batchgrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.batchgrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.batchgrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.batchgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchgrid.Location = new System.Drawing.Point(0, 70);
            this.batchgrid.Name = "batchgrid";
            this.batchgrid.Size = new System.Drawing.Size(474, 341);
            this.batchgrid.TabIndex = 19;
            this.batchgrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.batchgrid_InitializeLayout);
            this.batchgrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.batchgrid_BeforeRowsDeleted);
            this.batchgrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.batchgrid_DoubleClickRow);
            this.batchgrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.batchgrid_MouseUp);
            // 
            // _BatchListing_Toolbars_Dock_Area_Left
            // 
            this._BatchListing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BatchListing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._BatchListing_Toolbars_Dock_Area_Left.Name = "_BatchListing_Toolbars_Dock_Area_Left";
            this._BatchListing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 459);
            this._BatchListing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Batch";
            appearance4.FontData.BoldAsString = "True";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool5.SharedPropsInternal.Caption = "Load Batch";
            buttonTool6.SharedPropsInternal.Caption = "Delete Batch";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _BatchListing_Toolbars_Dock_Area_Right
            // 
            this._BatchListing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BatchListing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(474, 0);
            this._BatchListing_Toolbars_Dock_Area_Right.Name = "_BatchListing_Toolbars_Dock_Area_Right";
            this._BatchListing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 459);
            this._BatchListing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // _BatchListing_Toolbars_Dock_Area_Top
            // 
            this._BatchListing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BatchListing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BatchListing_Toolbars_Dock_Area_Top.Name = "_BatchListing_Toolbars_Dock_Area_Top";
            this._BatchListing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(474, 0);
            this._BatchListing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _BatchListing_Toolbars_Dock_Area_Bottom
            // 
            this._BatchListing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BatchListing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._BatchListing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BatchListing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BatchListing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 459);
            this._BatchListing_Toolbars_Dock_Area_Bottom.Name = "_BatchListing_Toolbars_Dock_Area_Bottom";
            this._BatchListing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(474, 0);
            this._BatchListing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // lblHeader
            // 
            appearance5.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance5;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(474, 48);
            this.lblHeader.StyleSetName = "DialogHeader";
            this.lblHeader.TabIndex = 104;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Batch Listing</span>";
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 411);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(474, 48);
            this.pnlButtons.StyleSetName = "DialogFooter";
            this.pnlButtons.TabIndex = 109;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(376, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // batchfilter
            // 
            this.batchfilter.BackColor = System.Drawing.Color.White;
            this.batchfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchfilter.FixedFilter = "";
            this.batchfilter.Location = new System.Drawing.Point(0, 48);
            this.batchfilter.Name = "batchfilter";
            this.batchfilter.Size = new System.Drawing.Size(474, 22);
            this.batchfilter.TabIndex = 114;
            this.batchfilter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.batchfilter_FilterChanged);
            // 
            // BatchListing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(474, 459);
            this.Controls.Add(this.batchgrid);
            this.Controls.Add(this.batchfilter);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BatchListing_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchListing";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Listing";
            ((System.ComponentModel.ISupportInitialize)(this.batchgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
