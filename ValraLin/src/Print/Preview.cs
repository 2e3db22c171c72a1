/*
 * Shows a maximized print-preview window that builds an ActiveReports SectionReport on a
 * background worker and then displays it. The constructors store the report-building delegate and,
 * optionally, a connection factory, and they hook one of two DoWork handlers. OnLoad reshapes the
 * viewer toolbar, and OnShown starts the worker. The completion handler then either uncovers the
 * viewer with the finished document or shows an error panel. In demo mode the print item is hidden
 * and print and export return early. Otherwise Word, Excel and PDF buttons are added and routed
 * through the toolbar's ItemClicked handler.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using static ValraLin.Data.Logs;

#endregion

namespace ValraLin.Print
{
    public class Preview : Form
    {
        /// <summary>
        /// Invoked on the worker thread, not the UI thread; its returned report becomes the
        /// viewer's document.
        /// </summary>
        Func<SectionReport> function;
        /// <summary>
        /// Only set by the constructors that wire previewWorker_DoDbWork, which is the only place
        /// it is called.
        /// </summary>
        Func<CyvirenConnection> dbConnection;
        /// <summary>
        /// Stays null until the worker completes without error; Print_Click checks this to ignore
        /// clicks made before then.
        /// </summary>
        SectionReport report;
        /// <summary>
        /// Kept so Error_DoubleClick can copy the failure text to the clipboard.
        /// </summary>
        Exception _error = null;
        bool isDemo = false;

        private IContainer components = null;
        private GrapeCity.ActiveReports.Viewer.Win.Viewer viewer;
        private Label lblTopLine;
        private UltraPanel pnlGenerating;
        private PictureBox picLoading;
        protected UltraFormattedLinkLabel lblDemo;
        private UltraPanel pnlFormHeader;
        private UltraFormattedLinkLabel lblHeader;
        private UltraPictureBox picMotif;
        protected UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        protected UltraFormattedLinkLabel lblLoading;
        private UltraPanel pnlError;
        protected UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private PictureBox picError;
        private BackgroundWorker previewWorker;

        /// <summary>
        /// Does not show the form; PreviewReport calls Show after construction. The worker only
        /// runs the delegate.
        /// </summary>
        public Preview(Func<SectionReport> function, string newone, bool isDemo = false)
        {
            this.InitializeComponent();
            this.function = function;
            this.isDemo = isDemo;

            this.picMotif.Image = Images.Size32x32.Normal.Printer;
            this.picLoading.Image = Images.Size48x48.Animation.Loading;

            this.previewWorker.DoWork += this.previewWorker_DoWork;
        }

        /// <summary>
        /// Variant for reports that need a database connection open while the delegate runs.
        /// </summary>
        public Preview(Func<SectionReport> function, Func<CyvirenConnection> dbConnection, string newone, bool isDemo = false)
        {
            this.InitializeComponent();
            this.function = function;
            this.dbConnection = dbConnection;
            this.isDemo = isDemo;

            this.picMotif.Image = Images.Size32x32.Normal.Printer;
            this.picLoading.Image = Images.Size48x48.Animation.Loading;

            this.previewWorker.DoWork += this.previewWorker_DoDbWork;
        }

        /// <summary>
        /// Unlike the newer constructors, this one calls Show itself, so the form appears as soon
        /// as it is constructed.
        /// </summary>
        [Obsolete("Use static function instead", false)]
        public Preview(Func<SectionReport> function, bool isDemo = false)
        {
            this.InitializeComponent();
            this.function = function;
            this.isDemo = isDemo;

            this.picMotif.Image = Images.Size32x32.Normal.Printer;
            this.picLoading.Image = Images.Size48x48.Animation.Loading;

            this.previewWorker.DoWork += this.previewWorker_DoWork;

            this.Show();
        }

        [Obsolete("Use static function instead", false)]
        public Preview(Func<SectionReport> function, Func<CyvirenConnection> dbConnection, bool isDemo = false)
        {
            this.InitializeComponent();
            this.function = function;
            this.dbConnection = dbConnection;
            this.isDemo = isDemo;

            this.picMotif.Image = Images.Size32x32.Normal.Printer;
            this.picLoading.Image = Images.Size48x48.Animation.Loading;

            this.previewWorker.DoWork += this.previewWorker_DoDbWork;

            this.Show();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Icon = Images.Icons.Manager.Preview;

            this.picError.Image = Images.Other.Normal.ErrorIcon88x88;

            // Toolbar items below are looked up by their string names; each name must exist in the
            // viewer's toolbar, because the indexer returns null for an unknown name and the next
            // member access would throw.
            this.viewer.Toolbar.ToolStrip.BackColor = Color.FromArgb(247, 248, 251);

            ToolStripItem tsbPrintItem = this.viewer.Toolbar.ToolStrip.Items["tsbPrint"];
            tsbPrintItem.Text = "Print";
            tsbPrintItem.Image = Images.Size16x16.Normal.Print;
            tsbPrintItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            this.viewer.Toolbar.ToolStrip.Items["tsbToogleSidebar"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsSep1"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsbHistoryBack"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsbHistoryForward"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsSep9"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsbRefresh"].Visible = false;
            this.viewer.Toolbar.ToolStrip.Items["tsSep6"].Visible = false;

            // Demo mode hides the Print item, shows the red banner and adds no export buttons, so
            // ToolStrip_ItemClicked never sees an export name.
            if (isDemo)
            {
                tsbPrintItem.Visible = false;
                this.lblDemo.Visible = true;
            }
            else
            {
                this.viewer.Toolbar.ToolStrip.Items.Add(new ToolStripButton()
                {
                    Name = "tsbWordExport",
                    DisplayStyle = ToolStripItemDisplayStyle.Image,
                    Image = Images.Size32x32.Normal.Writer,
                    Text = "Word",
                });
                this.viewer.Toolbar.ToolStrip.Items.Add(new ToolStripButton()
                {
                    Name = "tsbExcelExport",
                    DisplayStyle = ToolStripItemDisplayStyle.Image,
                    Image = Images.Size32x32.Normal.Spreadsheet,
                    Text = "Excel",
                });
                this.viewer.Toolbar.ToolStrip.Items.Add(new ToolStripButton()
                {
                    Name = "tsbPdfExport",
                    DisplayStyle = ToolStripItemDisplayStyle.Image,
                    Image = Images.Size32x32.Normal.Pdf,
                    Text = "PDF",
                });
            }

            this.viewer.Toolbar.ToolStrip.ItemClicked += this.ToolStrip_ItemClicked;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Paints the form, with the "Generating Report" panel on top, before the worker
            // starts, so the user sees it during generation.
            this.Refresh();

            // OnShown fires once per form, so the worker is never started while already busy.
            this.previewWorker.RunWorkerAsync();
        }

        void previewWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = this.function();
        }

        void previewWorker_DoDbWork(object sender, DoWorkEventArgs e)
        {
            // The connection is opened before the delegate runs and is disposed by the using block
            // as soon as the delegate returns or throws. The connection is not passed to the
            // delegate.
            using (CyvirenConnection clientConnection = this.dbConnection())
            {
                clientConnection.Open();
                e.Result = this.function();
            }
        }

        /// <summary>
        /// Raised on the UI thread, so it can touch controls. The error branch must return before
        /// reading e.Result, because Result throws when Error is set.
        /// </summary>
        void previewWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Error.Add(e.Error);
                this._error = e.Error;
                this.pnlError.Visible = true;
                // pnlError sits below pnlGenerating in z-order, so the generating panel must be
                // hidden for the error panel to show.
                this.pnlGenerating.Visible = false;
                return;
            }

            // The delegate must return a non-null report, because its Document is read on the next
            // line.
            this.report = (SectionReport)e.Result;
            this.viewer.Document = this.report.Document;

            this.viewer.Toolbar.ToolStrip.Visible = true;

            this.viewer.ReportViewer.ViewType = GrapeCity.Viewer.Common.Model.ViewType.Continuous;

            // The generating panel fills the same area as the viewer and lies above it, so hiding
            // it reveals the document.
            this.pnlGenerating.Visible = false;
        }
        #region Event Handlers

        /// <summary>
        /// Wired to the error panel, its text label and its picture, so a double-click on any of
        /// them copies the full exception text, including the stack trace.
        /// </summary>
        void Error_DoubleClick(object sender, EventArgs e)
        {
            if (this._error != null)
            {
                Clipboard.SetText(this._error.ToString());
            }
        }
        /// <summary>
        /// Wired to the header's printer picture rather than to the toolbar.
        /// </summary>
        void Print_Click(object sender, EventArgs e)
        {
            if (this.isDemo || this.report == null)
                return;

            this.viewer.Document.Print(true, false, true);
        }

        /// <summary>
        /// Whichever filter the user picks, the file is written by RtfExport; the filter index is
        /// never read.
        /// </summary>
        void WordExport()
        {
            if (this.isDemo)
                return;

            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Title = "Export to Word or Text File";
                saveDialog.AddExtension = true;
                saveDialog.DefaultExt = "doc";
                saveDialog.Filter = "Microsoft Word (*.doc)|*.doc|Rich Text File (*.rtf)|*.rtf|Text Document (*.txt)|*.txt|All Files (*.*)|*.*";

                // Cancelling the dialog writes nothing.
                if (saveDialog.ShowDialog() != DialogResult.OK)
                    return;

                using (RtfExport export = new RtfExport())
                {
                    export.Export(this.viewer.Document, saveDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as WordExport, writing the viewer's current document through
        /// XlsExport.
        /// </summary>
        void ExcelExport()
        {
            if (this.isDemo)
                return;

            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Title = "Export to Excel";
                saveDialog.AddExtension = true;
                saveDialog.DefaultExt = "xls";
                saveDialog.Filter = "Microsoft Excel (*.xls)|*.xls|All Files (*.*)|*.*";

                if (saveDialog.ShowDialog() != DialogResult.OK)
                    return;

                using (XlsExport export = new XlsExport())
                {
                    export.Export(this.viewer.Document, saveDialog.FileName);
                }
            }
        }

        /// <summary>
        /// The local PdfExport type inside this method refers to the ActiveReports exporter, not to
        /// this method.
        /// </summary>
        void PdfExport()
        {
            if (this.isDemo)
                return;

            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Title = "Export to PDF";
                saveDialog.AddExtension = true;
                saveDialog.DefaultExt = "pdf";
                saveDialog.Filter = "Adobe PDF (*.pdf)|*.pdf|All Files (*.*)|*.*";

                if (saveDialog.ShowDialog() != DialogResult.OK)
                    return;

                using (PdfExport export = new PdfExport())
                {
                    export.Export(this.viewer.Document, saveDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Names are compared ordinally. Built-in viewer items such as Print match no branch, so
        /// nothing happens here for them.
        /// </summary>
        void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string name = e.ClickedItem.Name;
            if (name.Equals("tsbWordExport"))
            {
                this.WordExport();
            }
            else if (name.Equals("tsbExcelExport"))
            {
                this.ExcelExport();
            }
            else if (name.Equals("tsbPdfExport"))
            {
                this.PdfExport();
            }
        }

        #endregion

        #region Static Function

        /// <summary>
        /// Shows the form non-modally, so the call returns at once while the report is still being
        /// generated.
        /// </summary>
        public static void PreviewReport(Func<SectionReport> function, bool isDemo = false)
        {
            new Preview(function, "", isDemo).Show();
        }

        public static void PreviewReport(Func<SectionReport> function, Func<CyvirenConnection> dbConnection, bool isDemo = false)
        {
            new Preview(function, dbConnection, "", isDemo).Show();
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added earlier sit higher in z-order, and docking is laid out in reverse add
        /// order. As a result, pnlFormHeader docks to the top first, lblTopLine sits under it, and
        /// lblDemo and pnlGenerating cover the viewer.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance demoAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance generatingAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance waitAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance loadingAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance errorPanelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance errorTextAppearance = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Preview));
            this.viewer = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.lblTopLine = new Label();
            this.lblDemo = new UltraFormattedLinkLabel();
            this.pnlGenerating = new UltraPanel();
            this.ultraFormattedLinkLabel3 = new UltraFormattedLinkLabel();
            this.lblLoading = new UltraFormattedLinkLabel();
            this.picLoading = new PictureBox();
            this.pnlFormHeader = new UltraPanel();
            this.lblHeader = new UltraFormattedLinkLabel();
            this.picMotif = new UltraPictureBox();
            this.pnlError = new UltraPanel();
            this.ultraFormattedLinkLabel2 = new UltraFormattedLinkLabel();
            this.picError = new PictureBox();
            this.previewWorker = new BackgroundWorker();
            this.pnlGenerating.ClientArea.SuspendLayout();
            this.pnlGenerating.SuspendLayout();
            ((ISupportInitialize)this.picLoading).BeginInit();
            this.pnlFormHeader.ClientArea.SuspendLayout();
            this.pnlFormHeader.SuspendLayout();
            this.pnlError.ClientArea.SuspendLayout();
            this.pnlError.SuspendLayout();
            ((ISupportInitialize)this.picError).BeginInit();
            this.SuspendLayout();
            // 
            // viewer
            // 
            this.viewer.BackColor = Color.White;
            this.viewer.CurrentPage = 0;
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Location = new Point(0, 49);
            this.viewer.Name = "viewer";
            this.viewer.PreviewPages = 0;
            this.viewer.Sidebar.ParametersPanel.ContextMenu = null;
            this.viewer.Sidebar.ParametersPanel.Width = 200;
            this.viewer.Sidebar.SearchPanel.ContextMenu = null;
            this.viewer.Sidebar.SearchPanel.Width = 200;
            this.viewer.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.viewer.Sidebar.ThumbnailsPanel.Width = 200;
            this.viewer.Sidebar.ThumbnailsPanel.Zoom = 0.1;
            this.viewer.Sidebar.TocPanel.ContextMenu = null;
            this.viewer.Sidebar.TocPanel.Expanded = true;
            this.viewer.Sidebar.TocPanel.Text = "Table Of Contents";
            this.viewer.Sidebar.TocPanel.Width = 200;
            this.viewer.Sidebar.Width = 200;
            this.viewer.Size = new Size(792, 517);
            this.viewer.TabIndex = 0;
            // 
            // lblTopLine
            // 
            this.lblTopLine.BackColor = Color.Silver;
            this.lblTopLine.Dock = DockStyle.Top;
            this.lblTopLine.Location = new Point(0, 48);
            this.lblTopLine.Name = "lblTopLine";
            this.lblTopLine.Size = new Size(792, 1);
            this.lblTopLine.TabIndex = 2;
            // 
            // lblDemo
            // 
            this.lblDemo.Anchor = AnchorStyles.Bottom;
            demoAppearance.BackColor = Color.White;
            demoAppearance.FontData.Name = "Arial";
            this.lblDemo.Appearance = demoAppearance;
            this.lblDemo.Location = new Point(228, 504);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Padding = new Size(15, 0);
            this.lblDemo.Size = new Size(336, 32);
            this.lblDemo.StyleSetName = "DialogPanel";
            this.lblDemo.TabIndex = 109;
            this.lblDemo.TabStop = true;
            this.lblDemo.UseAppStyling = false;
            this.lblDemo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDemo.Value = "<p style=\"text-align:Center;\"><span style=\"color:Red;\"><span style=\"font-weight:bold;\">Demonstration Version</span><br/>To print &amp; export reports purchase a full subscription</span><br/></p>";
            this.lblDemo.Visible = false;
            // 
            // pnlGenerating
            // 
            generatingAppearance.BackColor = Color.White;
            this.pnlGenerating.Appearance = generatingAppearance;
            this.pnlGenerating.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlGenerating.ClientArea.Controls.Add(this.lblLoading);
            this.pnlGenerating.ClientArea.Controls.Add(this.picLoading);
            this.pnlGenerating.Dock = DockStyle.Fill;
            this.pnlGenerating.Location = new Point(0, 49);
            this.pnlGenerating.Name = "pnlGenerating";
            this.pnlGenerating.Size = new Size(792, 517);
            this.pnlGenerating.TabIndex = 14;
            this.pnlGenerating.UseAppStyling = false;
            this.pnlGenerating.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            waitAppearance.BackColor = Color.White;
            waitAppearance.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel3.Appearance = waitAppearance;
            this.ultraFormattedLinkLabel3.Location = new Point(8, 94);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new Size(15, 0);
            this.ultraFormattedLinkLabel3.Size = new Size(776, 16);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel3.TabIndex = 115;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = "<p style=\"text-align:Center;\"><span style=\"font-style:italic; font-size:7pt;\">Please Wait...</span></p>";
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            loadingAppearance.BackColor = Color.White;
            loadingAppearance.FontData.Name = "Arial";
            loadingAppearance.TextVAlignAsString = "Bottom";
            this.lblLoading.Appearance = loadingAppearance;
            this.lblLoading.Location = new Point(8, 62);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Padding = new Size(15, 0);
            this.lblLoading.Size = new Size(776, 32);
            this.lblLoading.StyleSetName = "DialogPanel";
            this.lblLoading.TabIndex = 114;
            this.lblLoading.TabStop = true;
            this.lblLoading.UseAppStyling = false;
            this.lblLoading.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblLoading.Value = "<p style=\"text-align:Center;\"><span style=\"font-family:Arial; font-size:10pt;\">Generating Report<br/></span></p>";
            // 
            // picLoading
            // 
            this.picLoading.Anchor = AnchorStyles.Top;
            this.picLoading.Location = new Point(372, 118);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new Size(48, 48);
            this.picLoading.TabIndex = 110;
            this.picLoading.TabStop = false;
            // 
            // pnlFormHeader
            // 
            this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlFormHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlFormHeader.Dock = DockStyle.Top;
            this.pnlFormHeader.Location = new Point(0, 0);
            this.pnlFormHeader.Name = "pnlFormHeader";
            this.pnlFormHeader.Size = new Size(792, 48);
            this.pnlFormHeader.StyleSetName = "DialogFooter";
            this.pnlFormHeader.TabIndex = 674;
            // 
            // lblHeader
            // 
            headerAppearance.FontData.Name = "Arial";
            this.lblHeader.Appearance = headerAppearance;
            this.lblHeader.Dock = DockStyle.Fill;
            this.lblHeader.Location = new Point(48, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new Size(15, 0);
            this.lblHeader.Size = new Size(744, 48);
            this.lblHeader.StyleSetName = "PrintScreen";
            this.lblHeader.TabIndex = 101;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Print Preview</span>";
            // 
            // picMotif
            // 
            this.picMotif.BorderShadowColor = Color.Empty;
            this.picMotif.Cursor = Cursors.Hand;
            this.picMotif.Dock = DockStyle.Left;
            this.picMotif.Location = new Point(0, 0);
            this.picMotif.Name = "picMotif";
            this.picMotif.Size = new Size(48, 48);
            this.picMotif.StyleSetName = "PrintScreen";
            this.picMotif.TabIndex = 676;
            this.picMotif.Click += this.Print_Click;
            // 
            // pnlError
            // 
            this.pnlError.Anchor = AnchorStyles.Top;
            errorPanelAppearance.BackColor = Color.White;
            this.pnlError.Appearance = errorPanelAppearance;
            this.pnlError.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlError.ClientArea.Controls.Add(this.picError);
            this.pnlError.Location = new Point(260, 136);
            this.pnlError.Name = "pnlError";
            this.pnlError.Size = new Size(272, 216);
            this.pnlError.TabIndex = 675;
            this.pnlError.UseAppStyling = false;
            this.pnlError.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlError.Visible = false;
            this.pnlError.DoubleClick += this.Error_DoubleClick;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            errorTextAppearance.BackColor = Color.White;
            errorTextAppearance.FontData.Name = "Arial";
            errorTextAppearance.TextVAlignAsString = "Bottom";
            this.ultraFormattedLinkLabel2.Appearance = errorTextAppearance;
            this.ultraFormattedLinkLabel2.Location = new Point(8, 104);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new Size(15, 0);
            this.ultraFormattedLinkLabel2.Size = new Size(256, 96);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 114;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.UseAppStyling = false;
            this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.DoubleClick += this.Error_DoubleClick;
            // 
            // picError
            // 
            this.picError.Location = new Point(92, 8);
            this.picError.Name = "picError";
            this.picError.Size = new Size(88, 88);
            this.picError.TabIndex = 110;
            this.picError.TabStop = false;
            this.picError.DoubleClick += this.Error_DoubleClick;
            // 
            // previewWorker
            // 
            this.previewWorker.RunWorkerCompleted += this.previewWorker_RunWorkerCompleted;
            // 
            // Preview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(792, 566);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.pnlGenerating);
            this.Controls.Add(this.pnlError);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.lblTopLine);
            this.Controls.Add(this.pnlFormHeader);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "Preview";
            this.Text = "Print Preview";
            this.WindowState = FormWindowState.Maximized;
            this.pnlGenerating.ClientArea.ResumeLayout(false);
            this.pnlGenerating.ResumeLayout(false);
            ((ISupportInitialize)this.picLoading).EndInit();
            this.pnlFormHeader.ClientArea.ResumeLayout(false);
            this.pnlFormHeader.ResumeLayout(false);
            this.pnlError.ClientArea.ResumeLayout(false);
            this.pnlError.ResumeLayout(false);
            ((ISupportInitialize)this.picError).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
