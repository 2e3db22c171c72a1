/*
 * An UltraGrid subclass that adds editing, selection, printing and export helpers. Entering edit
 * mode selects the cell's whole text, and row deletion is cancelled unless AllowRowDelete is set.
 * Selection helpers work on the top-level Rows collection. Printing and exporting each open a
 * dialog first and stop unless it returns OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Controls.DrawFilters;
using ValraLin.Print.Reports;
using MessageBox = System.Windows.Forms.MessageBox;

namespace ValraLin.Grid
{
    public class BriteBex : UltraGrid
    {
        public BriteBex()
        {
            LayoutName = string.Empty;
            AllowRowDelete = false;

            DrawFilter = new NoFocusRect();
        }

        [DefaultValue("")]
        public string LayoutName { get; set; }

        [DefaultValue(false)]
        public bool AllowRowDelete { get; set; }

        [Obsolete("Use band", false)]
        public ColumnsCollection Columns
        {
            // Only the first band's columns are returned; columns of child bands must be reached
            // through DisplayLayout.Bands.
            get { return DisplayLayout.Bands[0].Columns; }
        }

        protected override void OnAfterEnterEditMode()
        {
            base.OnAfterEnterEditMode();

            var cell = ActiveCell;
            var editor = cell.EditorResolved;
            // An editor with selectable text gets all of its text selected, so typing replaces the
            // value. Otherwise only a NumberEditor hosted in an UltraControlContainerEditor is
            // handled, and any other editor keeps its selection.
            if (editor.SupportsSelectableText)
            {
                editor.SelectionStart = 0;
                editor.SelectionLength = editor.TextLength;
            }
            else
            {
                var ctl = (cell.Column.EditorComponent as UltraControlContainerEditor)?.EditingControl as Controls.NumberEditors.NumberEditor;
                ctl?.SelectAll();
            }
        }

        protected override void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
        {
            base.OnBeforeRowsDeleted(e);
            // This runs after the base handler, so a false AllowRowDelete cancels the deletion even
            // if no handler set Cancel; a Cancel set by a handler is kept.
            if (!AllowRowDelete) e.Cancel = true;
        }

        public Appearance CreateAppearance(Color colour, HAlign alignment)
        {
            // Each call adds a new appearance to the layout's collection instead of reusing one,
            // and the result can be shared by any cells or rows of this grid.
            var appearance = DisplayLayout.Appearances.Add();
            appearance.BackColor = colour;
            appearance.TextHAlign = alignment;

            return appearance;
        }

        /// <summary>
        /// Select specific row
        /// </summary>
        public UltraGridRow SelectRow(Func<UltraGridRow, bool> predicate)
        {
            // Only top-level rows are searched and the first match wins. With no match, null is
            // returned and the current selection is left untouched.
            var res = Rows.FirstOrDefault(predicate);
            if (res == null) return null;

            // The selection is cleared first so the match becomes the only selected row, and it is
            // also made the active row.
            Selected.Rows.Clear();
            res.Selected = true;
            res.Activate();

            return res;
        }

        /// <summary>
        /// Select all displayed non grouping rows
        /// </summary>
        public void SelectAll()
        {
            // Adds to the existing selection without clearing it, and leaves out filtered-out rows
            // and group-by rows.
            Selected.Rows.AddRange(Rows.GetFilteredInNonGroupByRows());
        }

        public void PrintGrid()
        {
            PrintGrid(string.Empty);
        }

        public void PrintGrid(string title)
        {
            using (var setup = new Print.frmSetup())
            {
                // The setting object is taken from the setup dialog before it opens and is passed
                // to the report builder. The report is only built and run inside the delegate
                // handed to the preview.
                var setting = setup.Setup;
                setup.Title = title;
                if (setup.ShowDialog() != DialogResult.OK) return;
                ValraLin.Print.Preview.PreviewReport(() =>
                {
                    var report = Print.PrintManager.Report(this, setting);
                    return report.RunReport();
                }, false);
            }
        }

        public void ExcelExport()
        {
            using (var dlg = new SaveFileDialog
            {
                DefaultExt = "xls",
                Filter = "Microsoft Excel File (*.xls)|*.xls|All Files (*.*)|*.*",
                Title = "Export Grid to Excel"
            })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;

                using (var exporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter())
                {
                    // The workbook gets one worksheet, made the selected sheet. The exporter
                    // writes the grid into it before the workbook is saved to the chosen path.
                    var workBook = new Infragistics.Documents.Excel.Workbook();
                    workBook.Worksheets.Add("Export Grid");
                    workBook.WindowOptions.SelectedWorksheet = workBook.Worksheets["Export Grid"];
                    exporter.Export(this, workBook);
                    workBook.Save(dlg.FileName);
                }

                // Answering Yes opens the saved file through the shell with the program registered
                // for its extension.
                if (MessageDialog.Show("Excel Export Complete", "Would you like to open the exported Excel file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
            }
        }

        public void PdfExport()
        {
            using (var dlg = new SaveFileDialog
            {
                DefaultExt = "pdf",
                Filter = "PDF (*.pdf)|*.pdf|All Files (*.*)|*.*",
                Title = "Export Grid to PDF"
            })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;

                using (var exporter = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter())
                {
                    exporter.Export(this, dlg.FileName, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.PDF);
                }

                if (MessageDialog.Show("PDF Export Complete", "Would you like to open the exported PDF file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(dlg.FileName);
                }
            }
        }

        public void ClearSorting()
        {
            // Only the first band's sort columns are cleared, and rows are then reloaded from the
            // data source.
            DisplayLayout.Bands[0].SortedColumns.Clear();
            Rows.Refresh(RefreshRow.ReloadData);
        }
    }
}
