namespace Dranovio.Sheep.ReplacementItems
{
    partial class frmEditReplacement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlOriginal = new ValraLin.Panels.NotesSingle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpTagging = new ValraLin.Controls.Editors.DateEditor();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.pnlReplacements = new ValraLin.Panels.NotesSingle();
            this.pnlComments = new ValraLin.Panels.NotesSingle();
            this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(753, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlOriginal);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 367);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlOriginal
            // 
            this.pnlOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOriginal.Location = new System.Drawing.Point(0, 112);
            this.pnlOriginal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlOriginal.Name = "pnlOriginal";
            this.pnlOriginal.Size = new System.Drawing.Size(368, 255);
            this.pnlOriginal.TabIndex = 2;
            this.pnlOriginal.Title = "Original Tags";
            this.pnlOriginal.Validating += new System.ComponentModel.CancelEventHandler(this.pnlOriginal_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpTagging);
            this.panel1.Controls.Add(this.numQty);
            this.panel1.Controls.Add(this.lblHolding);
            this.panel1.Controls.Add(this.lblTaggingDate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 88);
            this.panel1.TabIndex = 1;
            // 
            // dtpTagging
            // 
            this.dtpTagging.AllowNull = false;
            this.dtpTagging.AutoSize = false;
            this.dtpTagging.DateButtons.Add(dateButton1);
            this.dtpTagging.Location = new System.Drawing.Point(128, 32);
            this.dtpTagging.Name = "dtpTagging";
            this.dtpTagging.NonAutoSizeHeight = 21;
            this.dtpTagging.Size = new System.Drawing.Size(200, 23);
            this.dtpTagging.TabIndex = 2;
            this.dtpTagging.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numQty
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance1;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.MaxLength = 4;
            this.numQty.Name = "numQty";
            this.numQty.NullText = "(tagging year)";
            appearance2.TextHAlignAsString = "Left";
            this.numQty.NullTextAppearance = appearance2;
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(0, 8);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(120, 23);
            this.lblHolding.StyleSetName = "MandatoryLabel";
            this.lblHolding.TabIndex = 587;
            this.lblHolding.Text = "Holding:";
            // 
            // lblTaggingDate
            // 
            this.lblTaggingDate.Location = new System.Drawing.Point(0, 32);
            this.lblTaggingDate.Name = "lblTaggingDate";
            this.lblTaggingDate.Size = new System.Drawing.Size(120, 23);
            this.lblTaggingDate.StyleSetName = "MandatoryLabel";
            this.lblTaggingDate.TabIndex = 587;
            this.lblTaggingDate.Text = "Date Replaced:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Replaced:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Tagging details";
            // 
            // pnlRight
            // 
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.pnlReplacements);
            this.pnlRight.ClientArea.Controls.Add(this.pnlComments);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(369, 48);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(384, 367);
            this.pnlRight.StyleSetName = "DialogPanel";
            this.pnlRight.TabIndex = 679;
            this.pnlRight.Tag = "1";
            // 
            // pnlReplacements
            // 
            this.pnlReplacements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReplacements.Location = new System.Drawing.Point(0, 112);
            this.pnlReplacements.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlReplacements.Name = "pnlReplacements";
            this.pnlReplacements.Size = new System.Drawing.Size(384, 255);
            this.pnlReplacements.TabIndex = 2;
            this.pnlReplacements.Title = "Replacement Tags";
            this.pnlReplacements.Validating += new System.ComponentModel.CancelEventHandler(this.pnlReplacements_Validating);
            // 
            // pnlComments
            // 
            this.pnlComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComments.Location = new System.Drawing.Point(0, 0);
            this.pnlComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlComments.Name = "pnlComments";
            this.pnlComments.Size = new System.Drawing.Size(384, 112);
            this.pnlComments.TabIndex = 3;
            this.pnlComments.Title = "Comments";
            // 
            // lblDivider
            // 
            this.lblDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivider.Location = new System.Drawing.Point(368, 48);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 367);
            this.lblDivider.StyleSetName = "CustomControlDivider";
            this.lblDivider.TabIndex = 646;
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = null;
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // frmEditReplacement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 511);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditReplacement";
            this.Text = "View/Edit Tag Replacement";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.lblDivider, 0);
            this.Controls.SetChildIndex(this.pnlRight, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.Editors.DateEditor dtpTagging;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Panels.NotesSingle pnlOriginal;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private ValraLin.Panels.NotesSingle pnlReplacements;
        private Infragistics.Win.Misc.UltraLabel lblDivider;
        private ValraLin.Panels.NotesSingle pnlComments;
        private Dranovio.Contacts.HoldingItems.HoldingDropDown ddHolding;
    }
}
