/*
 * Shows a two-tab dialog for the grid print settings: it loads a PrintSettings object, copies each
 * value into an editor control, and copies the values back and saves them when the save button
 * (labelled Preview) is pressed. Colours are held as the BackColor of clickable labels that open a
 * shared colour dialog, and the font as the Font of another label. InitializeComponent must run
 * before any of this, because it creates the controls and wires the handlers that keep the labels'
 * text colour and visibility in step.
 */
using System;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Drawing;

namespace ValraLin.Grid.Print
{
    public class frmSetup : EditForm
    {
        public frmSetup()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the BackColorChanged and CheckedChanged handlers
            // are already wired and fire for the loaded values below.
            SetHeader("Print Setup");

            // The title box is not filled from the loaded settings, so it starts empty unless a
            // caller sets Title.
            Setup = PrintSettings.Load();

            optOrientation.Value = Setup.Orientation;

            chkGridLines.Checked = Setup.GridLines;
            // Setting BackColor raises lblGridLines_BackColorChanged, which picks a readable text
            // colour for the swatch.
            lblGridLines.BackColor = Setup.GridLineColour;
            lblTextColour.BackColor = Setup.ForeColor;

            lblTextFont.Font = Setup.Font;
            // Gives text such as "Arial 10pt", drawn in the chosen font itself.
            lblTextFont.Text = Setup.Font.Name + " " + Setup.Font.SizeInPoints + "pt";

            chkColourColumns.Checked = Setup.ShowColumnColour;
            // Needs a bool: the items' data values are false for True/False and true for Yes/No.
            optBooleanStyle.Value = Setup.ShowBooleanYn;

            // The Margins tab header states these values are in inches, edited to one decimal
            // place.
            numMarginTop.Value = Setup.MarginTop;
            numMarginLeft.Value = Setup.MarginLeft;
            numMarginRight.Value = Setup.MarginRight;
            numMarginBottom.Value = Setup.MarginBottom;
            chkWordWrap.Checked = Setup.WordWrap;
            chkShowTotals.Checked = Setup.ShowTotals;

            tbcSetup.DrawFilter = new Controls.DrawFilters.NoFocusRect();
        }

        /// <summary>
        /// Callers read this after a DialogResult of OK to get the values that were just saved.
        /// </summary>
        public PrintSettings Setup { get; }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            Setup.Title = txtTitle.Text;
            // The items' data values are 0 for Portrait and 1 for Landscape. The unboxing cast
            // needs a checked item and throws if Value is null.
            Setup.Orientation = (int) optOrientation.Value;
            
            Setup.GridLines = chkGridLines.Checked;
            // The swatch label's BackColor is the stored value, not a separate field.
            Setup.GridLineColour = lblGridLines.BackColor;
            Setup.ForeColor = lblTextColour.BackColor;

            Setup.Font = lblTextFont.Font;

            Setup.ShowColumnColour = chkColourColumns.Checked;
            Setup.ShowBooleanYn = (bool) optBooleanStyle.Value;

            Setup.MarginTop = numMarginTop.AsFloat;
            Setup.MarginLeft = numMarginLeft.AsFloat;
            Setup.MarginRight = numMarginRight.AsFloat;
            Setup.MarginBottom = numMarginBottom.AsFloat;

            Setup.WordWrap = chkWordWrap.Checked;
            Setup.ShowTotals = chkShowTotals.Checked;

            // Saving happens before DialogResult is set, so Setup already holds the new values
            // when the caller sees OK.
            Setup.Save();
            DialogResult = DialogResult.OK;
        }

        private void chkGridLines_CheckedChanged(object sender, EventArgs e)
        {
            // Hides the colour swatch when grid lines are off. The designer starts the box checked
            // with the swatch visible, so loading GridLines = true fires no event and the swatch
            // stays visible.
            lblGridLines.Visible = chkGridLines.Checked;
        }

        private void lblGridLines_Click(object sender, EventArgs e)
        {
            // Seeding the shared dialog with the current swatch colour makes cancelling leave the
            // colour as it was.
            colorDialog.Color = lblGridLines.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblGridLines.BackColor = colorDialog.Color;
            }
        }

        private void lblTextColour_Click(object sender, EventArgs e)
        {
            colorDialog.Color = lblTextColour.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblTextColour.BackColor = colorDialog.Color;
            }
        }

        private void lblTextFont_Click(object sender, EventArgs e)
        {
            fontDialog.Font = lblTextFont.Font;
            // On cancel the label keeps its old font, so Setup.Font is unchanged at save time.
            if (fontDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            lblTextFont.Font = fontDialog.Font;
            lblTextFont.Text = lblTextFont.Font.Name + " " + lblTextFont.Font.SizeInPoints + "pt";
        }

        private void lblGridLines_BackColorChanged(object sender, EventArgs e)
        {
            // Recomputed on every BackColor change, including the one made in the constructor.
            lblGridLines.ForeColor = Colour.FontBlackWhite(lblGridLines.BackColor);
        }

        private void lblTextColour_BackColorChanged(object sender, EventArgs e)
        {
            lblTextColour.ForeColor = Colour.FontBlackWhite(lblTextColour.BackColor);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whether or not components was set.
            base.Dispose(disposing);
        }

       
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTitle;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optOrientation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGridLines;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkColourColumns;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optBooleanStyle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
   
        private Controls.NumberEditors.NumberEditor numMarginBottom;
        private Controls.NumberEditors.NumberEditor numMarginTop;
        private Controls.NumberEditors.NumberEditor numMarginLeft;
        private Controls.NumberEditors.NumberEditor numMarginRight;
        /// <summary>
        /// One colour dialog serves both the grid-line and fore-colour swatches. Each click reseeds
        /// it before showing.
        /// </summary>
        private ColorDialog colorDialog;
        /// <summary>
        /// The designer sets FontMustExist on this dialog.
        /// </summary>
        private FontDialog fontDialog;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWordWrap;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcSetup;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Clicking this label opens the font dialog. Its Font property is the value saved as
        /// Setup.Font.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblTextFont;
        private Infragistics.Win.Misc.UltraLabel lblTextColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// This colour swatch is shown only while chkGridLines is checked.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblGridLines;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Controls.DialogSectionHeader dialogSectionHeader3;
        private Controls.DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// Checked by default in the designer. The constructor then overwrites it from the loaded
        /// settings.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowTotals;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblGridLines = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTextColour = new Infragistics.Win.Misc.UltraLabel();
            this.lblTextFont = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.optBooleanStyle = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkColourColumns = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.optOrientation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkWordWrap = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGridLines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numMarginBottom = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numMarginTop = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numMarginLeft = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numMarginRight = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.tbcSetup = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowTotals = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optBooleanStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColourColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optOrientation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWordWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSetup)).BeginInit();
            this.tbcSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotals)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFormSettings
            // 
            this.btnFormSettings.StyleSetName = "SettingsButtonPrint";
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 331);
            this.pnlButtons.Size = new System.Drawing.Size(379, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(375, 256);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkShowTotals);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblGridLines);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTextColour);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTextFont);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel1.ClientArea.Controls.Add(this.optBooleanStyle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtTitle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkColourColumns);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.optOrientation);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkWordWrap);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkGridLines);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(375, 256);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 656;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(375, 24);
            this.dialogSectionHeader3.TabIndex = 656;
            this.dialogSectionHeader3.Title = "Appearance";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 35;
            this.ultraLabel1.Text = "Report Title:";
            // 
            // lblGridLines
            // 
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance34.TextHAlignAsString = "Center";
            appearance34.TextVAlignAsString = "Middle";
            this.lblGridLines.Appearance = appearance34;
            this.lblGridLines.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblGridLines.Location = new System.Drawing.Point(152, 80);
            this.lblGridLines.Name = "lblGridLines";
            this.lblGridLines.Size = new System.Drawing.Size(192, 23);
            this.lblGridLines.TabIndex = 655;
            this.lblGridLines.Text = "Colour";
            this.lblGridLines.UseAppStyling = false;
            this.lblGridLines.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblGridLines.BackColorChanged += new System.EventHandler(this.lblGridLines_BackColorChanged);
            this.lblGridLines.Click += new System.EventHandler(this.lblGridLines_Click);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(152, 152);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(192, 23);
            this.ultraLabel10.StyleSetName = "GrayNoteLabel";
            this.ultraLabel10.TabIndex = 651;
            this.ultraLabel10.Text = "(Colours appear as shown on the grid)";
            // 
            // lblTextColour
            // 
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance35.TextHAlignAsString = "Center";
            appearance35.TextVAlignAsString = "Middle";
            this.lblTextColour.Appearance = appearance35;
            this.lblTextColour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTextColour.Location = new System.Drawing.Point(128, 104);
            this.lblTextColour.Name = "lblTextColour";
            this.lblTextColour.Size = new System.Drawing.Size(216, 23);
            this.lblTextColour.TabIndex = 654;
            this.lblTextColour.Text = "Colour";
            this.lblTextColour.UseAppStyling = false;
            this.lblTextColour.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblTextColour.BackColorChanged += new System.EventHandler(this.lblTextColour_BackColorChanged);
            this.lblTextColour.Click += new System.EventHandler(this.lblTextColour_Click);
            // 
            // lblTextFont
            // 
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance36.TextHAlignAsString = "Center";
            appearance36.TextVAlignAsString = "Middle";
            this.lblTextFont.Appearance = appearance36;
            this.lblTextFont.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTextFont.Location = new System.Drawing.Point(128, 128);
            this.lblTextFont.Name = "lblTextFont";
            this.lblTextFont.Size = new System.Drawing.Size(216, 23);
            this.lblTextFont.TabIndex = 114;
            this.lblTextFont.Text = "Font";
            this.lblTextFont.UseAppStyling = false;
            this.lblTextFont.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblTextFont.Click += new System.EventHandler(this.lblTextFont_Click);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(152, 200);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(192, 23);
            this.ultraLabel14.StyleSetName = "GrayNoteLabel";
            this.ultraLabel14.TabIndex = 653;
            this.ultraLabel14.Text = "(Wraps text on to a new line if needed)";
            // 
            // optBooleanStyle
            // 
            this.optBooleanStyle.CheckedIndex = 0;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "True/False";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Yes/No";
            this.optBooleanStyle.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optBooleanStyle.Location = new System.Drawing.Point(128, 176);
            this.optBooleanStyle.Name = "optBooleanStyle";
            this.optBooleanStyle.Size = new System.Drawing.Size(216, 23);
            this.optBooleanStyle.TabIndex = 6;
            this.optBooleanStyle.Text = "True/False";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 52;
            this.ultraLabel13.Text = "Boolean Style:";
            // 
            // txtTitle
            // 
            this.txtTitle.AutoSize = false;
            this.txtTitle.Location = new System.Drawing.Point(128, 32);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(216, 23);
            this.txtTitle.TabIndex = 1;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 51;
            this.ultraLabel12.Text = "Colour Columns:";
            // 
            // chkColourColumns
            // 
            this.chkColourColumns.Location = new System.Drawing.Point(128, 152);
            this.chkColourColumns.Name = "chkColourColumns";
            this.chkColourColumns.Size = new System.Drawing.Size(16, 24);
            this.chkColourColumns.TabIndex = 5;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 112;
            this.ultraLabel8.Text = "Word Wrap:";
            // 
            // optOrientation
            // 
            this.optOrientation.CheckedIndex = 1;
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Portrait";
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Landscape";
            this.optOrientation.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.optOrientation.Location = new System.Drawing.Point(128, 56);
            this.optOrientation.Name = "optOrientation";
            this.optOrientation.Size = new System.Drawing.Size(216, 23);
            this.optOrientation.TabIndex = 2;
            this.optOrientation.Text = "Landscape";
            // 
            // chkWordWrap
            // 
            this.chkWordWrap.Location = new System.Drawing.Point(128, 200);
            this.chkWordWrap.Name = "chkWordWrap";
            this.chkWordWrap.Size = new System.Drawing.Size(16, 24);
            this.chkWordWrap.TabIndex = 7;
            // 
            // chkGridLines
            // 
            this.chkGridLines.Checked = true;
            this.chkGridLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGridLines.Location = new System.Drawing.Point(128, 80);
            this.chkGridLines.Name = "chkGridLines";
            this.chkGridLines.Size = new System.Drawing.Size(16, 24);
            this.chkGridLines.TabIndex = 4;
            this.chkGridLines.CheckedChanged += new System.EventHandler(this.chkGridLines_CheckedChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 38;
            this.ultraLabel2.Text = "Orientation:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 41;
            this.ultraLabel5.Text = "Text Font:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 39;
            this.ultraLabel3.Text = "Grid Lines:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 40;
            this.ultraLabel4.Text = "Fore Colour:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(375, 237);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.label10);
            this.ultraPanel2.ClientArea.Controls.Add(this.label4);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMarginBottom);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.label11);
            this.ultraPanel2.ClientArea.Controls.Add(this.label5);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMarginTop);
            this.ultraPanel2.ClientArea.Controls.Add(this.label6);
            this.ultraPanel2.ClientArea.Controls.Add(this.label8);
            this.ultraPanel2.ClientArea.Controls.Add(this.label7);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMarginLeft);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMarginRight);
            this.ultraPanel2.ClientArea.Controls.Add(this.label9);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(375, 237);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 70;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(375, 24);
            this.dialogSectionHeader1.TabIndex = 657;
            this.dialogSectionHeader1.Title = "Margins measured in inchs";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(264, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 16);
            this.label10.TabIndex = 63;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(96, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 16);
            this.label4.TabIndex = 55;
            // 
            // numMarginBottom
            // 
            appearance42.TextHAlignAsString = "Right";
            this.numMarginBottom.Appearance = appearance42;
            this.numMarginBottom.DecimalLength = 1;
            this.numMarginBottom.Location = new System.Drawing.Point(160, 192);
            this.numMarginBottom.Name = "numMarginBottom";
            this.numMarginBottom.Size = new System.Drawing.Size(48, 24);
            this.numMarginBottom.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(96, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(168, 104);
            this.panel1.TabIndex = 56;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(96, 184);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 16);
            this.label11.TabIndex = 62;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(264, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 16);
            this.label5.TabIndex = 57;
            // 
            // numMarginTop
            // 
            appearance43.TextHAlignAsString = "Right";
            this.numMarginTop.Appearance = appearance43;
            this.numMarginTop.DecimalLength = 1;
            this.numMarginTop.Location = new System.Drawing.Point(160, 40);
            this.numMarginTop.Name = "numMarginTop";
            this.numMarginTop.Size = new System.Drawing.Size(48, 24);
            this.numMarginTop.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(72, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 1);
            this.label6.TabIndex = 58;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(272, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 1);
            this.label8.TabIndex = 61;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(72, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 1);
            this.label7.TabIndex = 59;
            // 
            // numMarginLeft
            // 
            appearance48.TextHAlignAsString = "Right";
            this.numMarginLeft.Appearance = appearance48;
            this.numMarginLeft.DecimalLength = 1;
            this.numMarginLeft.Location = new System.Drawing.Point(40, 112);
            this.numMarginLeft.Name = "numMarginLeft";
            this.numMarginLeft.Size = new System.Drawing.Size(48, 24);
            this.numMarginLeft.TabIndex = 9;
            // 
            // numMarginRight
            // 
            appearance50.TextHAlignAsString = "Right";
            this.numMarginRight.Appearance = appearance50;
            this.numMarginRight.DecimalLength = 1;
            this.numMarginRight.Location = new System.Drawing.Point(272, 112);
            this.numMarginRight.Name = "numMarginRight";
            this.numMarginRight.Size = new System.Drawing.Size(48, 24);
            this.numMarginRight.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(272, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 1);
            this.label9.TabIndex = 60;
            // 
            // fontDialog
            // 
            this.fontDialog.FontMustExist = true;
            // 
            // tbcSetup
            // 
            this.tbcSetup.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcSetup.Controls.Add(this.ultraTabPageControl1);
            this.tbcSetup.Controls.Add(this.ultraTabPageControl2);
            this.tbcSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSetup.Location = new System.Drawing.Point(0, 48);
            this.tbcSetup.Name = "tbcSetup";
            this.tbcSetup.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcSetup.Size = new System.Drawing.Size(379, 283);
            this.tbcSetup.StyleSetName = "PrintScreen";
            this.tbcSetup.TabIndex = 1;
            ultraTab1.Key = "Setup";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Setup";
            ultraTab2.Key = "Margins";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Margins";
            this.tbcSetup.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(375, 256);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 224);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 657;
            this.ultraLabel6.Text = "Show Totals:";
            // 
            // chkShowTotals
            // 
            this.chkShowTotals.Checked = true;
            this.chkShowTotals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTotals.Location = new System.Drawing.Point(128, 224);
            this.chkShowTotals.Name = "chkShowTotals";
            this.chkShowTotals.Size = new System.Drawing.Size(16, 24);
            this.chkShowTotals.TabIndex = 8;
            // 
            // frmSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(379, 379);
            this.Controls.Add(this.tbcSetup);
            this.Name = "frmSetup";
            this.SaveText = "Preview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Vista;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcSetup, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optBooleanStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColourColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optOrientation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWordWrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numMarginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSetup)).EndInit();
            this.tbcSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotals)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
