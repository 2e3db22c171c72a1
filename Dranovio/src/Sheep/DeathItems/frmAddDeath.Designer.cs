namespace Dranovio.Sheep.DeathItems {
    partial class frmAddDeath : global::ValraLin.Forms.EditForm {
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

        Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        Infragistics.Win.Misc.UltraLabel lblGenotype;
        global::ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        global::ValraLin.Controls.DropDowns.MemoryDropDown ddDisposal;
        Infragistics.Win.Misc.UltraLabel ultraLabel7;
        System.Windows.Forms.Panel panel1;
        global::ValraLin.Controls.Editors.DateEditor dtpTagging;
        Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        ValraLin.Controls.DialogSectionHeader hdrPedigree;
        ValraLin.Controls.NumberEditors.NumberEditor numQty;
        Infragistics.Win.Misc.UltraLabel lblQty;
        ValraLin.Panels.NotesSingle pnlTags;
        Infragistics.Win.Misc.UltraLabel lblHolding;
        Dranovio.Contacts.HoldingItems.HoldingDropDown ddHolding;

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTags = new ValraLin.Panels.NotesSingle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.dtpTagging = new ValraLin.Controls.Editors.DateEditor();
            this.lblGenotype = new Infragistics.Win.Misc.UltraLabel();
            this.ddDisposal = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.dtpTagging.BeginInit();
            this.ddDisposal.BeginInit();
            this.ddBreed.BeginInit();
            this.numQty.BeginInit();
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
            this.pnlTags.Location = new System.Drawing.Point(0, 160);
            this.pnlTags.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(368, 256);
            this.pnlTags.TabIndex = 2;
            this.pnlTags.Title = "Identifications";
            this.pnlTags.Validating += new System.ComponentModel.CancelEventHandler(this.pnlTags_Validating);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpTagging);
            this.panel1.Controls.Add(this.lblGenotype);
            this.panel1.Controls.Add(this.ddDisposal);
            this.panel1.Controls.Add(this.ddBreed);
            this.panel1.Controls.Add(this.numQty);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.lblHolding);
            this.panel1.Controls.Add(this.lblTaggingDate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 136);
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
            this.lblGenotype.Location = new System.Drawing.Point(0, 104);
            this.lblGenotype.Name = "lblGenotype";
            this.lblGenotype.Size = new System.Drawing.Size(120, 23);
            this.lblGenotype.StyleSetName = "OptionalLabel";
            this.lblGenotype.TabIndex = 661;
            this.lblGenotype.Text = "Disposal Route:";
            // 
            // ddDisposal
            // 
            this.ddDisposal.AutoSize = false;
            this.ddDisposal.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddDisposal.Key = "Dranovio.Sheep.DisposalRoute";
            this.ddDisposal.Location = new System.Drawing.Point(128, 104);
            this.ddDisposal.MaxLength = 20;
            this.ddDisposal.Name = "ddDisposal";
            this.ddDisposal.Size = new System.Drawing.Size(200, 23);
            this.ddDisposal.TabIndex = 5;
            this.ddDisposal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddBreed.Key = "Dranovio.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 80);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.NullText = "(if known)";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 4;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numQty
            // 
            appearance.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance;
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
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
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
            this.lblTaggingDate.Text = "Date of Death:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Died:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Death details";
            // 
            // frmAddDeath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddDeath";
            this.Text = "Add Death";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.dtpTagging.EndInit();
            this.ddDisposal.EndInit();
            this.ddBreed.EndInit();
            this.numQty.EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
