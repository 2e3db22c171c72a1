/*
 * Shows every sheep event in one grid, built on frmEventGeneric, and lets the user add, view or
 * edit, and undo events, and print reports from a context menu. OnLoad loads all events into
 * mSource and wraps that list in a BindingListView as MainList. The add and edit dialogs put their
 * results into mSource, and UpdateView then refreshes the grid. Toolbar clicks reach
 * Toolbars_ToolClick, which first passes the key to the base ToolClick and then runs the add and
 * report actions here. ContextMenuPrep enables the edit and AML1 items only when exactly one row
 * is selected.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using ValraLin.Grid.Layout;
using Dranovio.Data;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using Dranovio.Data.Sheep.Enums;
using Dranovio.Sheep.TaggingItems;
using Dranovio.Sheep.ReplacementItems;
using Dranovio.Sheep.MovementOnItems;
using Dranovio.Sheep.MovementOffItems;
using Dranovio.Sheep.DeathItems;
using Dranovio.Sheep.InventoryItems;
using Dranovio.Reports;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Dranovio.Common;
using Dranovio.Common.Restrictions;
using Infragistics.Win.Misc;

namespace Dranovio.Sheep.EventItems
{
    /// <summary>
    /// Meets IDranovioForm through the Allow flags and the Save, PrintGrid and PrintTags members
    /// below.
    /// </summary>
    public class frmEvent : frmEventGeneric, IDranovioForm
    {

        public frmEvent()
        {
            InitializeComponent();
            this.FormIndex = 2;
        }

        public bool AllowDownload => true;

        public bool AllowOpen => true;

        /// <summary>
        /// Saving is turned off for this form, which matches the empty Save body below.
        /// </summary>
        public bool AllowSave => false;

        public bool AllowPrintGrid => true;

        /// <summary>
        /// Tag printing is turned off, which matches the empty PrintTags body.
        /// </summary>
        public bool AllowPrintTags => false;

        public override bool AllowBatching => false;


        /// <summary>
        /// Works on exactly one selected row. The EventType integer picks which factory reloads the
        /// full record by EventId and which edit dialog opens. On OK, the edited object replaces
        /// its entry in mSource, and Cancel leaves the entry as it was.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }
            // An event type not listed here falls to default, so no dialog opens, but UpdateView
            // still runs after the switch.
            switch (SelectedObject().EventType)
            {
                case (int)EventType.Tagging:
                    using (frmEditTagging frm = new frmEditTagging(TaggingFactory.Load(SelectedObject().EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(frm.Tagging);
                        }
                    }
                    break;
                case (int)EventType.Death:
                    using (frmEditDeath frm = new frmEditDeath(DeathFactory.Load(SelectedObject().EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(frm.Death);
                        }
                    }
                    break;
                case (int)EventType.Replacement:
                    using (frmEditReplacement frm = new frmEditReplacement(TagReplacementFactory.Load(SelectedObject().EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(frm.Replacement);
                        }
                    }
                    break;
                case (int)EventType.MovementOn:
                    using (frmEditMovementOn frm = new frmEditMovementOn(MovementOnFactory.Load(SelectedObject().EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(frm.MovementOn);
                        }
                    }
                    break;
                case (int)EventType.MovementOff:
                    using (frmEditMovementOff frm = new frmEditMovementOff(MovementOffFactory.Load(SelectedObject().EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(frm.MovementOff);
                        }
                    }
                    break;
                case (int)EventType.Inventory:
                    using (frmEditInventory frm = new frmEditInventory(InventoryFactory.Load(SelectedObject().EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            mSource.Replace(frm.Inventory);
                        }
                    }
                    break;
                default:
                    break;
            }
            // Runs after every branch, including Cancel and default, so the grid is refreshed even
            // when nothing changed.
            UpdateView();

        }

        /// <summary>
        /// Does nothing in a read-only session, with no selection or if the user answers No.
        /// </summary>
        protected override void DeleteItem()
        {
            if (Authorisation.IsReadOnly())
                return;

            if (!AnySelectedRows())
            {
                return;
            }
            if (MessageDialog.Show("Delete Event", "Are you sure you want to delete the selected events?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The selection is copied to a list before the work starts, so the set of events and
            // the count shown afterwards stay fixed.
            var delete = SelectedObjects().ToList();
            if (LoadingForm.Run(
                () =>
                {

                    // All deletions share this one connection, and Commit is reached only if no
                    // event's Delete or Update throws first.
                    using (CyvirenConnection conn = Db.Farm.Connection.DbConnection)
                    {
                        conn.Open(true);

                        foreach (Data.Sheep.Event e in delete)
                        {

                            // Each event runs Delete followed by Update, and both happen before
                            // the single Commit after the loop.
                            e.Delete();
                            e.Update();

                        }
                        conn.Commit();
                    }

                },
                "Deleting Events"))
            {
                // Runs only when LoadingForm.Run returns true. For example, with 3 rows selected
                // the message reads "The 3 selected events have been deleted".
                UpdateView();
                MessageDialog.Show("Delete Event", $"The {delete.Count} selected events have been deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Left empty, and AllowSave reports false.
        /// </summary>
        public void Save()
        {

        }

        /// <summary>
        /// Prints through the base form's Print.
        /// </summary>
        public void PrintGrid()
        {
            this.Print();
        }

        public void PrintTags()
        {

        }
        /// <summary>
        /// Lets other code append an event to this grid's list and refresh the view.
        /// </summary>
        public void AddEvent(Data.Sheep.Event evnt)
        {
            mSource.Add(evnt);
            UpdateView();
        }

        /// <summary>
        /// Each add method follows the same pattern: the dialog gets a new empty string list, and
        /// on OK its new object is appended to mSource and the grid refreshes. On Cancel nothing
        /// changes.
        /// </summary>
        private void AddTagging()
        {
            using (frmAddTagging frm = new frmAddTagging(new List<string>()))

            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add(frm.Tagging);
                    UpdateView();
                }
            }
        }

        private void AddReplacement()
        {
            // Same add pattern as AddTagging, using the replacement dialog.
            using (frmAddReplacement frm = new frmAddReplacement(new List<string>()))

            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add(frm.Replacement);
                    UpdateView();
                }
            }
        }

        private void AddMovementOn()
        {
            // Same add pattern, using the movement-on dialog.
            using (frmAddMovementOn frm = new frmAddMovementOn(new List<string>()))

            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add(frm.MovementOn);
                    UpdateView();
                }
            }
        }

        private void AddMovementOff()
        {
            // Same add pattern, using the movement-off dialog.
            using (frmAddMovementOff frm = new frmAddMovementOff(new List<string>()))

            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add(frm.MovementOff);
                    UpdateView();
                }
            }
        }

        private void AddDeath()
        {
            // Same add pattern, using the death dialog.
            using (frmAddDeath frm = new frmAddDeath(new List<string>()))

            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add(frm.Death);
                    UpdateView();
                }
            }
        }

        private void AddInventory()
        {
            // Unlike the other add dialogs, the inventory dialog takes no list argument.
            using (frmAddInventory frm = new frmAddInventory())

            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add(frm.Inventory);
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Uses the same guards as the PrintAml1 item in ContextMenuPrep, so an AML1 is produced
        /// only for a single MovementOff row. That event is reloaded by EventId and passed to
        /// Create.Aml1.
        /// </summary>
        private void PrintAml1()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }
            if (SelectedObject().EventType != (int)EventType.MovementOff)
            {
                return;
            }
            Create.Aml1(MovementOffFactory.Load(SelectedObject().EventId));
        }


        /// <summary>
        /// Passing lo.Count as the position puts the columns in the order they are added: EventDate
        /// at 0, EventType 1, Holding 2, Qty 3 and Breed 4, with the given widths and captions.
        /// </summary>
        protected override void DefaultLayout(BriteBex grd)
        {
            LayoutCollection lo = new LayoutCollection();

            lo.Add("EventDate", false, lo.Count, 95, "Event Date");
            lo.Add("EventType", false, lo.Count, 120, "Event Type");
            lo.Add("Holding", false, lo.Count, 200, "Holding");
            lo.Add("Qty", false, lo.Count, 80, "Qty");
            lo.Add("Breed", false, lo.Count, 145, "Breed");

            LayoutManager.Load(grd, lo);
        }
        /// <summary>
        /// The EventType and Holding columns get value lists built from their pairs, so each cell's
        /// stored value maps to display text.
        /// </summary>
        protected override void FormatGrid(BriteBex grd)
        {
            UltraGridBand band = grd.DisplayLayout.Bands[0];
            band.Columns["EventType"].CreateValueList(EventType.ValuePairs());
            band.Columns["Holding"].CreateValueList(HoldingFactory.ValuePairs());


            //adjust the EventDate tics to be less specific as no important information is contained
            UltraTextEditor mEditor = new UltraTextEditor();
            band.Columns["EventDate"].EditorComponent = mEditor;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();

            // Qty is right-aligned.
            band.Columns["Qty"].CellAppearance.TextHAlign = HAlign.Right;

        }

        /// <summary>
        /// base.OnLoad runs first. mSource must be loaded before MainList wraps it, because the
        /// add, edit and AddEvent paths all change mSource itself.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            heading = "All Events ";
            mSource = EventFactory.LoadAll();


            MainList = new BindingListView<Data.Sheep.Event>(mSource);
            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// The base preparation runs first, and then this code overrides the enabled state of two
        /// items. For example, two selected rows disable both items, while one Tagging row enables
        /// Edit but not Print AML1.
        /// </summary>
        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();
            Toolbars.Tools["EditItem"].SharedProps.Enabled = SelectedRowCount() == 1;
            // The && short-circuits, so SelectedObject is called only when exactly one row is
            // selected.
            Toolbars.Tools["PrintAml1"].SharedProps.Enabled = SelectedRowCount() == 1 && SelectedObject().EventType == (int)EventType.MovementOff;

        }

        /// <summary>
        /// ToolClick runs for every key before the read-only check, so only the add dialogs handled
        /// here are blocked in a read-only session.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            if (e.Tool.Key.StartsWith("Add") && Authorisation.IsReadOnly())
                return;
            // Keys not listed, such as EditItem, DeleteItem and GridSetup, hit default and do
            // nothing in this switch. HoldingRegister needs no selection.
            switch (e.Tool.Key)
            {

                case "AddTagging":
                    AddTagging();
                    break;
                case "AddReplacement":
                    AddReplacement();
                    break;
                case "AddMovementOn":
                    AddMovementOn();
                    break;
                case "AddMovementOff":
                    AddMovementOff();
                    break;
                case "AddDeath":
                    AddDeath();
                    break;
                case "AddInventory":
                    AddInventory();
                    break;
                case "PrintAml1":
                    PrintAml1();
                    break;
                case "HoldingRegister":
                    Create.HoldingRegister();
                    break;
                default:
                    break;
            }
        }


        #region Form Designer Generated Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not when called
            // from a finaliser.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds every menu tool defined in InitializeComponent, and its ToolClick event is wired
        /// to Toolbars_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        /// <summary>
        /// The four dock areas, for the top, bottom, left and right edges, are bound to Toolbars
        /// and take no space, since one dimension of each is 0.
        /// </summary>
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        /// <summary>
        /// A 1-pixel-high divider docked at the top, styled by the CustomControlDivider style set.
        /// </summary>
        private UltraLabel lblTop;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this.lblTop = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmEventGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            PopupMenuTool _PopupMenu = new PopupMenuTool("GridMenu");
            _PopupMenu.SharedPropsInternal.Caption = "GridMenu";

            PopupMenuTool popupMenuTool10 = new PopupMenuTool("Events");
            ButtonTool editItem = new ButtonTool("EditItem");
            popupMenuTool10.InstanceProps.IsFirstInGroup = true;
            ButtonTool buttonTool1 = new ButtonTool("GridSetup");
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            // Setup menu lines
            _PopupMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            editItem,
            popupMenuTool10,
            new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management"),
            new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports"),
            buttonTool1});


            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.FontData.BoldAsString = "True";
            ButtonTool buttonTool10 = new ButtonTool("EditItem");
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool10.SharedPropsInternal.Caption = "View/Edit Event...";

            ButtonTool editItem2 = new ButtonTool("DeleteItem");
            editItem2.SharedPropsInternal.Caption = "Undo Event...";

            ButtonTool buttonTool2 = new ButtonTool("GridSetup");
            buttonTool2.SharedPropsInternal.Caption = "Grid Setup...";

            PopupMenuTool popupMenuTool11 = new PopupMenuTool("Management");
            ButtonTool deleteItem = new ButtonTool("DeleteItem");

            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            deleteItem});
            popupMenuTool11.SharedPropsInternal.Caption = "Management";

            PopupMenuTool popupMenuTool9 = new PopupMenuTool("Reports");
            ButtonTool printAml1 = new ButtonTool("PrintAml1");
            
            ButtonTool holdingRegister = new ButtonTool("HoldingRegister");
            holdingRegister.InstanceProps.IsFirstInGroup = true;

            popupMenuTool9.SharedPropsInternal.Caption = "Reports";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            printAml1,
            holdingRegister});

            ButtonTool buttonTool3 = new ButtonTool("HoldingRegister");
            buttonTool3.SharedPropsInternal.Caption = "Holding Register...";

            PopupMenuTool popupMenuTool2 = new PopupMenuTool("Events");
            ButtonTool addTagging = new ButtonTool("AddTagging");
            ButtonTool addReplacement = new ButtonTool("AddReplacement");
            ButtonTool addMovementOn = new ButtonTool("AddMovementOn");
            ButtonTool addMovementOff = new ButtonTool("AddMovementOff");
            ButtonTool addDeath = new ButtonTool("AddDeath");
            ButtonTool addInventory = new ButtonTool("AddInventory");
            addInventory.InstanceProps.IsFirstInGroup = true;

            popupMenuTool2.SharedPropsInternal.Caption = "Events";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addTagging,
            addReplacement,
            addMovementOn,
            addMovementOff,
            addDeath,
            addInventory});

            ButtonTool addTagging2 = new ButtonTool("AddTagging");
            addTagging2.SharedPropsInternal.Caption = "Tagging...";

            ButtonTool addDeath2 = new ButtonTool("AddDeath");
            addDeath2.SharedPropsInternal.Caption = "Death...";

            ButtonTool addReplacement2 = new ButtonTool("AddReplacement");
            addReplacement2.SharedPropsInternal.Caption = "Tag Replacement...";

            ButtonTool addMovementOn2 = new ButtonTool("AddMovementOn");
            addMovementOn2.SharedPropsInternal.Caption = "Movement On...";

            ButtonTool addMovementOff2 = new ButtonTool("AddMovementOff");
            addMovementOff2.SharedPropsInternal.Caption = "Movement Off...";

            ButtonTool addInventory2 = new ButtonTool("AddInventory");
            addInventory2.SharedPropsInternal.Caption = "Annual Inventory...";

            ButtonTool printAml12 = new ButtonTool("PrintAml1");
            printAml12.SharedPropsInternal.Caption = "Print AML1...";

            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _PopupMenu,
            buttonTool10,
            editItem2,
            buttonTool2,
            popupMenuTool11,
            popupMenuTool9,
            buttonTool3,
            popupMenuTool2,
            addTagging2,
            addDeath2,
            addReplacement2,
            addMovementOn2,
            addMovementOff2,
            addInventory2,
            printAml12});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            // Set locaiton of the label
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            // size of the control
            this.lblTop.Size = new System.Drawing.Size(924, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 6;
            // 
            // frmEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmEvent";
            this.Text = "Events";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.Controls.SetChildIndex(this.lblTop, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }//cls
}//ns
