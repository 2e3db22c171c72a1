/*
 * Lets the user edit a remembered list of strings kept one entry per line in a text file named
 * after the key, under the DropDownMemory folder of the user data folder. The constructor loads
 * that file into a BindingList bound to the grid, so adding rows with F4 or the add button and
 * removing them through the Remove column all change that one list. Save then rewrites the whole
 * file from the list in its current order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Runtime.CompilerServices;
using ValraLin.Grid;
using Infragistics.Win.Misc;
using ValraLin.Controls.Buttons;
using ValraLin.Data;

namespace ValraLin.Dialogs
{
    public class MemoryListEditor : EditForm
    {
        /// <summary>
        /// Backing store for the grid. Load, add, remove and save all act on this one instance, so
        /// Save sees grid edits without any copy step.
        /// </summary>
        private readonly BindingList<ListItem> list;
        /// <summary>
        /// File name stem without the extension, shared by the load path and Save so both use the
        /// same file.
        /// </summary>
        private readonly string key;

        private IContainer components;
        private BriteBex gridList;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _MemoryListEditor_Toolbars_Dock_Area_Bottom;
        private ImageButton btnAdd;

        public MemoryListEditor(string key)
        {
            InitializeComponent();

            this.key = key;

            list = new BindingList<ListItem>();

            var file = Path.Combine(Constants.UserDataFolder, "DropDownMemory", key + ".txt");

            // A missing file is not an error: the editor opens with an empty list, and Save
            // creates the file later.
            if (File.Exists(file))
            {
                using (StreamReader reader = File.OpenText(file))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Blank lines are kept as empty entries, so a file holding "a", "", "b"
                        // loads as three rows.
                        list.Add(new ListItem(line));
                    }
                }
            }

            // Bound only after loading, so the grid is filled once from the finished list.
            gridList.DataSource = list;
        }

        protected override void Save()
        {
            Status = "Saving";

            string file = Path.Combine(Constants.UserDataFolder, "DropDownMemory", key + ".txt");
            // File.Create truncates an existing file, so entries deleted in the grid are gone from
            // disk instead of left after the rewritten lines.
            using (StreamWriter writer = new StreamWriter(File.Create(file)))
            {
                foreach (var item in list)
                {
                    writer.WriteLine(item.Item);
                }
            }
        }

        private void AddItem()
        {
            list.Add(new ListItem(String.Empty));
        }


        #region Events


        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            switch (e.KeyCode)
            {
                case Keys.F4:
                    AddItem();
                    break;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItem();
        }
        private void gridList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = gridList.DisplayLayout.Bands[0];

            // add the delete column
            band.AddColumnRemove();

            band.Columns[nameof(ListItem.Item)].Header.VisiblePosition = 1;
            band.Columns["Remove"].Header.VisiblePosition = 2;
            // A cleared cell stores an empty string rather than null, so every Item stays a string
            // when Save writes it out.
            band.Columns[nameof(ListItem.Item)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        private void gridList_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                // Removing from the bound list, not from the grid row, also drops the row from the
                // display and from what Save writes.
                list.Remove((ListItem)e.Cell.Row.ListObject);
            }
        }


        #endregion Events


        #region Designer


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbar1_Tool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Empty");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.gridList = new ValraLin.Grid.BriteBex();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MemoryListEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MemoryListEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MemoryListEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFormSettings
            // 
            this.btnFormSettings.StyleSetName = "SettingsButtonPrint";
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnAdd);
            this.pnlButtons.Location = new System.Drawing.Point(0, 420);
            this.pnlButtons.Size = new System.Drawing.Size(337, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // gridList
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridList, "Empty");
            this.gridList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridList.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridList.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridList.DisplayLayout.MaxColScrollRegions = 1;
            this.gridList.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.LayoutName = null;
            this.gridList.Location = new System.Drawing.Point(0, 48);
            this.gridList.Name = "gridList";
            this.gridList.Size = new System.Drawing.Size(337, 372);
            this.gridList.TabIndex = 111;
            this.gridList.Text = "grid1";
            this.gridList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridList_InitializeLayout);
            this.gridList.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridList_ClickCell);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1_Tool1.SharedPropsInternal.Caption = "Empty";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar1_Tool1});
            // 
            // _MemoryListEditor_Toolbars_Dock_Area_Left
            // 
            this._MemoryListEditor_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MemoryListEditor_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._MemoryListEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MemoryListEditor_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MemoryListEditor_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._MemoryListEditor_Toolbars_Dock_Area_Left.Name = "_MemoryListEditor_Toolbars_Dock_Area_Left";
            this._MemoryListEditor_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 468);
            this._MemoryListEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _MemoryListEditor_Toolbars_Dock_Area_Right
            // 
            this._MemoryListEditor_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MemoryListEditor_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._MemoryListEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MemoryListEditor_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MemoryListEditor_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(337, 0);
            this._MemoryListEditor_Toolbars_Dock_Area_Right.Name = "_MemoryListEditor_Toolbars_Dock_Area_Right";
            this._MemoryListEditor_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 468);
            this._MemoryListEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _MemoryListEditor_Toolbars_Dock_Area_Top
            // 
            this._MemoryListEditor_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MemoryListEditor_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._MemoryListEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MemoryListEditor_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MemoryListEditor_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MemoryListEditor_Toolbars_Dock_Area_Top.Name = "_MemoryListEditor_Toolbars_Dock_Area_Top";
            this._MemoryListEditor_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(337, 0);
            this._MemoryListEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _MemoryListEditor_Toolbars_Dock_Area_Bottom
            // 
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 468);
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.Name = "_MemoryListEditor_Toolbars_Dock_Area_Bottom";
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(337, 0);
            this._MemoryListEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // btnAdd
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance4;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "PrintScreen";
            this.btnAdd.TabIndex = 677;
            this.btnAdd.TabStop = false;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // MemoryListEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(337, 468);
            this.Controls.Add(this.gridList);
            this.Controls.Add(this._MemoryListEditor_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MemoryListEditor_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MemoryListEditor_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MemoryListEditor_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Find;
            this.Name = "MemoryListEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List Editor";
            this.Theme = ValraLin.Data.Enums.Theme.Slim;
            this.Controls.SetChildIndex(this._MemoryListEditor_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._MemoryListEditor_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._MemoryListEditor_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._MemoryListEditor_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.gridList, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer


        private class ListItem
        {
            public ListItem(string itm)
            {
                this.Item = itm;
            }

            public string Item { get; set; }

        }

    }
}
