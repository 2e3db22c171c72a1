/*
 * Prints one invoice as an unbound ActiveReports section report. ReportStart turns the invoice
 * into a list of rows, DataInitialize declares the field names, and FetchData hands out one row
 * per call until the list runs out. ReportStart must run before FetchData, because it builds the
 * row list and resets the cursor. Text boxes laid out in InitializeComponent read those fields
 * through their DataField names. Two group headers break on InvoiceId, and the outer group footer
 * prints subtotals of Amount, VAT and Total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Dranovio.Common.Images;
using Logos = Dranovio.Common.Images.Logos;
using Dranovio.Data.Subscription;
using ValraLin.Data.Dates;

namespace Dranovio.Reports.Invoicing
{
    /// <summary>
    /// Summary description for rptInvoice.
    /// </summary>
    public class rptInvoice : SectionReport
    {
        #region Private Instantiations

        /// <summary>
        /// The invoice being printed, set once in the constructor. FetchData reads it again through
        /// each InvoiceLine.
        /// </summary>
        private readonly FmInvoice invoice;
        /// <summary>
        /// Rows built in ReportStart and consumed in order by FetchData. It stays null until
        /// ReportStart runs.
        /// </summary>
        private List<InvoiceLine> lines;
        /// <summary>
        /// Index of the next row FetchData will hand out.
        /// </summary>
        private int record;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label label1;
        private Label label2;
        private Label label3;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private TextBox textBox1;
        private TextBox textBox2;
        private Line line5;
        private Line line6;
        private Line line7;
        private TextBox txtTotal;
        private Line line8;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Line line9;
        private Line line10;
        private Line line11;
        private Label label8;
        private Label label9;
        private Label label10;
        private Line line13;
        private Label label13;
        private Label label14;
        private Label label15;
        private Line line15;
        private Line line16;
        private Line line17;
        private Label label17;
        private Line line20;
        private Line line21;
        private Line line22;
        private Label label19;
        private Label label22;
        private Line line24;
        private Line line25;
        private TextBox txtInvoiceNumber;
        private TextBox txtInvoiceDate;
        private TextBox txtIssuedTo;
        private Line line18;
        private Line line19;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Picture picLogo;
        private Label label18;
        private Line line26;
        private Line line27;
        private Label label20;
        private Label label16;
        private Line line14;
        private Label label21;
        private TextBox txtVat;
        private TextBox textBox3;
        private Label label24;
        private Label label23;
        private Line line28;
        private Line line29;
        private TextBox textBox6;
        private Line line30;
        private Label label26;
        private Label label25;
        private Label label28;
        private Label label27;
        private Line line31;
        private Line line32;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;

        #endregion

        #region Constructors

        public rptInvoice(FmInvoice invoice)
        {
            InitializeComponent();
            this.invoice = invoice;
        }

        #endregion

        #region ActiveReport Events

        /// <summary>
        /// A non-subscription invoice becomes a single row that carries the invoice's own amount
        /// and VAT. A subscription invoice becomes a header row followed by one row per charge. For
        /// example, 3 charges give 4 rows, and even 0 charges still give the header row.
        /// </summary>
        private void rptInvoice_ReportStart(object sender, EventArgs e)
        {
            picLogo.Image = Logos.Normal.RalveLia690x690;

            lines = new List<InvoiceLine>();
            if (invoice.InvoiceType != InvoiceType.SubscriptionInvoice)
            {
                lines.Add(new InvoiceLine(invoice));
            }
            else
            {
                lines.Add(new InvoiceLine(invoice, true));
                foreach (var charge in invoice.Charges)
                {
                    lines.Add(new InvoiceLine(invoice, charge));
                }
            }

            // Resetting the cursor here lets a rerun of the report start again from the first row.
            record = 0;
        }

        /// <summary>
        /// These names must match the DataField strings in InitializeComponent, including the
        /// InvoiceId that both group headers break on.
        /// </summary>
        private void rptInvoice_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("InvoiceId");
            Fields.Add("InvoiceNumber");
            Fields.Add("InvoiceDate");
            Fields.Add("InvoiceCustomer");
            Fields.Add("Description");
            Fields.Add("Amount");
            Fields.Add("VatRate");
            Fields.Add("VAT");
            Fields.Add("Total");
        }

        /// <summary>
        /// EOF becomes true once record reaches the row count. With 4 rows, calls at record 0 to 3
        /// fill the fields, and the fifth call ends the data.
        /// </summary>
        private void rptInvoice_FetchData(object sender, FetchEventArgs eArgs)
        {
            eArgs.EOF = record >= lines.Count;
            if (eArgs.EOF)
            {
                return;
            }

            var line = lines[record];
            Fields["InvoiceId"].Value = line.Invoice.InvoiceId;
            Fields["InvoiceNumber"].Value = line.Invoice.InvoiceNumber;
            Fields["InvoiceDate"].Value = line.Invoice.InvoiceDate.ToShortDateString();
            Fields["InvoiceCustomer"].Value = line.Invoice.Address;

            // IsHeader is tested before Charge because header rows also have a null Charge.
            if (line.IsHeader)
            {
                Fields["Description"].Value = line.Invoice.Description;
                Fields["Amount"].Value = "-";
                Fields["VAT"].Value = "-";
                Fields["VatRate"].Value = "-";
                Fields["Total"].Value = "-";
            }
            else if (line.Charge == null)
            {
                Fields["Description"].Value = line.Invoice.Description;
                Fields["Amount"].Value = line.Invoice.Amount;
                Fields["VAT"].Value = line.Invoice.Vat;
                // The rate is derived from the invoice totals. For example, Amount 100 and Vat 20
                // give 20 / 100 * 100, shown as "20.0%".
                Fields["VatRate"].Value = (line.Invoice.Vat / line.Invoice.Amount * 100).ToString("#0.0") + "%";
                Fields["Total"].Value = line.Invoice.Amount + line.Invoice.Vat;
            }
            else
            {
                // VatRate is a percentage, so it is scaled by 0.01. For example, Amount 50 at
                // VatRate 20 gives VAT 10 and Total 60.
                decimal vatAmount = line.Charge.Amount * line.Charge.VatRate * 0.01M;
                // The description is DateTool.MonthToString of the due month, then a space and the
                // due year.
                Fields["Description"].Value = DateTool.MonthToString(line.Charge.DueDate.Month) + " " + line.Charge.DueDate.Year;
                Fields["Amount"].Value = line.Charge.Amount;
                Fields["VatRate"].Value = line.Charge.VatRate.ToString("#0.0") + "%";
                Fields["VAT"].Value = vatAmount;
                Fields["Total"].Value = line.Charge.Amount + vatAmount;
            }

            // Advancing only after the fields are filled means each row is emitted exactly once.
            record++;
        }

        #endregion

        #region Reports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sections are added in nesting order: pageHeader, groupHeader1, groupHeader2, detail,
        /// groupFooter2, groupFooter1, pageFooter. groupFooter1 holds the SubTotal boxes scoped to
        /// groupHeader1 and starts a new page after itself. The three event handlers are attached
        /// near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(rptInvoice));
            this.pageHeader = new PageHeader();
            this.label3 = new Label();
            this.picLogo = new Picture();
            this.label18 = new Label();
            this.label28 = new Label();
            this.label27 = new Label();
            this.label22 = new Label();
            this.label19 = new Label();
            this.txtInvoiceDate = new TextBox();
            this.txtInvoiceNumber = new TextBox();
            this.label1 = new Label();
            this.label17 = new Label();
            this.line20 = new Line();
            this.line21 = new Line();
            this.line22 = new Line();
            this.line25 = new Line();
            this.txtIssuedTo = new TextBox();
            this.label16 = new Label();
            this.label21 = new Label();
            this.line14 = new Line();
            this.line24 = new Line();
            this.line31 = new Line();
            this.line32 = new Line();
            this.detail = new Detail();
            this.textBox6 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.line1 = new Line();
            this.line2 = new Line();
            this.line3 = new Line();
            this.line4 = new Line();
            this.line30 = new Line();
            this.pageFooter = new PageFooter();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.line9 = new Line();
            this.line10 = new Line();
            this.line11 = new Line();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.line13 = new Line();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.line15 = new Line();
            this.line16 = new Line();
            this.line17 = new Line();
            this.line18 = new Line();
            this.line19 = new Line();
            this.line5 = new Line();
            this.line6 = new Line();
            this.line7 = new Line();
            this.txtTotal = new TextBox();
            this.line8 = new Line();
            this.label4 = new Label();
            this.groupHeader1 = new GroupHeader();
            this.line26 = new Line();
            this.line27 = new Line();
            this.label26 = new Label();
            this.label25 = new Label();
            this.groupFooter1 = new GroupFooter();
            this.label20 = new Label();
            this.txtVat = new TextBox();
            this.textBox3 = new TextBox();
            this.label24 = new Label();
            this.label23 = new Label();
            this.line28 = new Line();
            this.line29 = new Line();
            this.groupHeader2 = new GroupHeader();
            this.groupFooter2 = new GroupFooter();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.label18)).BeginInit();
            ((ISupportInitialize)(this.label28)).BeginInit();
            ((ISupportInitialize)(this.label27)).BeginInit();
            ((ISupportInitialize)(this.label22)).BeginInit();
            ((ISupportInitialize)(this.label19)).BeginInit();
            ((ISupportInitialize)(this.txtInvoiceDate)).BeginInit();
            ((ISupportInitialize)(this.txtInvoiceNumber)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label17)).BeginInit();
            ((ISupportInitialize)(this.txtIssuedTo)).BeginInit();
            ((ISupportInitialize)(this.label16)).BeginInit();
            ((ISupportInitialize)(this.label21)).BeginInit();
            ((ISupportInitialize)(this.textBox6)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.textBox2)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.label10)).BeginInit();
            ((ISupportInitialize)(this.label13)).BeginInit();
            ((ISupportInitialize)(this.label14)).BeginInit();
            ((ISupportInitialize)(this.label15)).BeginInit();
            ((ISupportInitialize)(this.txtTotal)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label26)).BeginInit();
            ((ISupportInitialize)(this.label25)).BeginInit();
            ((ISupportInitialize)(this.label20)).BeginInit();
            ((ISupportInitialize)(this.txtVat)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.label24)).BeginInit();
            ((ISupportInitialize)(this.label23)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
            this.label3,
            this.picLogo,
            this.label18});
            this.pageHeader.Height = 1.634917F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label3
            // 
            this.label3.Height = 0.375F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.062F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: #8097C8; color: White; font-size: 18pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.label3.Text = "INVOICE";
            this.label3.Top = 0F;
            this.label3.Width = 7.313F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 1.187F;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 0.06200001F;
            this.picLogo.Name = "picLogo";
            this.picLogo.PictureAlignment = PictureAlignment.TopLeft;
            this.picLogo.SizeMode = SizeModes.Zoom;
            this.picLogo.Top = 0.375F;
            this.picLogo.Width = 4.188F;
            // 
            // label18
            // 
            this.label18.Height = 1.124F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.25F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 11pt; text-align: right; ddo-char-set: 1";
            this.label18.Text = "Greenacre Holdings\r\n1 Sample Road\r\nExampleton\r\nSampleshire\r\nAB1 2CD\r\nTel: 01234 567 890";
            this.label18.Top = 0.438F;
            this.label18.Width = 3.062F;
            // 
            // label28
            // 
            this.label28.Height = 0.3129998F;
            this.label28.HyperLink = null;
            this.label28.Left = 5.437F;
            this.label28.Name = "label28";
            this.label28.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label28.Text = "0000000";
            this.label28.Top = 0.25F;
            this.label28.Width = 1.75F;
            // 
            // label27
            // 
            this.label27.Height = 0.3129998F;
            this.label27.HyperLink = null;
            this.label27.Left = 3.812F;
            this.label27.Name = "label27";
            this.label27.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label27.Text = "Company Number:";
            this.label27.Top = 0.25F;
            this.label27.Width = 1.5F;
            // 
            // label22
            // 
            this.label22.Height = 0.3120001F;
            this.label22.HyperLink = null;
            this.label22.Left = 0.125F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label22.Text = "Issued To";
            this.label22.Top = 0.875F;
            this.label22.Width = 0.875F;
            // 
            // label19
            // 
            this.label19.Height = 0.3130003F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.125F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label19.Text = "Invoice Date:";
            this.label19.Top = 0.562F;
            this.label19.Width = 1.187F;
            // 
            // txtInvoiceDate
            // 
            this.txtInvoiceDate.DataField = "InvoiceDate";
            this.txtInvoiceDate.Height = 0.3130002F;
            this.txtInvoiceDate.Left = 1.562F;
            this.txtInvoiceDate.Name = "txtInvoiceDate";
            this.txtInvoiceDate.Style = "font-size: 11pt; vertical-align: middle";
            this.txtInvoiceDate.Text = "textBox1";
            this.txtInvoiceDate.Top = 0.562F;
            this.txtInvoiceDate.Width = 2.125F;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.DataField = "InvoiceNumber";
            this.txtInvoiceNumber.Height = 0.312F;
            this.txtInvoiceNumber.Left = 5.437F;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Style = "font-size: 11pt; vertical-align: middle";
            this.txtInvoiceNumber.Text = "textBox1";
            this.txtInvoiceNumber.Top = 0.563F;
            this.txtInvoiceNumber.Width = 1.813001F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.062F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: #8097C8; color: White; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = "Invoice Details";
            this.label1.Top = 0F;
            this.label1.Width = 7.313001F;
            // 
            // label17
            // 
            this.label17.Height = 0.3120001F;
            this.label17.HyperLink = null;
            this.label17.Left = 3.812F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label17.Text = "Invoice Number:";
            this.label17.Top = 0.562F;
            this.label17.Width = 1.312F;
            // 
            // line20
            // 
            this.line20.Height = 0F;
            this.line20.Left = 0.062F;
            this.line20.LineColor = Color.FromArgb(128, 151, 200);
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.875F;
            this.line20.Width = 7.313F;
            this.line20.X1 = 0.062F;
            this.line20.X2 = 7.375F;
            this.line20.Y1 = 0.875F;
            this.line20.Y2 = 0.875F;
            // 
            // line21
            // 
            this.line21.AnchorBottom = true;
            this.line21.Height = 1.188F;
            this.line21.Left = 0.062F;
            this.line21.LineColor = Color.FromArgb(128, 151, 200);
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0F;
            this.line21.Width = 0F;
            this.line21.X1 = 0.062F;
            this.line21.X2 = 0.062F;
            this.line21.Y1 = 0F;
            this.line21.Y2 = 1.188F;
            // 
            // line22
            // 
            this.line22.AnchorBottom = true;
            this.line22.Height = 1.187F;
            this.line22.Left = 7.375F;
            this.line22.LineColor = Color.FromArgb(128, 151, 200);
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 0F;
            this.line22.X1 = 7.375F;
            this.line22.X2 = 7.375F;
            this.line22.Y1 = 0F;
            this.line22.Y2 = 1.187F;
            // 
            // line25
            // 
            this.line25.AnchorBottom = true;
            this.line25.Height = 1.124F;
            this.line25.Left = 1.5F;
            this.line25.LineColor = Color.FromArgb(128, 151, 200);
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 0.06299996F;
            this.line25.Width = 0F;
            this.line25.X1 = 1.5F;
            this.line25.X2 = 1.5F;
            this.line25.Y1 = 0.06299996F;
            this.line25.Y2 = 1.187F;
            // 
            // txtIssuedTo
            // 
            this.txtIssuedTo.DataField = "InvoiceCustomer";
            this.txtIssuedTo.Height = 0.2500002F;
            this.txtIssuedTo.Left = 1.562F;
            this.txtIssuedTo.Name = "txtIssuedTo";
            this.txtIssuedTo.Style = "font-size: 11pt; vertical-align: top";
            this.txtIssuedTo.Text = "textBox1";
            this.txtIssuedTo.Top = 0.937F;
            this.txtIssuedTo.Width = 5.688001F;
            // 
            // label16
            // 
            this.label16.Height = 0.3129998F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.125F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label16.Text = "VAT Number:";
            this.label16.Top = 0.25F;
            this.label16.Width = 1.312F;
            // 
            // label21
            // 
            this.label21.Height = 0.3129998F;
            this.label21.HyperLink = null;
            this.label21.Left = 1.562F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label21.Text = "000000000";
            this.label21.Top = 0.25F;
            this.label21.Width = 1.75F;
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 0.062F;
            this.line14.LineColor = Color.FromArgb(128, 151, 200);
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.563F;
            this.line14.Width = 7.313F;
            this.line14.X1 = 0.062F;
            this.line14.X2 = 7.375F;
            this.line14.Y1 = 0.563F;
            this.line14.Y2 = 0.563F;
            // 
            // line24
            // 
            this.line24.AnchorBottom = true;
            this.line24.Height = 0F;
            this.line24.Left = 0.062F;
            this.line24.LineColor = Color.FromArgb(128, 151, 200);
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 1.187F;
            this.line24.Width = 7.313F;
            this.line24.X1 = 0.062F;
            this.line24.X2 = 7.375F;
            this.line24.Y1 = 1.187F;
            this.line24.Y2 = 1.187F;
            // 
            // line31
            // 
            this.line31.Height = 0.625F;
            this.line31.Left = 3.735F;
            this.line31.LineColor = Color.FromArgb(128, 151, 200);
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0.25F;
            this.line31.Width = 0F;
            this.line31.X1 = 3.735F;
            this.line31.X2 = 3.735F;
            this.line31.Y1 = 0.25F;
            this.line31.Y2 = 0.875F;
            // 
            // line32
            // 
            this.line32.Height = 0.625F;
            this.line32.Left = 5.375F;
            this.line32.LineColor = Color.FromArgb(128, 151, 200);
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0.25F;
            this.line32.Width = 0F;
            this.line32.X1 = 5.375F;
            this.line32.X2 = 5.375F;
            this.line32.Y1 = 0.25F;
            this.line32.Y2 = 0.875F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.textBox6,
            this.textBox1,
            this.textBox2,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line30});
            this.detail.Height = 0.2351111F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox6
            // 
            this.textBox6.DataField = "VatRate";
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 5.375F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-size: 11pt; text-align: center; vertical-align: middle";
            this.textBox6.Text = "textBox1";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.9369998F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Description";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.125F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 11pt; vertical-align: middle";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 5.187F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Amount";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 6.312F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-size: 11pt; text-align: right; vertical-align: middle";
            this.textBox2.Text = "textBox1";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1F;
            // 
            // line1
            // 
            this.line1.AnchorBottom = true;
            this.line1.Height = 0F;
            this.line1.Left = 0.062F;
            this.line1.LineColor = Color.FromArgb(128, 151, 200);
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.25F;
            this.line1.Width = 7.313F;
            this.line1.X1 = 0.062F;
            this.line1.X2 = 7.375F;
            this.line1.Y1 = 0.25F;
            this.line1.Y2 = 0.25F;
            // 
            // line2
            // 
            this.line2.AnchorBottom = true;
            this.line2.Height = 0.25F;
            this.line2.Left = 0.062F;
            this.line2.LineColor = Color.FromArgb(128, 151, 200);
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 1.117587E-08F;
            this.line2.X1 = 0.062F;
            this.line2.X2 = 0.06200001F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.25F;
            // 
            // line3
            // 
            this.line3.AnchorBottom = true;
            this.line3.Height = 0.25F;
            this.line3.Left = 7.375F;
            this.line3.LineColor = Color.FromArgb(128, 151, 200);
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.375F;
            this.line3.X2 = 7.375F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.25F;
            // 
            // line4
            // 
            this.line4.AnchorBottom = true;
            this.line4.Height = 0.25F;
            this.line4.Left = 6.312F;
            this.line4.LineColor = Color.FromArgb(128, 151, 200);
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 6.312F;
            this.line4.X2 = 6.312F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.25F;
            // 
            // line30
            // 
            this.line30.AnchorBottom = true;
            this.line30.Height = 0.25F;
            this.line30.Left = 5.375F;
            this.line30.LineColor = Color.FromArgb(128, 151, 200);
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 5.375F;
            this.line30.X2 = 5.375F;
            this.line30.Y1 = 0F;
            this.line30.Y2 = 0.25F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // label2
            // 
            this.label2.Height = 0.2499999F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.062F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: #8097C8; color: White; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.label2.Text = "Description";
            this.label2.Top = 0.06200001F;
            this.label2.Width = 5.313001F;
            // 
            // label5
            // 
            this.label5.Height = 0.2499999F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.062F;
            this.label5.Name = "label5";
            this.label5.Style = "background-color: #8097C8; color: White; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.label5.Text = "Payment Options";
            this.label5.Top = 0.812F;
            this.label5.Width = 7.313F;
            // 
            // label6
            // 
            this.label6.Height = 0.21825F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.125F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 11pt; ddo-char-set: 1";
            this.label6.Text = "BACS";
            this.label6.Top = 1.125F;
            this.label6.Width = 0.875F;
            // 
            // label7
            // 
            this.label7.Height = 0.6250001F;
            this.label7.HyperLink = null;
            this.label7.Left = 1.562F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 11pt; ddo-char-set: 1";
            this.label7.Text = "Account Name: Greenacre Holdings\r\nAccount Number: 00000000\r\nSort Code: 00-00-00";
            this.label7.Top = 1.125F;
            this.label7.Width = 5.688001F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.062F;
            this.line9.LineColor = Color.FromArgb(128, 151, 200);
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 1.75F;
            this.line9.Width = 7.313F;
            this.line9.X1 = 0.062F;
            this.line9.X2 = 7.375F;
            this.line9.Y1 = 1.75F;
            this.line9.Y2 = 1.75F;
            // 
            // line10
            // 
            this.line10.Height = 1.312F;
            this.line10.Left = 0.062F;
            this.line10.LineColor = Color.FromArgb(128, 151, 200);
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.812F;
            this.line10.Width = 0F;
            this.line10.X1 = 0.062F;
            this.line10.X2 = 0.062F;
            this.line10.Y1 = 0.812F;
            this.line10.Y2 = 2.124F;
            // 
            // line11
            // 
            this.line11.Height = 1.312F;
            this.line11.Left = 7.375F;
            this.line11.LineColor = Color.FromArgb(128, 151, 200);
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.812F;
            this.line11.Width = 0F;
            this.line11.X1 = 7.375F;
            this.line11.X2 = 7.375F;
            this.line11.Y1 = 0.812F;
            this.line11.Y2 = 2.124F;
            // 
            // label8
            // 
            this.label8.Height = 0.2182501F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.125F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 11pt; ddo-char-set: 1";
            this.label8.Text = "Cheque";
            this.label8.Top = 1.812F;
            this.label8.Width = 0.875F;
            // 
            // label9
            // 
            this.label9.Height = 0.2494997F;
            this.label9.HyperLink = null;
            this.label9.Left = 1.562F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 11pt; ddo-char-set: 1";
            this.label9.Text = "Payable to ‘Greenacre Holdings’";
            this.label9.Top = 1.8125F;
            this.label9.Width = 5.688001F;
            // 
            // label10
            // 
            this.label10.Height = 0.2494997F;
            this.label10.HyperLink = null;
            this.label10.Left = 3.687F;
            this.label10.Name = "label10";
            this.label10.Style = "color: Gray; font-size: 11pt; ddo-char-set: 1";
            this.label10.Text = "(send to address in the header)";
            this.label10.Top = 1.812F;
            this.label10.Width = 2.375F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0.062F;
            this.line13.LineColor = Color.FromArgb(128, 151, 200);
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 2.125F;
            this.line13.Width = 7.313F;
            this.line13.X1 = 0.062F;
            this.line13.X2 = 7.375F;
            this.line13.Y1 = 2.125F;
            this.line13.Y2 = 2.125F;
            // 
            // label13
            // 
            this.label13.Height = 0.2499999F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.062F;
            this.label13.Name = "label13";
            this.label13.Style = "background-color: #8097C8; color: White; font-size: 12pt; font-weight: bold; text-align: center; text-justify: auto; vertical-align: middle; ddo-char-set: 0";
            this.label13.Text = "Payment Terms";
            this.label13.Top = 2.187F;
            this.label13.Width = 7.313F;
            // 
            // label14
            // 
            this.label14.Height = 0.2182501F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.125F;
            this.label14.Name = "label14";
            this.label14.Style = "font-size: 11pt; ddo-char-set: 1";
            this.label14.Text = "Terms";
            this.label14.Top = 2.5F;
            this.label14.Width = 0.875F;
            // 
            // label15
            // 
            this.label15.Height = 0.4999999F;
            this.label15.HyperLink = null;
            this.label15.Left = 1.562F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 11pt; vertical-align: middle; ddo-char-set: 1";
            this.label15.Text = "Payment required within 30 days of invoice being issued. Late payments may result in withdrawal of service and additional administration charges.";
            this.label15.Top = 2.437F;
            this.label15.Width = 5.688001F;
            // 
            // line15
            // 
            this.line15.AnchorBottom = true;
            this.line15.Height = 0.75F;
            this.line15.Left = 0.062F;
            this.line15.LineColor = Color.FromArgb(128, 151, 200);
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 2.187F;
            this.line15.Width = 0F;
            this.line15.X1 = 0.062F;
            this.line15.X2 = 0.062F;
            this.line15.Y1 = 2.187F;
            this.line15.Y2 = 2.937F;
            // 
            // line16
            // 
            this.line16.AnchorBottom = true;
            this.line16.Height = 0.7479999F;
            this.line16.Left = 7.375F;
            this.line16.LineColor = Color.FromArgb(128, 151, 200);
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 2.187F;
            this.line16.Width = 0F;
            this.line16.X1 = 7.375F;
            this.line16.X2 = 7.375F;
            this.line16.Y1 = 2.187F;
            this.line16.Y2 = 2.935F;
            // 
            // line17
            // 
            this.line17.AnchorBottom = true;
            this.line17.Height = 0F;
            this.line17.Left = 0.062F;
            this.line17.LineColor = Color.FromArgb(128, 151, 200);
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 2.937F;
            this.line17.Width = 7.313F;
            this.line17.X1 = 0.062F;
            this.line17.X2 = 7.375F;
            this.line17.Y1 = 2.937F;
            this.line17.Y2 = 2.937F;
            // 
            // line18
            // 
            this.line18.Height = 1.062F;
            this.line18.Left = 1.5F;
            this.line18.LineColor = Color.FromArgb(128, 151, 200);
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 1.062F;
            this.line18.Width = 0F;
            this.line18.X1 = 1.5F;
            this.line18.X2 = 1.5F;
            this.line18.Y1 = 1.062F;
            this.line18.Y2 = 2.124F;
            // 
            // line19
            // 
            this.line19.AnchorBottom = true;
            this.line19.Height = 0.7474999F;
            this.line19.Left = 1.5F;
            this.line19.LineColor = Color.FromArgb(128, 151, 200);
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 2.187F;
            this.line19.Width = 0F;
            this.line19.X1 = 1.5F;
            this.line19.X2 = 1.5F;
            this.line19.Y1 = 2.187F;
            this.line19.Y2 = 2.9345F;
            // 
            // line5
            // 
            this.line5.Height = 0.7490001F;
            this.line5.Left = 0.062F;
            this.line5.LineColor = Color.FromArgb(128, 151, 200);
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0.062F;
            this.line5.X2 = 0.062F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.7490001F;
            // 
            // line6
            // 
            this.line6.Height = 0.7490001F;
            this.line6.Left = 7.375F;
            this.line6.LineColor = Color.FromArgb(128, 151, 200);
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.375F;
            this.line6.X2 = 7.375F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.7490001F;
            // 
            // line7
            // 
            this.line7.Height = 0.7499999F;
            this.line7.Left = 6.312F;
            this.line7.LineColor = Color.FromArgb(128, 151, 200);
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 6.312F;
            this.line7.X2 = 6.312F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.7499999F;
            // 
            // txtTotal
            // 
            this.txtTotal.DataField = "Total";
            this.txtTotal.Height = 0.25F;
            this.txtTotal.Left = 6.312F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
            this.txtTotal.Style = "font-size: 11pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.txtTotal.SummaryGroup = "groupHeader1";
            this.txtTotal.SummaryRunning = SummaryRunning.Group;
            this.txtTotal.SummaryType = SummaryType.SubTotal;
            this.txtTotal.Text = "textBox1";
            this.txtTotal.Top = 0.5F;
            this.txtTotal.Width = 1F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0.062F;
            this.line8.LineColor = Color.FromArgb(128, 151, 200);
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.7500001F;
            this.line8.Width = 7.313F;
            this.line8.X1 = 0.062F;
            this.line8.X2 = 7.375F;
            this.line8.Y1 = 0.7500001F;
            this.line8.Y2 = 0.7500001F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.125F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 11pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.label4.Text = "Total Amount Due";
            this.label4.Top = 0.5F;
            this.label4.Width = 3.875F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ARControl[] {
            this.label28,
            this.label27,
            this.label22,
            this.label19,
            this.txtInvoiceDate,
            this.txtInvoiceNumber,
            this.label1,
            this.label17,
            this.line20,
            this.line21,
            this.line22,
            this.line25,
            this.txtIssuedTo,
            this.label16,
            this.label21,
            this.line14,
            this.line31,
            this.line32,
            this.line24});
            this.groupHeader1.DataField = "InvoiceId";
            this.groupHeader1.Height = 1.166667F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // line26
            // 
            this.line26.AnchorBottom = true;
            this.line26.Height = 0.249F;
            this.line26.Left = 0.062F;
            this.line26.LineColor = Color.FromArgb(128, 151, 200);
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.06200001F;
            this.line26.Width = 1.117587E-08F;
            this.line26.X1 = 0.062F;
            this.line26.X2 = 0.06200001F;
            this.line26.Y1 = 0.06200001F;
            this.line26.Y2 = 0.311F;
            // 
            // line27
            // 
            this.line27.AnchorBottom = true;
            this.line27.Height = 0.249F;
            this.line27.Left = 7.375F;
            this.line27.LineColor = Color.FromArgb(58, 89, 154);
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.06200001F;
            this.line27.Width = 0F;
            this.line27.X1 = 7.375F;
            this.line27.X2 = 7.375F;
            this.line27.Y1 = 0.06200001F;
            this.line27.Y2 = 0.311F;
            // 
            // label26
            // 
            this.label26.Height = 0.2499999F;
            this.label26.HyperLink = null;
            this.label26.Left = 5.375F;
            this.label26.Name = "label26";
            this.label26.Style = "background-color: #8097C8; color: White; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.label26.Text = "VAT";
            this.label26.Top = 0.06200001F;
            this.label26.Width = 0.9380002F;
            // 
            // label25
            // 
            this.label25.Height = 0.2499999F;
            this.label25.HyperLink = null;
            this.label25.Left = 6.312F;
            this.label25.Name = "label25";
            this.label25.Style = "background-color: #8097C8; color: White; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.label25.Text = "Amount";
            this.label25.Top = 0.06200001F;
            this.label25.Width = 1.063001F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new ARControl[] {
            this.label20,
            this.txtVat,
            this.textBox3,
            this.label24,
            this.label23,
            this.label4,
            this.line5,
            this.line6,
            this.txtTotal,
            this.line8,
            this.line28,
            this.line29,
            this.line7,
            this.label5,
            this.label6,
            this.label7,
            this.line9,
            this.line10,
            this.line11,
            this.label8,
            this.label9,
            this.label10,
            this.line13,
            this.label13,
            this.label14,
            this.label15,
            this.line15,
            this.line16,
            this.line17,
            this.line18,
            this.line19});
            this.groupFooter1.Height = 2.957833F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = NewPage.After;
            // 
            // label20
            // 
            this.label20.Height = 0.7500001F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.062F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: #F7F8FB";
            this.label20.Text = "";
            this.label20.Top = 0F;
            this.label20.Width = 7.313F;
            // 
            // txtVat
            // 
            this.txtVat.DataField = "VAT";
            this.txtVat.Height = 0.25F;
            this.txtVat.Left = 6.312F;
            this.txtVat.Name = "txtVat";
            this.txtVat.OutputFormat = resources.GetString("txtVat.OutputFormat");
            this.txtVat.Style = "font-size: 11pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.txtVat.SummaryGroup = "groupHeader1";
            this.txtVat.SummaryRunning = SummaryRunning.Group;
            this.txtVat.SummaryType = SummaryType.SubTotal;
            this.txtVat.Text = "textBox1";
            this.txtVat.Top = 0.25F;
            this.txtVat.Width = 1F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Amount";
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 6.312F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-size: 11pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.textBox3.SummaryGroup = "groupHeader1";
            this.textBox3.SummaryRunning = SummaryRunning.Group;
            this.textBox3.SummaryType = SummaryType.SubTotal;
            this.textBox3.Text = "textBox1";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1F;
            // 
            // label24
            // 
            this.label24.Height = 0.2504999F;
            this.label24.HyperLink = null;
            this.label24.Left = 0.125F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 11pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.label24.Text = "VAT";
            this.label24.Top = 0.25F;
            this.label24.Width = 3.875F;
            // 
            // label23
            // 
            this.label23.Height = 0.2504999F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.125F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 11pt; font-weight: normal; vertical-align: middle; ddo-char-set: 1";
            this.label23.Text = "Subtotal";
            this.label23.Top = 0F;
            this.label23.Width = 3.875F;
            // 
            // line28
            // 
            this.line28.Height = 0F;
            this.line28.Left = 0.062F;
            this.line28.LineColor = Color.FromArgb(128, 151, 200);
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.5F;
            this.line28.Width = 7.313F;
            this.line28.X1 = 0.062F;
            this.line28.X2 = 7.375F;
            this.line28.Y1 = 0.5F;
            this.line28.Y2 = 0.5F;
            // 
            // line29
            // 
            this.line29.Height = 0F;
            this.line29.Left = 0.062F;
            this.line29.LineColor = Color.FromArgb(128, 151, 200);
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0.25F;
            this.line29.Width = 7.313F;
            this.line29.X1 = 0.062F;
            this.line29.X2 = 7.375F;
            this.line29.Y1 = 0.25F;
            this.line29.Y2 = 0.25F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new ARControl[] {
            this.label2,
            this.line26,
            this.line27,
            this.label26,
            this.label25});
            this.groupHeader2.DataField = "InvoiceId";
            this.groupHeader2.Height = 0.3119999F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // rptInvoice
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.15F;
            this.PageSettings.Margins.Left = 0.4F;
            this.PageSettings.Margins.Right = 0.4F;
            this.PageSettings.Margins.Top = 0.3F;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.47F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.rptInvoice_FetchData);
            this.ReportStart += new EventHandler(this.rptInvoice_ReportStart);
            this.DataInitialize += new EventHandler(this.rptInvoice_DataInitialize);
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.label18)).EndInit();
            ((ISupportInitialize)(this.label28)).EndInit();
            ((ISupportInitialize)(this.label27)).EndInit();
            ((ISupportInitialize)(this.label22)).EndInit();
            ((ISupportInitialize)(this.label19)).EndInit();
            ((ISupportInitialize)(this.txtInvoiceDate)).EndInit();
            ((ISupportInitialize)(this.txtInvoiceNumber)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label17)).EndInit();
            ((ISupportInitialize)(this.txtIssuedTo)).EndInit();
            ((ISupportInitialize)(this.label16)).EndInit();
            ((ISupportInitialize)(this.label21)).EndInit();
            ((ISupportInitialize)(this.textBox6)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.textBox2)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.label10)).EndInit();
            ((ISupportInitialize)(this.label13)).EndInit();
            ((ISupportInitialize)(this.label14)).EndInit();
            ((ISupportInitialize)(this.label15)).EndInit();
            ((ISupportInitialize)(this.txtTotal)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label26)).EndInit();
            ((ISupportInitialize)(this.label25)).EndInit();
            ((ISupportInitialize)(this.label20)).EndInit();
            ((ISupportInitialize)(this.txtVat)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.label24)).EndInit();
            ((ISupportInitialize)(this.label23)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// One report row. The constructors produce three kinds of row: a plain invoice row, a row
        /// whose IsHeader flag comes from the caller, and a charge row.
        /// </summary>
        private class InvoiceLine
        {
            public InvoiceLine(FmInvoice fmInvoice)
            {
                Invoice = fmInvoice;
                Charge = null;
                IsHeader = false;
            }

            public InvoiceLine(FmInvoice fmInvoice, bool header)
            {
                Invoice = fmInvoice;
                Charge = null;
                IsHeader = header;
            }

            public InvoiceLine(FmInvoice fmInvoice, FmCharge fmCharge)
            {
                Invoice = fmInvoice;
                Charge = fmCharge;
                IsHeader = false;
            }

            /// <summary>
            /// These properties are get-only and set only by the constructors.
            /// </summary>
            public FmInvoice Invoice { get; }

            public FmCharge Charge { get; }
            public bool IsHeader { get; }
        }
    }
}
