/*
 * Shows downloaded handset records in an editable grid, with a batch grid beside it that filters
 * those records. LoadData stores the DranovioData and binds its view, which lays out the grid for
 * handset 4 or for the other handset layout and binds the batch list. Ticking batches rebuilds the
 * column filters on the data grid. Toolbar and context-menu clicks go through
 * ToolbarsManager_ToolClick to remove rows, edit the layout, tick batches, or open a sheep-event
 * dialog whose result is raised through SheepAdded. Closing the form saves the grid layout and
 * offers to save data that has not been saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using Dranovio.Common;
using Dranovio.Data.Handset;
using Dranovio.Data.Sheep;
using Dranovio.Data.Sheep.EventHandlers;
using Dranovio.Reports;
using Dranovio.Sheep.TaggingItems;
using Dranovio.Sheep.ReplacementItems;
using Dranovio.Sheep.MovementOnItems;
using Dranovio.Sheep.MovementOffItems;
using Dranovio.Sheep.DeathItems;
using Dranovio.Sheep.InventoryItems;

namespace Dranovio.Handset
{
  public partial class frmHandset : SubForm, IDranovioForm
  {
    /// <summary>
    /// The three appearances are built once in the constructor and registered with gridBatch; the
    /// batch handlers switch the ActiveButton cell between them by reference.
    /// </summary>
    private readonly Infragistics.Win.Appearance activeApperance;
    private readonly Infragistics.Win.Appearance inactiveApperance;
    private readonly Infragistics.Win.Appearance hotTrackApperance;

    /// <summary>
    /// Null until LoadData runs; the layout, filter and batch handlers read it without a null
    /// check, so they depend on data having been loaded first.
    /// </summary>
    private DranovioData data;
    private BindingListView<DranovioBatch> batches;
    /// <summary>
    /// Starts true so closing the form before any load does not prompt; LoadData replaces it with
    /// the caller's isSaved value.
    /// </summary>
    private bool savedFlag;

    public event SheepAddedEventHandler SheepAdded;

    public frmHandset()
    {
      InitializeComponent();
      // Set true here so a form with nothing loaded counts as saved.
      savedFlag = true;

      FormIndex = 1;

      // LayoutGrid2 and LayoutGrid4 later replace this name with one specific to the handset type.
      gridData.LayoutName = "DranovioData";

      ////////////////////////////////////////////////////////////////////////
      //Create Appearances
      ////////////////////////////////////////////////////////////////////////

      activeApperance = new Infragistics.Win.Appearance
      {
        Key = "ActiveTrue",
        Image = ValraLin.Images.Size16x16.Normal.Tick,
        ImageHAlign = HAlign.Center,
        Cursor = Cursors.Hand
      };
      gridBatch.DisplayLayout.Appearances.Add(activeApperance);

      inactiveApperance = new Infragistics.Win.Appearance
      {
        Key = "ActiveFalse",
        ImageHAlign = HAlign.Center,
        Cursor = Cursors.Hand
      };
      gridBatch.DisplayLayout.Appearances.Add(inactiveApperance);

      hotTrackApperance = new Infragistics.Win.Appearance
      {
        Key = "ActiveHotTrack",
        Image = Common.Images.Size16x16.Normal.TickGrey,
        ImageHAlign = HAlign.Center,
        Cursor = Cursors.Hand
      };
      gridBatch.DisplayLayout.Appearances.Add(hotTrackApperance);
    }

    #region Interface Properties

    /// <summary>
    /// Each of these capability flags returns a constant true.
    /// </summary>
    public bool AllowDownload
    {
      get { return true; }
    }

    public bool AllowOpen
    {
      get { return true; }
    }

    public bool AllowSave
    {
      get { return true; }
    }

    public bool AllowPrintGrid
    {
      get { return true; }
    }

    public bool AllowPrintTags
    {
      get { return true; }
    }

    public override bool AllowExcelExport
    {
      get { return true; }
    }

    public override bool AllowChangeLayout
    {
      get { return true; }
    }

    #endregion

    #region Interface Methods

    public void Save()
    {
      SaveData(true);
    }

    public void PrintGrid()
    {
      gridData.PrintGrid("Tag-ie Software by Farm Matters");
    }

    public void PrintTags()
    {
      // Takes every row in gridData.Rows, not just the selected ones, and casts each Eartag cell
      // value to string.
      var eartags = gridData.Rows.Select(item => (string)item.GetCellValue("Eartag")).ToList();

      Create.Tags(eartags);
    }

    public override void ExcelExport()
    {
      gridData.ExcelExport();
    }

    public override void ChangeLayout()
    {
      // DefaultLayout is passed as a method, so the setup dialog builds its default with the
      // column set for the loaded handset type.
      using (var frm = new ValraLin.Grid.Layout.frmSetup(gridData, ftrData, DefaultLayout))
      {
        frm.ShowDialog();
      }
    }
    #endregion

    public void LoadData(DranovioData newData, bool isSaved)
    {
      // Runs before data is replaced, so the layout saved is the one for the previous data; on the
      // first load data is null and SaveLayout does nothing.
      SaveLayout();

      data = newData;

      // Binding the view raises gridData_InitializeLayout, which reads data.Handset and
      // data.GetBatches(), so data must be assigned before this line.
      gridData.DataSource = data.GetView();

      savedFlag = isSaved;
    }

    private void SaveData(bool confirm)
    {
      using (var frm = new frmSave())
      {
        // If the save dialog is cancelled, nothing is written and savedFlag keeps its old value.
        if (frm.ShowDialog() == DialogResult.OK)
        {
          DranovioData.Save(data, frm.SessionName);
          savedFlag = true;

          // Save passes true to confirm the save; the closing prompt passes false so no second
          // dialog appears.
          if (confirm)
          {
            MessageDialog.Show("Save", "Save Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
      }
    }

    private void SaveLayout()
    {
      if (data == null)
      {
        return;
      }

      LayoutManager.Save(gridData);
    }

    private void RemoveRows()
    {
      if (gridData.Selected.Rows.Count == 0)
      {
        return;
      }

      if (MessageDialog.Show("Remove Rows", $"Are you sure you want to remove the {gridData.Selected.Rows.Count} selected rows?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
          DialogResult.Yes)
      {
        return;
      }
      
      // Handset 4 rows are DranovioLine4 and every other handset's rows are DranovioLine2. A row of the
      // other type fails the cast.
      if (data.Handset == 4)
      {  
        // ToList copies the selected list objects before removal begins, so the loop does not
        // enumerate the selection while rows leave the data.
        foreach (var row in gridData.Selected.Rows.Cast<UltraGridRow>().Select(item => item.ListObject).ToList())
        {
          data.RemoveRow((DranovioLine4)row);
        }
      }
      else
      {  
        foreach (var row in gridData.Selected.Rows.Cast<UltraGridRow>().Select(item => item.ListObject).ToList())
        {
          data.RemoveRow((DranovioLine2)row);
        }
      }

      // The view is refreshed once after all removals rather than after each one.
      data.UpdateView();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      // The base handler runs first; after that, a form that never loaded data closes with no
      // layout save and no prompt.
      base.OnFormClosing(e);

      if (data == null)
      {
        return;
      }

      SaveLayout();

      // Saving is optional, and closing continues whether the user saves, declines or cancels the
      // save dialog.
      if (!savedFlag)
      {
        if (MessageDialog.Show("Tag-ie", $"You have not saved the downloaded data{Environment.NewLine}Would you like to save it now?", MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) == DialogResult.Yes)
        {
          SaveData(false);
        }
      }
    }

    #region HandSet2

    /// <summary>
    /// Picks the default column set by handset type: handset 4 gets the six batch columns, any
    /// other handset gets the tag, breed, lot and weight columns.
    /// </summary>
    public void DefaultLayout(BriteBex grid)
    {
      if (data.Handset == 4)
      {
        DefaultLayout4(grid);
        return;
      }

      DefaultLayout2(grid);
    }

    private void DefaultLayout2(BriteBex grid)
    {
      var layouts = new LayoutCollection();
      // Passing layouts.Count as the position puts columns in the order they are added, so Eartag
      // is at 0, ManagementTag at 1 and Weight at 4.
      layouts.Add("Eartag", false, layouts.Count, 135, "Eartag");
      layouts.Add("ManagementTag", false, layouts.Count, 95, "MTag");
      layouts.Add("Breed", false, layouts.Count, 90, "Breed");
      layouts.Add("LotNumber", false, layouts.Count, 100, "Lot Num");
      layouts.Add("Weight", false, layouts.Count, 80, "Weight");
      LayoutManager.Load(grid, layouts);
    }

    private void DefaultLayout4(BriteBex grid)
    {
      var layouts = new LayoutCollection();
      layouts.Add("Eartag", false, layouts.Count, 135, "Eartag");
      layouts.Add("Batch1", false, layouts.Count, 95, "Batch1");
      layouts.Add("Batch2", false, layouts.Count, 95, "Batch2");
      layouts.Add("Batch3", false, layouts.Count, 95, "Batch3");
      layouts.Add("Batch4", false, layouts.Count, 95, "Batch4");
      layouts.Add("Batch5", false, layouts.Count, 95, "Batch5");
      layouts.Add("Batch6", false, layouts.Count, 95, "Batch6");

      LayoutManager.Load(grid, layouts);
    }

    /// <summary>
    /// Called from gridData_InitializeLayout; like DefaultLayout, it branches on data.Handset being
    /// 4.
    /// </summary>
    public void LayoutGrid(BriteBex grid)
    {
      if (data.Handset == 4)
      {
        LayoutGrid4(grid);
        return;
      }
      LayoutGrid2(grid);
    }

    private void LayoutGrid2(BriteBex grid)
    {
      var band = grid.DisplayLayout.Bands[0];
      band.Override.RowSelectors = DefaultableBoolean.True;

      // LambDateOfBirth is shown through a plain text editor, and DateOfBirth gets
      // DateEditorDataFilter on its editor.
      band.Columns["LambDateOfBirth"].EditorComponent = new UltraTextEditor();
      band.Columns["DateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();

      // Two decimals are always shown, so 12.5 appears as 12.50 and 0.3 as 0.30.
      band.Columns["Weight"].Format = "#0.00";

      band.Columns["RamLambs"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["EweLambs"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["Fetus"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["DeadLambs"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["TagType"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["Weight"].CellAppearance.TextHAlign = HAlign.Right;

      // The layout name is set before loading so the stored layout for this handset type is used,
      // with DefaultLayout2 passed to LayoutManager.Load as the default builder.
      grid.LayoutName = "Dranovio2Data";
      LayoutManager.Load(grid, DefaultLayout2);
    }

    #endregion

    #region HandSet4

    private void LayoutGrid4(BriteBex grid)
    {
      var band = grid.DisplayLayout.Bands[0];
      band.Override.RowSelectors = DefaultableBoolean.True;

      // One text editor instance is shared by the four weight-date columns and Timestamp.
      var textEditor = new UltraTextEditor();
      band.Columns["Weight1Date"].EditorComponent = textEditor;
      band.Columns["Weight1Date"].Editor.DataFilter = new DateEditorDataFilter();

      band.Columns["Weight2Date"].EditorComponent = textEditor;
      band.Columns["Weight3Date"].EditorComponent = textEditor;
      band.Columns["Weight4Date"].EditorComponent = textEditor;
      band.Columns["Timestamp"].EditorComponent = textEditor;

      band.Columns["Weight1"].Format = "#0.00";
      band.Columns["Weight2"].Format = "#0.00";
      band.Columns["Weight3"].Format = "#0.00";
      band.Columns["Weight4"].Format = "#0.00";

      band.Columns["Weight1"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["Weight2"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["Weight3"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["Weight4"].CellAppearance.TextHAlign = HAlign.Right;

      band.Columns["FetusCount"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["EweLambs"].CellAppearance.TextHAlign = HAlign.Right;
      band.Columns["RamLambs"].CellAppearance.TextHAlign = HAlign.Right;

      // Handset 4 layouts are stored under their own name, so they stay apart from the handset 2
      // layout.
      grid.LayoutName = "Dranovio4Data";
      LayoutManager.Load(grid, DefaultLayout4);
    }

    #endregion

    #region Filters

    private void ftrData_FilterChanged(object sender, FilterChangeEventArgs e)
    {
      // The data filter goes to DranovioData rather than to the grid directly.
      data.Filter(e.FilterString);
    }

    private void ftrBatch_FilterChanged(object sender, FilterChangeEventArgs e)
    {
      // The batch filter is applied to the BindingListView that gridBatch is bound to.
      batches.Filter = e.FilterString;
    }

    private void UpdateBatchFilters()
    {
      // Or between columns means a row is kept when any single column filter matches.
      gridData.DisplayLayout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
      // Filters are rebuilt from scratch on each call; with no active batch none are added, so
      // every row shows again.
      gridData.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

      if (data.Handset == 4)
      {
        // For each active batch, an Equals condition on its index is added to all six batch index
        // columns. With active batches of Index 2 and 5, each column holds two conditions, and a
        // row whose Batch3Index is 5 stays visible.
        foreach (var batch in batches.Where(btch => btch.Active))
        {
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch1Index"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch1Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch2Index"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch2Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch3Index"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch3Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch4Index"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch4Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch5Index"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch5Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch6Index"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["Batch6Index"].FilterConditions.Add(FilterComparisionOperator.Equals, Convert.ToInt32(batch.Index));
        }
      }
      else
      {
        // For other handsets a row is matched by LotNumber equal to the batch name of an active
        // batch.
        foreach (var batch in batches.Where(btch => btch.Active))
        {
          gridData.DisplayLayout.Bands[0].ColumnFilters["LotNumber"].LogicalOperator = FilterLogicalOperator.Or;
          gridData.DisplayLayout.Bands[0].ColumnFilters["LotNumber"].FilterConditions.Add(FilterComparisionOperator.Equals, batch.BatchName);
        }
      }
      // The data view is refreshed so the new filters take effect.
      data.UpdateView();
    }

    #endregion

    #region Batch Events

    private void BatchSelectAll()
    {
      foreach (var row in gridBatch.Rows)
      {
        // Writing the Active cell updates the bound batch; FireInitializeRow then makes
        // gridBatch_InitializeRow swap the tick appearance.
        row.Cells["Active"].Value = true;
        row.Refresh(RefreshRow.FireInitializeRow);
      }

      // The batch view is refreshed before the filters are rebuilt, so UpdateBatchFilters reads
      // the new Active values.
      batches.UpdateView();
      UpdateBatchFilters();
    }

    private void BatchClearAll()
    {
      foreach (var row in gridBatch.Rows)
      {
        row.Cells["Active"].Value = false;
        row.Refresh(RefreshRow.FireInitializeRow);
      }

      batches.UpdateView();
      UpdateBatchFilters();
    }

    #endregion

    #region Sheep Events

    private List<string> Eartags()
    {
      // Only selected rows that are not filtered out are sent, so rows hidden by the batch or text
      // filters are skipped even if they are still selected.
      return gridData.Selected.Rows.Cast<UltraGridRow>().Where(row => !row.IsFilteredOut).Select(row => (string)row.GetCellValue("Eartag")).ToList();
    }

    private void SheepTagging()
    {
      // The event is raised only when the dialog returns OK and a handler is attached; a cancelled
      // dialog produces no event. The other sheep-event methods follow the same pattern.
      using (var frm = new frmAddTagging(Eartags()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (SheepAdded != null)
          {
            SheepAdded(this, new SheepAddedEventArgs { SheepEvent = frm.Tagging });
          }
        }
      }
    }

    private void SheepReplacement()
    {
      using (var frm = new frmAddReplacement(Eartags()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (SheepAdded != null)
          {
            SheepAdded(this, new SheepAddedEventArgs { SheepEvent = frm.Replacement });
          }
        }
      }
    }

    private void SheepMovementOn()
    {
      using (var frm = new frmAddMovementOn(Eartags()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (SheepAdded != null)
          {
            SheepAdded(this, new SheepAddedEventArgs { SheepEvent = frm.MovementOn });
          }
        }
      }
    }

    private void SheepMovementOff()
    {
      using (var frm = new frmAddMovementOff(Eartags()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (SheepAdded != null)
          {
            SheepAdded(this, new SheepAddedEventArgs { SheepEvent = frm.MovementOff });
          }
        }
      }
    }

    private void SheepDeath()
    {
      using (var frm = new frmAddDeath(Eartags()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (SheepAdded != null)
          {
            SheepAdded(this, new SheepAddedEventArgs { SheepEvent = frm.Death });
          }
        }
      }
    }

    private void SheepInventory()
    {
      // Unlike the other sheep events, the inventory dialog receives no eartags from the grid.
      using (var frm = new frmAddInventory())
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          if (SheepAdded != null)
          {
            SheepAdded(this, new SheepAddedEventArgs { SheepEvent = frm.Inventory });
          }
        }
      }
    }

    #endregion

    #region Grid Events

    private void gridData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // The grid layout is set first, and the filter strip is then attached to gridData.
      LayoutGrid(gridData);

      ftrData.Grid = gridData;

      // The batch list is rebuilt from data each time the data grid's layout is initialised, and
      // the field and gridBatch's source are assigned together.
      gridBatch.DataSource = batches = new BindingListView<DranovioBatch>(data.GetBatches());
    }

    private void gridData_ClickCell(object sender, ClickCellEventArgs e)
    {
    }

    #endregion

    #region Batch grid Events

    private void gridBatch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];

      // The unbound column is added only if it is missing, so running this handler again does not
      // try to add it twice.
      if (!band.Columns.Exists("ActiveButton"))
      {
        band.Columns.Add("ActiveButton", " ");
      }
      // I'm using an empty class as there is no "empty" type I could use to ensure the columns display consistant on each row.
      band.Columns["ActiveButton"].DataType = typeof(EmptyType);

      // Active and Index stay bound for the filter code but are hidden; ActiveButton stands in for
      // Active on screen.
      band.Columns["Active"].Hidden = true;
      band.Columns["Index"].Hidden = true;

      band.Columns["ActiveButton"].Header.VisiblePosition = 0;

      band.Columns["BatchName"].Header.VisiblePosition = 1;
      band.Columns["BatchName"].Header.Caption = "Batch Name";

      
      band.Columns["ActiveButton"].Width = 32;
      
      e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      // With selection colouring off, a selected batch row does not hide the tick appearance.
      e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

      ftrBatch.Grid = gridBatch;
    }

    private void gridBatch_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      var batchData = (DranovioBatch)e.Row.ListObject;
      // Runs for each row as it is bound and again after each FireInitializeRow refresh, keeping
      // the icon in step with the batch's Active value.
      e.Row.Cells["ActiveButton"].Appearance = batchData.Active ? activeApperance : inactiveApperance;
    }

    private void gridBatch_ClickCell(object sender, ClickCellEventArgs e)
    {
      // Clicks on any other cell, such as the batch name, do nothing.
      if (e.Cell.Column.Key != "ActiveButton")
      {
        return;
      }

      // This local data is the clicked batch and hides the form's data field inside this method.
      var data = (DranovioBatch)e.Cell.Row.ListObject;
      // Clicking toggles Active; FireInitializeRow then resets the icon, and RefreshDisplay
      // repaints the row.
      e.Cell.Row.Cells["Active"].Value = !data.Active;
      e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
      e.Cell.Row.Refresh(RefreshRow.RefreshDisplay);

      // The data grid's filters are rebuilt after every single toggle.
      UpdateBatchFilters();
    }

    private void gridBatch_MouseEnterElement(object sender, UIElementEventArgs e)
    {
      if (!(e.Element is CellUIElement)) { return; }
      var cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
      if (cell == null) { return; }
      // Active batches keep their tick while hovered; only an inactive ActiveButton cell shows the
      // grey tick. The cast assumes Active always holds a bool.
      if ((bool)cell.Row.GetCellValue("Active")) { return; }
      if (cell.Column.Key != "ActiveButton") { return; }

      cell.Appearance = hotTrackApperance;
    }

    private void gridBatch_MouseLeaveElement(object sender, UIElementEventArgs e)
    {
      if (!(e.Element is CellUIElement)) { return; }
      var cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
      if (cell == null) { return; }
      if ((bool)cell.Row.GetCellValue("Active")) { return; }
      if (cell.Column.Key != "ActiveButton") { return; }

      // Restores the blank appearance that inactive rows get from gridBatch_InitializeRow.
      cell.Appearance = inactiveApperance;
    }

    #endregion

    #region Toolbar Events

    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Every tool whose key starts with Sheep is blocked in read-only mode, while the grid and
      // batch tools still work.
      if (e.Tool.Key.StartsWith("Sheep") && Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
        return;
      // Keys with no case here do nothing.
      switch (e.Tool.Key)
      {
        case "RemoveRows":
          RemoveRows();
          break;

        case "GridSetup":
          ChangeLayout();
          break;

        case "BatchSelectAll":
          BatchSelectAll();
          break;

        case "BatchClearAll":
          BatchClearAll();
          break;

        case "SheepTagging":
          SheepTagging();
          break;

        case "SheepReplacement":
          SheepReplacement();
          break;

        case "SheepMovementOn":
          SheepMovementOn();
          break;

        case "SheepMovementOff":
          SheepMovementOff();
          break;

        case "SheepDeath":
          SheepDeath();
          break;

        case "SheepInventory":
          SheepInventory();
          break;
      }
    }

    #endregion
    
  }
}
