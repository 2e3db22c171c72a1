namespace Dranovio.Sheep.TaggingItems
{
    partial class frmEditTagging
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTags = new ValraLin.Panels.NotesSingle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.dtpTagging = new ValraLin.Controls.Editors.DateEditor();
            this.lblGenotype = new Infragistics.Win.Misc.UltraLabel();
            this.numBirthYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddGenotype = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblBirthYear = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBirthYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGenotype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTags);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlTags
            // 
            this.pnlTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTags.Location = new System.Drawing.Point(0, 184);
            this.pnlTags.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(368, 232);
            this.pnlTags.TabIndex = 2;
            this.pnlTags.Title = "Identifications";
            this.pnlTags.Validating += new System.ComponentModel.CancelEventHandler(this.pnlTags_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpTagging);
            this.panel1.Controls.Add(this.lblGenotype);
            this.panel1.Controls.Add(this.numBirthYear);
            this.panel1.Controls.Add(this.ddGenotype);
            this.panel1.Controls.Add(this.ddBreed);
            this.panel1.Controls.Add(this.numQty);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.lblHolding);
            this.panel1.Controls.Add(this.lblTaggingDate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Controls.Add(this.lblBirthYear);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 160);
            this.panel1.TabIndex = 1;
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
            // lblGenotype
            // 
            this.lblGenotype.Location = new System.Drawing.Point(16, 128);
            this.lblGenotype.Name = "lblGenotype";
            this.lblGenotype.Size = new System.Drawing.Size(104, 23);
            this.lblGenotype.StyleSetName = "OptionalLabel";
            this.lblGenotype.TabIndex = 661;
            this.lblGenotype.Text = "Genotype:";
            // 
            // numBirthYear
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numBirthYear.Appearance = appearance2;
            this.numBirthYear.AsDecimal = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numBirthYear.AutoSize = false;
            this.numBirthYear.Location = new System.Drawing.Point(128, 80);
            this.numBirthYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numBirthYear.MaxLength = 4;
            this.numBirthYear.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numBirthYear.Name = "numBirthYear";
            this.numBirthYear.NullText = "(tagging year)";
            appearance3.TextHAlignAsString = "Left";
            this.numBirthYear.NullTextAppearance = appearance3;
            this.numBirthYear.Size = new System.Drawing.Size(200, 23);
            this.numBirthYear.TabIndex = 4;
            this.numBirthYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddGenotype
            // 
            this.ddGenotype.AutoSize = false;
            this.ddGenotype.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            valueListItem1.DataValue = "(if known)";
            valueListItem1.DisplayText = "(if known)";
            this.ddGenotype.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.ddGenotype.Key = "Dranovio.Sheep.Genotype";
            this.ddGenotype.Location = new System.Drawing.Point(128, 128);
            this.ddGenotype.MaxLength = 50;
            this.ddGenotype.Name = "ddGenotype";
            this.ddGenotype.NullText = "(if known)";
            this.ddGenotype.Size = new System.Drawing.Size(200, 23);
            this.ddGenotype.TabIndex = 6;
            this.ddGenotype.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "Dranovio.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 104);
            this.ddBreed.MaxLength = 50;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.NullText = "(if known)";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 5;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numQty
            // 
            appearance4.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance4;
            this.numQty.AsDecimal = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numQty.MaxLength = 4;
            this.numQty.Name = "numQty";
            this.numQty.NullText = "(tagging year)";
            appearance5.TextHAlignAsString = "Left";
            this.numQty.NullTextAppearance = appearance5;
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 646;
            this.ultraLabel7.Text = "Breed:";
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
            this.lblTaggingDate.Text = "Tagging Date:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Tagged:";
            // 
            // lblBirthYear
            // 
            this.lblBirthYear.Location = new System.Drawing.Point(8, 80);
            this.lblBirthYear.Name = "lblBirthYear";
            this.lblBirthYear.Size = new System.Drawing.Size(112, 23);
            this.lblBirthYear.StyleSetName = "OptionalLabel";
            this.lblBirthYear.TabIndex = 660;
            this.lblBirthYear.Text = "Birth Year:";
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
            // frmEditTagging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditTagging";
            this.Text = "Add Tagging";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTagging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBirthYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGenotype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.NumberEditors.NumberEditor numBirthYear;
        private Infragistics.Win.Misc.UltraLabel lblGenotype;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddGenotype;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel lblBirthYear;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.Editors.DateEditor dtpTagging;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Panels.NotesSingle pnlTags;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Contacts.HoldingItems.HoldingDropDown ddHolding;

        #endregion
    }
}
