/*
 * Prints a one-row A4 form for a single MovementOff with GrapeCity ActiveReports. The constructor
 * stores the movement. ReportStart writes the departure and destination holding numbers one
 * character per box into the page header. DataInitialize declares two unbound fields. FetchData
 * then supplies a single record, so the detail band prints once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dranovio.Data.Contacts;
using Dranovio.Data.Sheep;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using ValraLin.Data;

namespace Dranovio.Reports.MovementLicence.Aml1115
{
	public class rptAml1S : SectionReport
	{
		/// <summary>
		/// InitializeComponent wires the event handlers; the stored movement is read later by
		/// ReportStart and FetchData.
		/// </summary>
		public rptAml1S(MovementOff movement)
		{
			InitializeComponent();
			this.movement = movement;
		}

		/// <summary>
		/// Null load results become empty objects, so reading HoldingNumber never throws. The
		/// destination is loaded through PersonFactory as a Person.
		/// </summary>
		private void rptAml1_S_ReportStart(object sender, EventArgs e)
		{
			Holding holdingFrom = HoldingFactory.Load(movement.Holding) ?? new Holding();
			Person holdingTo = PersonFactory.Load(movement.MovedTo) ?? new Person();

			string holdingNumber = HoldingNumber.Clean(holdingFrom.HoldingNumber);
			// Only a cleaned number of exactly nine characters is written; any other length leaves
			// the boxes at their designer Text of null.
			if (holdingNumber.Length == 9)
			{
				// Boxes are found by name, so they must stay named txtDepartureCph1 to
				// txtDepartureCph9. For example, a cleaned "123456789" puts "1" in box 1 and "9"
				// in box 9.
				for (int i = 0; i < 9; i++)
				{
					((TextBox)pageHeader.Controls["txtDepartureCph" + (i + 1)]).Text = holdingNumber[i].ToString();
				}
			}
			holdingNumber = HoldingNumber.Clean(holdingTo.HoldingNumber);
			if (holdingNumber.Length == 9)
			{
				for (int i = 0; i < 9; i++)
				{
					((TextBox)pageHeader.Controls["txtDestinationCph" + (i + 1)]).Text = holdingNumber[i].ToString();
				}
			}

			Document.Printer.PrinterName = string.Empty;

			// Resetting the counter lets FetchData yield its single row again if the report is run
			// a second time.
			record = 0;
		}

		#region ActiveReport Designer generated code
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDepartureCph9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDestinationCph9;
		#endregion

		private readonly MovementOff movement;
		private int record=0;

		/// <summary>
		/// These names match the DataField values of textBox2 ("Eartag") and textBox1 ("Qty") in
		/// the detail band.
		/// </summary>
		private void rptAml1_S_DataInitialize(object sender, EventArgs e)
		{
			this.Fields.Add("Eartag");
			this.Fields.Add("Qty");
		}

		private void rptAml1_S_FetchData(object sender, FetchEventArgs eArgs)
		{
			// On the first call record is 0, so a row is filled and record becomes 1. On the
			// second call EOF is true, which ends the data.
			eArgs.EOF = record >= 1;
			if (eArgs.EOF) return;

			Fields["Eartag"].Value = movement.Identification;
			Fields["Qty"].Value = movement.Qty;

			record++;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Designer layout: the header image and the 18 boxes sit on an A4 page with zero margins.
		/// The three report events are attached at the end, so renaming a handler means updating
		/// those lines.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptAml1S));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.txtDepartureCph1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDepartureCph9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDestinationCph9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanGrow = false;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.crossSectionLine3,
            this.txtDepartureCph1,
            this.txtDepartureCph2,
            this.txtDepartureCph3,
            this.txtDepartureCph4,
            this.txtDepartureCph5,
            this.txtDepartureCph6,
            this.txtDepartureCph7,
            this.txtDepartureCph8,
            this.txtDepartureCph9,
            this.txtDestinationCph1,
            this.txtDestinationCph2,
            this.txtDestinationCph3,
            this.txtDestinationCph4,
            this.txtDestinationCph5,
            this.txtDestinationCph6,
            this.txtDestinationCph7,
            this.txtDestinationCph8,
            this.txtDestinationCph9});
            this.pageHeader.Height = 2.34F;
            this.pageHeader.Name = "pageHeader";
            // 
            // picture1
            // 
            this.picture1.Height = 2.34F;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 0F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture1.Top = 0F;
            this.picture1.Width = 8.27F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 2.384186E-07F;
            this.crossSectionLine1.Left = 7.85F;
            this.crossSectionLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.crossSectionLine1.LineWeight = 3F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 1.91F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0.31F;
            this.crossSectionLine2.Left = 0.368F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.crossSectionLine2.LineWeight = 3F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 1.91F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0.3100001F;
            this.crossSectionLine3.Left = 1.562F;
            this.crossSectionLine3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.crossSectionLine3.LineWeight = 6F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 1.91F;
            // 
            // txtDepartureCph1
            // 
            this.txtDepartureCph1.Height = 0.2F;
            this.txtDepartureCph1.Left = 0.365F;
            this.txtDepartureCph1.Name = "txtDepartureCph1";
            this.txtDepartureCph1.Style = "text-align: center";
            this.txtDepartureCph1.Text = null;
            this.txtDepartureCph1.Top = 1.375F;
            this.txtDepartureCph1.Width = 0.2500001F;
            // 
            // txtDepartureCph2
            // 
            this.txtDepartureCph2.Height = 0.2F;
            this.txtDepartureCph2.Left = 0.647F;
            this.txtDepartureCph2.Name = "txtDepartureCph2";
            this.txtDepartureCph2.Style = "text-align: center";
            this.txtDepartureCph2.Text = null;
            this.txtDepartureCph2.Top = 1.375F;
            this.txtDepartureCph2.Width = 0.2500001F;
            // 
            // txtDepartureCph3
            // 
            this.txtDepartureCph3.Height = 0.2F;
            this.txtDepartureCph3.Left = 0.9170001F;
            this.txtDepartureCph3.Name = "txtDepartureCph3";
            this.txtDepartureCph3.Style = "text-align: center";
            this.txtDepartureCph3.Text = null;
            this.txtDepartureCph3.Top = 1.375F;
            this.txtDepartureCph3.Width = 0.2500001F;
            // 
            // txtDepartureCph4
            // 
            this.txtDepartureCph4.Height = 0.2F;
            this.txtDepartureCph4.Left = 1.187F;
            this.txtDepartureCph4.Name = "txtDepartureCph4";
            this.txtDepartureCph4.Style = "text-align: center";
            this.txtDepartureCph4.Text = null;
            this.txtDepartureCph4.Top = 1.375F;
            this.txtDepartureCph4.Width = 0.2500001F;
            // 
            // txtDepartureCph5
            // 
            this.txtDepartureCph5.Height = 0.2F;
            this.txtDepartureCph5.Left = 1.48F;
            this.txtDepartureCph5.Name = "txtDepartureCph5";
            this.txtDepartureCph5.Style = "text-align: center";
            this.txtDepartureCph5.Text = null;
            this.txtDepartureCph5.Top = 1.375F;
            this.txtDepartureCph5.Width = 0.2500001F;
            // 
            // txtDepartureCph6
            // 
            this.txtDepartureCph6.Height = 0.2F;
            this.txtDepartureCph6.Left = 1.75F;
            this.txtDepartureCph6.Name = "txtDepartureCph6";
            this.txtDepartureCph6.Style = "text-align: center";
            this.txtDepartureCph6.Text = null;
            this.txtDepartureCph6.Top = 1.375F;
            this.txtDepartureCph6.Width = 0.2500001F;
            // 
            // txtDepartureCph7
            // 
            this.txtDepartureCph7.Height = 0.2F;
            this.txtDepartureCph7.Left = 2.032F;
            this.txtDepartureCph7.Name = "txtDepartureCph7";
            this.txtDepartureCph7.Style = "text-align: center";
            this.txtDepartureCph7.Text = null;
            this.txtDepartureCph7.Top = 1.375F;
            this.txtDepartureCph7.Width = 0.2500001F;
            // 
            // txtDepartureCph8
            // 
            this.txtDepartureCph8.Height = 0.2F;
            this.txtDepartureCph8.Left = 2.292F;
            this.txtDepartureCph8.Name = "txtDepartureCph8";
            this.txtDepartureCph8.Style = "text-align: center";
            this.txtDepartureCph8.Text = null;
            this.txtDepartureCph8.Top = 1.375F;
            this.txtDepartureCph8.Width = 0.2500001F;
            // 
            // txtDepartureCph9
            // 
            this.txtDepartureCph9.Height = 0.2F;
            this.txtDepartureCph9.Left = 2.562001F;
            this.txtDepartureCph9.Name = "txtDepartureCph9";
            this.txtDepartureCph9.Style = "text-align: center";
            this.txtDepartureCph9.Text = null;
            this.txtDepartureCph9.Top = 1.375F;
            this.txtDepartureCph9.Width = 0.2500001F;
            // 
            // txtDestinationCph1
            // 
            this.txtDestinationCph1.Height = 0.2F;
            this.txtDestinationCph1.Left = 3.053F;
            this.txtDestinationCph1.Name = "txtDestinationCph1";
            this.txtDestinationCph1.Style = "text-align: center";
            this.txtDestinationCph1.Text = null;
            this.txtDestinationCph1.Top = 1.375F;
            this.txtDestinationCph1.Width = 0.2500001F;
            // 
            // txtDestinationCph2
            // 
            this.txtDestinationCph2.Height = 0.2F;
            this.txtDestinationCph2.Left = 3.335001F;
            this.txtDestinationCph2.Name = "txtDestinationCph2";
            this.txtDestinationCph2.Style = "text-align: center";
            this.txtDestinationCph2.Text = null;
            this.txtDestinationCph2.Top = 1.375F;
            this.txtDestinationCph2.Width = 0.2500001F;
            // 
            // txtDestinationCph3
            // 
            this.txtDestinationCph3.Height = 0.2F;
            this.txtDestinationCph3.Left = 3.615F;
            this.txtDestinationCph3.Name = "txtDestinationCph3";
            this.txtDestinationCph3.Style = "text-align: center";
            this.txtDestinationCph3.Text = null;
            this.txtDestinationCph3.Top = 1.375F;
            this.txtDestinationCph3.Width = 0.2500001F;
            // 
            // txtDestinationCph4
            // 
            this.txtDestinationCph4.Height = 0.2F;
            this.txtDestinationCph4.Left = 3.875F;
            this.txtDestinationCph4.Name = "txtDestinationCph4";
            this.txtDestinationCph4.Style = "text-align: center";
            this.txtDestinationCph4.Text = null;
            this.txtDestinationCph4.Top = 1.375F;
            this.txtDestinationCph4.Width = 0.2500001F;
            // 
            // txtDestinationCph5
            // 
            this.txtDestinationCph5.Height = 0.2F;
            this.txtDestinationCph5.Left = 4.158F;
            this.txtDestinationCph5.Name = "txtDestinationCph5";
            this.txtDestinationCph5.Style = "text-align: center";
            this.txtDestinationCph5.Text = null;
            this.txtDestinationCph5.Top = 1.375F;
            this.txtDestinationCph5.Width = 0.2500001F;
            // 
            // txtDestinationCph6
            // 
            this.txtDestinationCph6.Height = 0.2F;
            this.txtDestinationCph6.Left = 4.438001F;
            this.txtDestinationCph6.Name = "txtDestinationCph6";
            this.txtDestinationCph6.Style = "text-align: center";
            this.txtDestinationCph6.Text = null;
            this.txtDestinationCph6.Top = 1.375F;
            this.txtDestinationCph6.Width = 0.2500001F;
            // 
            // txtDestinationCph7
            // 
            this.txtDestinationCph7.Height = 0.2F;
            this.txtDestinationCph7.Left = 4.72F;
            this.txtDestinationCph7.Name = "txtDestinationCph7";
            this.txtDestinationCph7.Style = "text-align: center";
            this.txtDestinationCph7.Text = null;
            this.txtDestinationCph7.Top = 1.375F;
            this.txtDestinationCph7.Width = 0.2500001F;
            // 
            // txtDestinationCph8
            // 
            this.txtDestinationCph8.Height = 0.2F;
            this.txtDestinationCph8.Left = 4.990001F;
            this.txtDestinationCph8.Name = "txtDestinationCph8";
            this.txtDestinationCph8.Style = "text-align: center";
            this.txtDestinationCph8.Text = null;
            this.txtDestinationCph8.Top = 1.375F;
            this.txtDestinationCph8.Width = 0.2500001F;
            // 
            // txtDestinationCph9
            // 
            this.txtDestinationCph9.Height = 0.2F;
            this.txtDestinationCph9.Left = 5.26F;
            this.txtDestinationCph9.Name = "txtDestinationCph9";
            this.txtDestinationCph9.Style = "text-align: center";
            this.txtDestinationCph9.Text = null;
            this.txtDestinationCph9.Top = 1.375F;
            this.txtDestinationCph9.Width = 0.2500001F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.line1,
            this.textBox1});
            this.detail.Height = 0.3065834F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Eartag";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 1.625F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "vertical-align: middle";
            this.textBox2.Text = null;
            this.textBox2.Top = 0F;
            this.textBox2.Width = 6.187F;
            // 
            // line1
            // 
            this.line1.AnchorBottom = true;
            this.line1.Height = 0F;
            this.line1.Left = 0.375F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.line1.LineWeight = 3F;
            this.line1.Name = "line1";
            this.line1.Top = 0.305F;
            this.line1.Width = 7.475F;
            this.line1.X1 = 0.375F;
            this.line1.X2 = 7.85F;
            this.line1.Y1 = 0.305F;
            this.line1.Y2 = 0.305F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Qty";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.437F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: right; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture2});
            this.pageFooter.Height = 1.666667F;
            this.pageFooter.Name = "pageFooter";
            // 
            // picture2
            // 
            this.picture2.Height = 1.61F;
            this.picture2.HyperLink = null;
            this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
            this.picture2.Left = 0F;
            this.picture2.Name = "picture2";
            this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture2.Top = 0F;
            this.picture2.Width = 8.27F;
            // 
            // rptAml1S
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 8.27F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptAml1_S_FetchData);
            this.ReportStart += new System.EventHandler(this.rptAml1_S_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptAml1_S_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartureCph9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationCph9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
