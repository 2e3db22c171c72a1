/*
 * Builds an ActiveReports section report at run time that prints the filtered rows of an
 * Infragistics grid as a table. The constructor sizes the page from the settings. It then places
 * the columns left to right in the grid's visible-position order: each gets a header cell, a bound
 * data cell and, if grid lines are on, grid lines, and a report field is registered under each
 * column key. During the run, FetchData copies one grid row per call into those fields. The
 * BeforePrint handlers even out cell heights within each band, and footer text boxes count records
 * per page, as a running count and in total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;

namespace ValraLin.Grid.Print
{
    public class rptGrid : GrapeCity.ActiveReports.SectionReport
    {
        #region Public
        public rptGrid(UltraGrid grid, PrintSettings settings, IEnumerable<UltraGridColumn> cols)
        {
            InitializeComponent();

            // Scales everything to the chosen font against a 12pt base: a 9pt font gives ratio
            // 0.75 and a row height of 0.22 × 0.75 = 0.165 inches.
            float ratio = settings.Font.SizeInPoints / 12F;
            float height = 0.22F * ratio;
            // The rows to print are collected once here; FetchData walks this list by index
            // through record.
            this.rows = grid.Rows.GetFilteredInNonGroupByRows().ToList();
            this.settings = settings;
            this.record = 0;

            this.PageSettings.Margins.Top = settings.MarginTop;
            this.PageSettings.Margins.Left = settings.MarginLeft;
            this.PageSettings.Margins.Right = settings.MarginRight;
            this.PageSettings.Margins.Bottom = settings.MarginBottom;
            // Orientation 0 means portrait and any other value gives landscape; PrintWidth is the
            // paper width less both side margins, e.g. 8.27 − 0.5 − 0.5 = 7.27 inches.
            if (settings.Orientation == 0)
            {
                this.PrintWidth = PrintManager.PortraitWidth - PageSettings.Margins.Left - PageSettings.Margins.Right;
                this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            }
            else
            {
                this.PrintWidth = PrintManager.LandscapeWidth - PageSettings.Margins.Left - PageSettings.Margins.Right;
                this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            }

            // Only an exactly empty title collapses the report header, so no blank band is printed
            // above the table.
            if (settings.Title == string.Empty)
                reportHeader1.Height = 0.0F;

            // Keeps the page number label flush with the right edge of the printable width, 0.05
            // inch in.
            lblPageNumbers.Left = this.PrintWidth - lblPageNumbers.Width - 0.05F;
            txtTitle.Width = this.PrintWidth - 0.05F;
            txtTitle.Text = settings.Title;
            // Replaces the designer text with the software name and the time this report object
            // was built, not the time it prints.
            lblFooter.Text = string.Format("Report produced by {0} - {1}", ValraLin.Data.SoftwareId.ToString(ValraLin.Data.UserProfile.Instance.SoftwareId), DateTime.Now.ToString("dd/MM/yyyy HH:mm"));

            // The settings font overrides the designer styles on the title and every footer
            // control.
            txtTitle.Font = settings.Font;
            lblFooter.Font = settings.Font;
            lblPageNumbers.Font = settings.Font;
            lblPage.Font = settings.Font;
            lblRunning.Font = settings.Font;
            lblTotal.Font = settings.Font;
            txtPage.Font = settings.Font;
            txtRunning.Font = settings.Font;
            txtTotal.Font = settings.Font;

            float dpi;
            // Reads the screen's horizontal DPI through a throwaway form so that column widths in
            // pixels can be turned into report inches.
            using (System.Windows.Forms.Form f = new System.Windows.Forms.Form())
            {
                dpi = f.CreateGraphics().DpiX;
            }

            // Left border at x = 0, one copy in the header band and one in the detail band;
            // AnchorBottom lets it stretch when the band grows.
            if (settings.GridLines)
            {
                Line line = new Line();
                line.X1 = 0.0F;
                line.X2 = 0.0F;
                line.Y1 = 0.0F;
                line.Y2 = height;
                line.LineWeight = 1.0F;
                line.LineColor = settings.GridLineColour;
                line.AnchorBottom = true;
                this.pageHeader.Controls.Add(line);

                Line line2 = new Line();
                line2.X1 = 0.0F;
                line2.X2 = 0.0F;
                line2.Y1 = 0.0F;
                line2.Y2 = height;
                line2.LineWeight = 1.0F;
                line2.LineColor = settings.GridLineColour;
                line2.AnchorBottom = true;
                this.detail.Controls.Add(line2);
            }

            float left = 0.0F;
            // left is the running x position in inches, growing as each column is placed.
            foreach (UltraGridColumn column in cols.OrderBy(item => item.Header.VisiblePosition))
            {
                // The check runs before a column is placed, so a column that starts inside the
                // print width is added whole even if it runs past the edge, and every later column
                // is dropped.
                if (left > this.PrintWidth)
                    break;
                // Pixels to inches, widened by 1.2 and scaled by the font ratio: a 120 px column
                // at 96 DPI with a 12pt font gives 120 / 96 × 1.2 = 1.5 inches.
                float width = ((float)column.Width / dpi) * 1.2F * ratio;

                TextBox txtHeader = new TextBox();
                txtHeader.Location = new PointF(left, 0.0F);
                txtHeader.Size = new SizeF(width, height);
                txtHeader.Font = settings.Font;
                txtHeader.ForeColor = settings.ForeColor;
                txtHeader.Text = column.Header.Caption;
                // Header cells always get this fixed fill, whatever the settings.
                txtHeader.BackColor = Color.FromArgb(255, 230, 230);
                this.pageHeader.Controls.Add(txtHeader);

                // The field name is the column key; the data text box below binds to it, and
                // FetchData looks the row's cell up by this name.
                this.Fields.Add(column.Key);

                TextBox txtData = new TextBox();
                txtData.DataField = column.Key;
                txtData.Location = new PointF(left, 0.0F);
                txtData.Size = new SizeF(width, height);
                txtData.Font = settings.Font;
                txtData.ForeColor = settings.ForeColor;
                txtData.OutputFormat = column.Format;
                txtData.WrapMode = settings.WordWrap ? WrapMode.WordWrap : WrapMode.NoWrap;
                // The cell background copies the grid column's colour only when the settings ask
                // for it.
                if (settings.ShowColumnColour)
                    txtData.BackColor = column.CellAppearance.BackColor;

                // Only right and centre alignment carry over from the grid; every other alignment
                // prints left.
                switch (column.CellAppearance.TextHAlign)
                {
                    case Infragistics.Win.HAlign.Right:
                        txtData.Alignment = TextAlignment.Right;
                        break;
                    case Infragistics.Win.HAlign.Center:
                        txtData.Alignment = TextAlignment.Center;
                        break;
                    default:
                        txtData.Alignment = TextAlignment.Left;
                        break;
                }

                this.detail.Controls.Add(txtData);

                // Advances by the box width so the next column starts where this one ends.
                left += txtData.Width;

                // Right border of this column, again in both bands.
                if (settings.GridLines)
                {
                    Line vline = new Line();
                    vline.X1 = left;
                    vline.X2 = left;
                    vline.Y1 = 0.0F;
                    vline.Y2 = height;
                    vline.LineWeight = 1.0F;
                    vline.LineColor = settings.GridLineColour;
                    vline.AnchorBottom = true;
                    this.pageHeader.Controls.Add(vline);

                    Line vline2 = new Line();
                    vline2.X1 = left;
                    vline2.X2 = left;
                    vline2.Y1 = 0.0F;
                    vline2.Y2 = height;
                    vline2.LineWeight = 1.0F;
                    vline2.LineColor = settings.GridLineColour;
                    vline2.AnchorBottom = true;
                    this.detail.Controls.Add(vline2);
                }
            }

            // Horizontal rules span only the placed columns, from 0 to left: a top edge on the
            // header, and a bottom edge on both the header and each detail row.
            if (settings.GridLines)
            {
                Line line = new Line();
                line.X1 = 0.0F;
                line.X2 = left;
                line.Y1 = 0.0F;
                line.Y2 = 0.0F;
                line.LineColor = settings.GridLineColour;
                line.AnchorBottom = false;
                this.pageHeader.Controls.Add(line);

                Line line2 = new Line();
                line2.X1 = 0.0F;
                line2.X2 = left;
                line2.Y1 = height;
                line2.Y2 = height;
                line2.LineColor = settings.GridLineColour;
                line2.AnchorBottom = true;
                this.pageHeader.Controls.Add(line2);

                Line line3 = new Line();
                line3.X1 = 0.0F;
                line3.X2 = left;
                line3.Y1 = height;
                line3.Y2 = height;
                line3.LineColor = settings.GridLineColour;
                line3.AnchorBottom = true;
                this.detail.Controls.Add(line3);
            }

            // Without totals the three count pairs are hidden, and the footer text and page
            // numbers move up into a single-line footer.
            if (!settings.ShowTotals)
            {
                lblPage.Visible = false;
                lblRunning.Visible = false;
                lblTotal.Visible = false;
                txtPage.Visible = false;
                txtRunning.Visible = false;
                txtTotal.Visible = false;

                lblFooter.Top = 0.0F;
                lblPageNumbers.Top = 0.0F;
                pageFooter.Height = 0.244F;
            }

            // The three counters are Count summaries bound to the first field, and binding them
            // needs at least one column to have been placed.
            this.txtPage.DataField = this.Fields[0].Name;
            this.txtRunning.DataField = this.Fields[0].Name;
            this.txtTotal.DataField = this.Fields[0].Name;

            this.Document.Printer.PrinterName = "";
        }

        #endregion

        #region Private
        /// <summary>
        /// Kept for FetchData, which reads ShowBooleanYn for every row.
        /// </summary>
        private readonly PrintSettings settings;
        private readonly List<UltraGridRow> rows;
        /// <summary>
        /// Index of the next entry in rows for FetchData; it starts at 0 and only moves forward.
        /// </summary>
        private int record;
        #endregion

        #region Designer generated code
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox txtTitle;
        private Label lblFooter;
        private ReportInfo lblPageNumbers;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private Label lblPage;
        private TextBox txtPage;
        private Label lblRunning;
        private Label lblTotal;
        private TextBox txtTotal;
        private TextBox txtRunning;

        private void rptGrid_FetchData(object sender, FetchEventArgs eArgs)
        {
            // The assignment both sets EOF and decides the return: once record reaches rows.Count,
            // the engine is told there is no more data and no fields are filled.
            if (eArgs.EOF = record >= rows.Count)
                return;

            foreach (GrapeCity.ActiveReports.Data.Field field in this.Fields)
            {
                // A field named Group1 is left untouched rather than looked up among the row's
                // cells.
                if (field.Name == "Group1")
                    continue;

                // With Yes/No display on, a bool column's empty cell prints its text.
                if (settings.ShowBooleanYn && rows[record].Cells[field.Name].Column.DataType == typeof(bool) && rows[record].Cells[field.Name].Value is bool)
                {
                    field.Value = (bool)rows[record].Cells[field.Name].Value ? "Yes" : "No";
                }
                else
                {
                    field.Value = rows[record].Cells[field.Name].Text;
                }
            }
            // Moves on only after every field is filled, so each call yields exactly one grid row.
            record++;
        }

        /// <summary>
        /// Sets every text box in the detail band to the height of the tallest one, so all cells of
        /// a row print at a common height and their backgrounds and borders line up.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            List<TextBox> textboxes = this.detail.Controls.OfType<TextBox>().ToList();
            float height = textboxes.Max(item => item.Height);
            foreach (TextBox textbox in textboxes)
            {
                textbox.Height = height;
            }
        }

        /// <summary>
        /// Same equalizing for the column header cells; the title box sits in the report header, so
        /// it is not affected.
        /// </summary>
        private void pageHeader_BeforePrint(object sender, EventArgs e)
        {
            List<TextBox> textboxes = this.pageHeader.Controls.OfType<TextBox>().ToList();
            float height = textboxes.Max(item => item.Height);
            foreach (TextBox textbox in textboxes)
            {
                textbox.Height = height;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Designer layout: default positions, styles and texts that the constructor partly
        /// overrides, A4 paper, the band order (report header, page header, detail, page footer,
        /// report footer) and the FetchData and BeforePrint hookups. txtPage counts records per
        /// page, txtRunning keeps a running count and txtTotal gives the grand total.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptGrid));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.txtTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblPage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblRunning = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRunning = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.1666667F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.BeforePrint += new System.EventHandler(this.pageHeader_BeforePrint);
            // 
            // txtTitle
            // 
            this.txtTitle.Height = 0.2F;
            this.txtTitle.Left = 0F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtTitle.Text = "textBox1";
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 6.437F;
            // 
            // detail
            // 
            this.detail.Height = 0.16875F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.lblPageNumbers,
            this.lblPage,
            this.txtPage,
            this.lblRunning,
            this.lblTotal,
            this.txtTotal,
            this.txtRunning});
            this.pageFooter.Height = 0.4312501F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblFooter
            // 
            this.lblFooter.Height = 0.188F;
            this.lblFooter.HyperLink = null;
            this.lblFooter.Left = 0F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: Gray; font-family: Arial Narrow; font-size: 9.75pt; font-style: normal";
            this.lblFooter.Text = "Report produced by Larkspur Labs\' Grid Tool Suite";
            this.lblFooter.Top = 0.187F;
            this.lblFooter.Width = 5.187F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 5.25F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: Gray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-" +
    "char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 1.187F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.CanGrow = false;
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtTitle});
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // lblPage
            // 
            this.lblPage.Height = 0.187F;
            this.lblPage.HyperLink = null;
            this.lblPage.Left = 0F;
            this.lblPage.Name = "lblPage";
            this.lblPage.Style = "color: Gray; font-size: 10pt; font-style: normal; text-align: right; ddo-char-set" +
    ": 1";
            this.lblPage.Text = "Records on Page:";
            this.lblPage.Top = 0F;
            this.lblPage.Width = 1.147F;
            // 
            // txtPage
            // 
            this.txtPage.Height = 0.187F;
            this.txtPage.Left = 1.147F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtPage.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtPage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.txtPage.Text = "textBox4";
            this.txtPage.Top = 0F;
            this.txtPage.Width = 0.687F;
            // 
            // lblRunning
            // 
            this.lblRunning.Height = 0.187F;
            this.lblRunning.HyperLink = null;
            this.lblRunning.Left = 2F;
            this.lblRunning.Name = "lblRunning";
            this.lblRunning.Style = "color: Gray; font-size: 9.75pt; font-style: normal; text-align: right";
            this.lblRunning.Text = "Records Running Total:";
            this.lblRunning.Top = 0F;
            this.lblRunning.Width = 1.5F;
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.187F;
            this.lblTotal.HyperLink = null;
            this.lblTotal.Left = 4.313F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "color: Gray; font-size: 9.75pt; font-style: normal; text-align: right";
            this.lblTotal.Text = "Total Records:";
            this.lblTotal.Top = 0F;
            this.lblTotal.Width = 0.937F;
            // 
            // txtTotal
            // 
            this.txtTotal.Height = 0.188F;
            this.txtTotal.Left = 5.25F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtTotal.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtTotal.Text = "textBox4";
            this.txtTotal.Top = 0F;
            this.txtTotal.Width = 0.6880002F;
            // 
            // txtRunning
            // 
            this.txtRunning.Height = 0.188F;
            this.txtRunning.Left = 3.5F;
            this.txtRunning.Name = "txtRunning";
            this.txtRunning.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtRunning.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtRunning.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtRunning.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtRunning.Text = "textBox4";
            this.txtRunning.Top = 0F;
            this.txtRunning.Width = 0.6880002F;
            // 
            // rptGrid
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-siz" +
                        "e: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptGrid_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        #endregion
    }
}
