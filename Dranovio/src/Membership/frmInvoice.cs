/*
 * Loads invoices on a background worker once the dialog is first shown, binds them to a grid, and
 * prints an invoice when its print cell is clicked. OnShown starts the worker, Loader_DoWork fills
 * the invoices list off the UI thread, and Loader_RunWorkerCompleted binds that list to the grid
 * and sets the header. The layout handler adds an icon column and a calculated total column, hides
 * every other field and makes all cells read-only. Rows still owing money are tinted. The form
 * refuses to close while the worker is still running.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;

using ValraLin;
using Images = ValraLin.Images;
using ValraLin.Data.Binding;

using ValraLin.Forms;
using ValraLin.Data;

using ValraLin.Grid;
using ValraLin.Controls;
using Infragistics.Win.CalcEngine;


namespace Dranovio.Membership
{
    public class frmInvoice : BaseDialog
    {
        #region Windows form designer support

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected BriteBex gridMain;
        private UltraCalcManager GridCalcManager;
        private DialogSectionHeader hdrPedigree;
        private BackgroundWorker loadWorker;
        #endregion



        /// <summary>
        /// Written by Loader_DoWork on the worker thread and read only in Loader_RunWorkerCompleted
        /// on the UI thread. It stays null until a load succeeds.
        /// </summary>
        private List<Data.Subscription.FmInvoice> invoices;
        /// <summary>
        /// Created only after a successful load. It is the grid's data source, so each grid row's
        /// ListObject is an FmInvoice.
        /// </summary>
        private BindingListView<Data.Subscription.FmInvoice> invoicesView;



        #region Constructors
        public frmInvoice()
        {
            InitializeComponent();

            // Plain title until the load completes and may add the first address line.
            SetHeader("Invoices");
        }
        #endregion

        #region Overrides
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Cleared in Loader_RunWorkerCompleted whether the load succeeded or failed.
            Status = "Loading";

            // Shown is raised only on the first display, so the worker is started once.
            // RunWorkerAsync would throw if it were already busy.
            loadWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is cancelled outright, not deferred. The user must close again after loading
            // ends, and the completion handler never runs against a closed form.
            if(loadWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Print the Invoice.
        /// </summary>
        /// <param name="invoice">The invoice to be printed.</param>
        private void PrintInvoice(Data.Subscription.FmInvoice invoice)
        {
            Reports.Create.Invoicing(invoice);
        }

        /// <summary>
        /// Load the invoices.
        /// </summary>
        private void Loader_DoWork(object sender, DoWorkEventArgs e)
        {
            // The using block disposes the connection even if LoadInvoices throws. The exception
            // then reaches Loader_RunWorkerCompleted as e.Error.
            using(Data.Membership.InvoiceConnection invoiceConnection = new Data.Membership.InvoiceConnection())
            {
                invoiceConnection.LoadInvoices();

                // ToList gives the form its own list, which is still usable after the connection
                // is disposed.
                invoices = invoiceConnection.Invoices.Invoices.ToList();
            }
        }

        /// <summary>
        /// Notify if an error has occurred and update the display controls.
        /// </summary>
        private void Loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = string.Empty;
            if(e.Error != null)
            {
                // On failure nothing is bound, so the grid stays empty and invoicesView stays
                // null.
                NotifyError(e.Error);
            }
            else
            {
                invoicesView = new BindingListView<Data.Subscription.FmInvoice>(invoices);
                // Binding triggers gridMain_InitializeLayout, then gridMain_InitializeRow for each
                // row. Only the first invoice's address feeds the header. For example, "12 High
                // St" + NewLine + "Town" gives the subtitle "12 High St", and an address without a
                // line break gives the plain title.
                gridMain.DataSource = invoicesView;

                // Set the header caption.
                if(invoices.Count > 0 && invoices[0].Address.Contains(Environment.NewLine))
                {
                    // Set the header with the first address line.
                    SetHeader("Invoices", invoices[0].Address.Substring(0, invoices[0].Address.IndexOf(Environment.NewLine)));
                }
                else
                {
                    // Set the plain header.
                    SetHeader("Invoices");
                }
            }
        }


        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The TotalAmount formula is evaluated by this calc manager. Without it the total
            // column would show no values.
            gridMain.CalcManager = GridCalcManager;

            // Band 0 holds the FmInvoice rows; no other band is configured.
            UltraGridBand workingBand = e.Layout.Bands[0];

            // An unbound column with no data, used only to show the print icon that
            // gridMain_ClickCell reacts to.
            workingBand.Columns.Add("Print", string.Empty);
            workingBand.Columns["Print"].CellAppearance.Image = Images.Size16x16.Normal.Print;
            workingBand.Columns["Print"].CellAppearance.ImageHAlign = HAlign.Center;

            // Add the combination column.
            workingBand.Columns.Add("TotalAmount", string.Empty);
            // Worked example: Amount 100 and Vat 20 give a total of 120. The value is calculated,
            // not read from the invoice.
            workingBand.Columns["TotalAmount"].Formula = "[Amount]+[Vat]";

            // Hide all columns.
            workingBand.ColumnsHidden(true);

            // Show the required columns.
            workingBand.Columns["InvoiceDate"].Hidden = false;
            // Together with InvoiceDate these seven are the only visible columns, so any other
            // property of the invoice type stays hidden.
            workingBand.Columns["InvoiceNumber"].Hidden = false;
            workingBand.Columns["Description"].Hidden = false;
            workingBand.Columns["Amount"].Hidden = false;
            workingBand.Columns["Vat"].Hidden = false;
            workingBand.Columns["TotalAmount"].Hidden = false;
            workingBand.Columns["Print"].Hidden = false;

            workingBand.Columns["InvoiceDate"].StaticWidth(100);
            workingBand.Columns["InvoiceNumber"].StaticWidth(80);
            workingBand.Columns["Description"].Width = 135;
            workingBand.Columns["Amount"].StaticWidth(80);
            workingBand.Columns["Vat"].StaticWidth(80);
            workingBand.Columns["TotalAmount"].StaticWidth(80);
            workingBand.Columns["Print"].StaticWidth(24);

            // The "c" format shows values as currency in the current culture.
            workingBand.Columns["Amount"].Format = "c";
            workingBand.Columns["Vat"].Format = "c";
            workingBand.Columns["TotalAmount"].Format = "c";

            // Set the column order.
            workingBand.Columns["InvoiceDate"].Header.VisiblePosition = 1;
            workingBand.Columns["InvoiceNumber"].Header.VisiblePosition = 2;
            workingBand.Columns["Description"].Header.VisiblePosition = 3;
            workingBand.Columns["Amount"].Header.VisiblePosition = 4;
            workingBand.Columns["Vat"].Header.VisiblePosition = 5;
            workingBand.Columns["TotalAmount"].Header.VisiblePosition = 6;
            workingBand.Columns["Print"].Header.VisiblePosition = 7;

            // Override the column headers.
            workingBand.Columns["InvoiceDate"].Header.Caption = "Invoice Date";
            workingBand.Columns["InvoiceNumber"].Header.Caption = "Invoice No";
            workingBand.Columns["Description"].Header.Caption = "Description";
            workingBand.Columns["Amount"].Header.Caption = "Amount";
            workingBand.Columns["Vat"].Header.Caption = "VAT";
            workingBand.Columns["TotalAmount"].Header.Caption = "Total";
            workingBand.Columns["Print"].Header.Caption = string.Empty;

            workingBand.Columns["TotalAmount"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            workingBand.Columns["Amount"].CellAppearance.TextHAlign = HAlign.Right;
            workingBand.Columns["Vat"].CellAppearance.TextHAlign = HAlign.Right;
            workingBand.Columns["TotalAmount"].CellAppearance.TextHAlign = HAlign.Right;

            // NoEdit blocks editing but still lets cells be clicked, which the Print column
            // depends on.
            workingBand.Columns["InvoiceDate"].CellActivation = Activation.NoEdit;
            workingBand.Columns["InvoiceNumber"].CellActivation = Activation.NoEdit;
            workingBand.Columns["Description"].CellActivation = Activation.NoEdit;
            workingBand.Columns["Amount"].CellActivation = Activation.NoEdit;
            workingBand.Columns["Vat"].CellActivation = Activation.NoEdit;
            workingBand.Columns["TotalAmount"].CellActivation = Activation.NoEdit;
            workingBand.Columns["Print"].CellActivation = Activation.NoEdit;

            workingBand.Columns["InvoiceDate"].TabStop = false;
            workingBand.Columns["InvoiceNumber"].TabStop = false;
            workingBand.Columns["Description"].TabStop = false;
            workingBand.Columns["Amount"].TabStop = false;
            workingBand.Columns["Vat"].TabStop = false;
            workingBand.Columns["TotalAmount"].TabStop = false;
            workingBand.Columns["Print"].TabStop = false;

            // Set the sort order.
            workingBand.Columns["InvoiceDate"].SortIndicator = SortIndicator.Ascending;

            // The hand cursor marks Print as the one clickable cell.
            workingBand.Columns["Print"].CellAppearance.Cursor = Cursors.Hand;

            // Disable column moving.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            // Disable column swapping.
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;

            // Auto-fit the display.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            BriteBex workingGrid = (BriteBex)sender;

            if(e.Button == MouseButtons.Right)
            {
                // The ?. yields null when no element is under the point. GetContext yields null
                // over headers or empty space, so both cases fall through the check below.
                UltraGridRow gridRow = (UltraGridRow)workingGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

                // Check if a record was found.
                if(gridRow != null)
                {
                    // Make sure the clicked record is the one the context menu will effect.
                    if(!gridRow.Selected)
                    {
                        // Remove any selected records.
                        workingGrid.Selected.Rows.Clear();
                    }

                    // Select the row.
                    gridRow.Selected = true;
                    // Activating the row as well keeps the active row and the selection on the
                    // same invoice.
                    workingGrid.ActiveRow = gridRow;
                }
            }
        }


        private void gridMain_AfterSortChange(object sender, BandEventArgs e)
        {
            UltraGrid workingGrid = (UltraGrid)sender;

            // Check if there are any rows to manipulate.
            if(workingGrid.Rows.Count == 0)
            {
                // An empty grid has no Rows[0] to activate.
                return;
            }

            // Remove any previously selected rows.
            workingGrid.Selected.Rows.Clear();

            // Set the active row to be the first row.
            workingGrid.Rows[0].Activate();
        }

        /// <summary>
        /// Every deletion is cancelled, whatever its source, so the bound invoice list never loses
        /// rows through the grid.
        /// </summary>
        private void gridMain_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Disable the deletion of rows by shortcut key.
            e.Cancel = true;
        }

        private void gridMain_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Print invoice if print icon clicked.
            if(e.Cell.Column.Key == "Print")
            {
                // Any other cell just selects its row, because CellClickAction is RowSelect.
                PrintInvoice((Data.Subscription.FmInvoice)e.Cell.Row.ListObject);
            }
        }

        private void gridMain_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs when a row is created and again when it is refreshed, so the colour follows the
            // current values.
            Data.Subscription.FmInvoice invoice = (Data.Subscription.FmInvoice)e.Row.ListObject;

            // Owed is Amount + Vat, covered is Paid + CreditNote. Example: 100 + 20 = 120 against
            // 50 + 50 = 100 gives pink. A paid total of 120, or an overpaid one, gives white.
            e.Row.CellAppearance.BackColor = (invoice.Amount + invoice.Vat > invoice.Paid + invoice.CreditNote) ? Color.FromArgb(255, 181, 181) : Color.White;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components owns GridCalcManager, so this disposes it with the form.
            if(disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance ultraGridBaseDisplayLayoutGridGroupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraGridBaseGroupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraGridBaseDisplayLayoutGridGroupByBoxPromptAppearance = new Infragistics.Win.Appearance();
            gridMain = new ValraLin.Grid.BriteBex();
            GridCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(components);
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            loadWorker = new System.ComponentModel.BackgroundWorker();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridCalcManager)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 421);
            pnlButtons.Size = new System.Drawing.Size(723, 48);
            // 
            // gridMain
            // 
            gridMain.CalcManager = GridCalcManager;
            gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBaseDisplayLayoutGridGroupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            ultraGridBaseDisplayLayoutGridGroupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            ultraGridBaseDisplayLayoutGridGroupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridBaseDisplayLayoutGridGroupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            gridMain.DisplayLayout.GroupByBox.Appearance = ultraGridBaseDisplayLayoutGridGroupByBoxAppearance;
            ultraGridBaseGroupByBoxAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = ultraGridBaseGroupByBoxAppearance;
            gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBaseDisplayLayoutGridGroupByBoxPromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            ultraGridBaseDisplayLayoutGridGroupByBoxPromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            ultraGridBaseDisplayLayoutGridGroupByBoxPromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            ultraGridBaseDisplayLayoutGridGroupByBoxPromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            gridMain.DisplayLayout.GroupByBox.PromptAppearance = ultraGridBaseDisplayLayoutGridGroupByBoxPromptAppearance;
            gridMain.DisplayLayout.MaxColScrollRegions = 1;
            gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            gridMain.LayoutName = null;
            gridMain.Location = new System.Drawing.Point(0, 72);
            gridMain.Name = "gridMain";
            gridMain.Size = new System.Drawing.Size(723, 349);
            gridMain.TabIndex = 110;
            gridMain.Text = "grid1";
            gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridMain_InitializeLayout);
            gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(gridMain_InitializeRow);
            gridMain.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(gridMain_BeforeRowsDeleted);
            gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridMain_ClickCell);
            gridMain.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(gridMain_AfterSortChange);
            gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(gridMain_MouseUp);
            // 
            // GridCalcManager
            // 
            GridCalcManager.ContainingControl = this;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 48);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(723, 24);
            hdrPedigree.TabIndex = 648;
            hdrPedigree.Title = "Invoices";
            // 
            // loadWorker
            // 
            loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(Loader_DoWork);
            loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Loader_RunWorkerCompleted);
            // 
            // frmInvoice
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(723, 469);
            Controls.Add(gridMain);
            Controls.Add(hdrPedigree);
            Name = "frmInvoice";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Invoices";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(hdrPedigree, 0);
            Controls.SetChildIndex(gridMain, 0);
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GridCalcManager)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
