using ValraLin.Forms;

namespace Dranovio.Sheep.MovementOffItems
{
    partial class frmAddMovementOff : EditForm
    {
        private System.ComponentModel.IContainer components = null;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel1;
        private Contacts.PersonItems.PersonDropDown ddMovedTo;
        private ValraLin.Controls.DropDowns.IntDropDown ddSpecies;
        private Contacts.HoldingItems.HoldingDropDown ddHolding;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblMovedTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Panels.NotesSingle pnlTags;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraLabel lblHaulier;
        private Infragistics.Win.Misc.UltraLabel lblHaulierReg;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierReg;
        private System.Windows.Forms.Panel panel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWithinBusiness;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCprc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExhibition;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsolation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCommonLand;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DropDowns.IntDropDown ddHaulierType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.Editors.DateEditor dtpLoading;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private ValraLin.Controls.Editors.TimeEditor timLoading;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.NumberEditors.PaddedEditor numJourneyMinutes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numJourneyHours;
        private ValraLin.Controls.Editors.TimeEditor timDeparture;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.DropDowns.IntDropDown ddFci;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierAuthorisation;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHaulierReg = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierReg = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddHaulier = new Dranovio.Contacts.PersonItems.PersonDropDown();
            this.lblHaulier = new Infragistics.Win.Misc.UltraLabel();
            this.ddMovedTo = new Dranovio.Contacts.PersonItems.PersonDropDown();
            this.ddSpecies = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaggingDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTags = new ValraLin.Panels.NotesSingle();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierAuthorisation = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddHaulierType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ddFci = new ValraLin.Controls.DropDowns.IntDropDown();
            this.numJourneyMinutes = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.numJourneyHours = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.timDeparture = new ValraLin.Controls.Editors.TimeEditor();
            this.timLoading = new ValraLin.Controls.Editors.TimeEditor();
            this.dtpLoading = new ValraLin.Controls.Editors.DateEditor();
            this.chkExhibition = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsolation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCommonLand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkWithinBusiness = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCprc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();

            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSpecies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierAuthorisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExhibition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommonLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithinBusiness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();

            this.pnlButtons.Location = new System.Drawing.Point(0, 414);

            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 339);

            this.panel1.Controls.Add(this.lblHaulierReg);
            this.panel1.Controls.Add(this.ddHaulierReg);
            this.panel1.Controls.Add(this.ddHaulier);
            this.panel1.Controls.Add(this.lblHaulier);
            this.panel1.Controls.Add(this.ddMovedTo);
            this.panel1.Controls.Add(this.ddSpecies);
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpMovement);
            this.panel1.Controls.Add(this.numQty);
            this.panel1.Controls.Add(this.lblMovedTo);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.lblHolding);
            this.panel1.Controls.Add(this.lblTaggingDate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 184);
            this.panel1.TabIndex = 648;

            this.lblHaulierReg.Location = new System.Drawing.Point(16, 128);
            this.lblHaulierReg.Name = "lblHaulierReg";
            this.lblHaulierReg.Size = new System.Drawing.Size(104, 23);
            this.lblHaulierReg.StyleSetName = "MandatoryLabel";
            this.lblHaulierReg.TabIndex = 664;
            this.lblHaulierReg.Text = "Vechile Reg:";

            this.ddHaulierReg.AutoSize = false;
            this.ddHaulierReg.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierReg.Key = "Dranovio.Sheep.HaulierReg";
            this.ddHaulierReg.Location = new System.Drawing.Point(128, 128);
            this.ddHaulierReg.MaxLength = 20;
            this.ddHaulierReg.Name = "ddHaulierReg";
            this.ddHaulierReg.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierReg.TabIndex = 6;
            this.ddHaulierReg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulierReg.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulierReg_Validating);

            this.ddHaulier.FindHidden = true;
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);

            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 662;
            this.lblHaulier.Text = "Haulier:";
            
            this.ddMovedTo.FindHidden = true;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 80);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);

            this.ddSpecies.AutoSize = false;
            this.ddSpecies.DefaultValue = 0;
            this.ddSpecies.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddSpecies.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSpecies.Location = new System.Drawing.Point(128, 152);
            this.ddSpecies.Name = "ddSpecies";
            this.ddSpecies.Size = new System.Drawing.Size(200, 23);
            this.ddSpecies.TabIndex = 7;
            this.ddSpecies.Value = 0;
            this.ddSpecies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ddHolding.Location = new System.Drawing.Point(128, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = null;
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);

            this.dtpMovement.AllowNull = false;
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(dateButton1);
            this.dtpMovement.Location = new System.Drawing.Point(128, 32);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 21;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 2;
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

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

            this.lblMovedTo.Location = new System.Drawing.Point(8, 80);
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 646;
            this.lblMovedTo.Text = "Moved To:";

            this.ultraLabel7.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 646;
            this.ultraLabel7.Text = "Species:";

            this.lblHolding.Location = new System.Drawing.Point(0, 8);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(120, 23);
            this.lblHolding.StyleSetName = "MandatoryLabel";
            this.lblHolding.TabIndex = 587;
            this.lblHolding.Text = "Holding:";

            this.lblTaggingDate.Location = new System.Drawing.Point(0, 32);
            this.lblTaggingDate.Name = "lblTaggingDate";
            this.lblTaggingDate.Size = new System.Drawing.Size(120, 23);
            this.lblTaggingDate.StyleSetName = "MandatoryLabel";
            this.lblTaggingDate.TabIndex = 587;
            this.lblTaggingDate.Text = "Movement Date:";

            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Moved:";
            
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Movement details";
            this.hdrPedigree.TopLine = false;

            this.ultraTabPageControl3.Controls.Add(this.pnlTags);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 339);

            this.pnlTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTags.Location = new System.Drawing.Point(0, 0);
            this.pnlTags.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTags.Name = "pnlTags";
            this.pnlTags.Size = new System.Drawing.Size(362, 339);
            this.pnlTags.TabIndex = 650;
            this.pnlTags.Title = "Identifications";
            this.pnlTags.TopVisible = false;
            this.pnlTags.Validating += new System.ComponentModel.CancelEventHandler(this.pnlTags_Validating);
      
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.panel3);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 339);

            this.panel3.Controls.Add(this.ultraLabel18);
            this.panel3.Controls.Add(this.ddHaulierAuthorisation);
            this.panel3.Controls.Add(this.ddHaulierType);
            this.panel3.Controls.Add(this.ultraLabel12);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 304);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(345, 57);
            this.panel3.TabIndex = 2;

            this.ultraLabel18.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 666;
            this.ultraLabel18.Text = "Authorisation #:";

            this.ddHaulierAuthorisation.AutoSize = false;
            this.ddHaulierAuthorisation.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierAuthorisation.Key = "Dranovio.Sheep.HaulierAuthorisation";
            this.ddHaulierAuthorisation.Location = new System.Drawing.Point(128, 32);
            this.ddHaulierAuthorisation.MaxLength = 20;
            this.ddHaulierAuthorisation.Name = "ddHaulierAuthorisation";
            this.ddHaulierAuthorisation.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierAuthorisation.TabIndex = 2;
            this.ddHaulierAuthorisation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ddHaulierType.AutoSize = false;
            this.ddHaulierType.DefaultValue = 0;
            this.ddHaulierType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddHaulierType.Location = new System.Drawing.Point(128, 8);
            this.ddHaulierType.Name = "ddHaulierType";
            this.ddHaulierType.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierType.TabIndex = 1;
            this.ddHaulierType.Value = 0;
            this.ddHaulierType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel12.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 655;
            this.ultraLabel12.Text = "Haulier Type:";

            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 280);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(345, 24);
            this.dialogSectionHeader2.TabIndex = 654;
            this.dialogSectionHeader2.Title = "Movement licence transport details";

            this.panel2.Controls.Add(this.ddFci);
            this.panel2.Controls.Add(this.numJourneyMinutes);
            this.panel2.Controls.Add(this.ultraLabel17);
            this.panel2.Controls.Add(this.numJourneyHours);
            this.panel2.Controls.Add(this.timDeparture);
            this.panel2.Controls.Add(this.timLoading);
            this.panel2.Controls.Add(this.dtpLoading);
            this.panel2.Controls.Add(this.chkExhibition);
            this.panel2.Controls.Add(this.chkIsolation);
            this.panel2.Controls.Add(this.ultraLabel16);
            this.panel2.Controls.Add(this.ultraLabel15);
            this.panel2.Controls.Add(this.ultraLabel11);
            this.panel2.Controls.Add(this.ultraLabel13);
            this.panel2.Controls.Add(this.ultraLabel14);
            this.panel2.Controls.Add(this.ultraLabel10);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Controls.Add(this.ultraLabel9);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.ultraLabel4);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.chkCommonLand);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.chkWithinBusiness);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.chkCprc);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(345, 256);
            this.panel2.TabIndex = 1;

            this.ddFci.AutoSize = false;
            this.ddFci.DefaultValue = 0;
            this.ddFci.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddFci.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFci.Location = new System.Drawing.Point(128, 128);
            this.ddFci.Name = "ddFci";
            this.ddFci.Size = new System.Drawing.Size(200, 23);
            this.ddFci.TabIndex = 6;
            this.ddFci.Value = 0;
            this.ddFci.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.numJourneyMinutes.DecimalLength = 0;
            this.numJourneyMinutes.Location = new System.Drawing.Point(229, 224);
            this.numJourneyMinutes.Name = "numJourneyMinutes";
            this.numJourneyMinutes.RightText = "mins";
            this.numJourneyMinutes.Size = new System.Drawing.Size(100, 24);
            this.numJourneyMinutes.TabIndex = 11;
            this.numJourneyMinutes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel17.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 655;
            this.ultraLabel17.Text = "FCI:";

            this.numJourneyHours.DecimalLength = 0;
            this.numJourneyHours.Location = new System.Drawing.Point(128, 224);
            this.numJourneyHours.Name = "numJourneyHours";
            this.numJourneyHours.RightText = "hrs";
            this.numJourneyHours.Size = new System.Drawing.Size(100, 24);
            this.numJourneyHours.TabIndex = 10;
            this.numJourneyHours.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            appearance3.TextHAlignAsString = "Right";
            this.timDeparture.Appearance = appearance3;
            this.timDeparture.AutoSize = false;
            this.timDeparture.Location = new System.Drawing.Point(128, 200);
            this.timDeparture.MaxLength = 5;
            this.timDeparture.Name = "timDeparture";
            this.timDeparture.Size = new System.Drawing.Size(200, 23);
            this.timDeparture.TabIndex = 9;
            this.timDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            appearance4.TextHAlignAsString = "Right";
            this.timLoading.Appearance = appearance4;
            this.timLoading.AutoSize = false;
            this.timLoading.Location = new System.Drawing.Point(128, 176);
            this.timLoading.MaxLength = 5;
            this.timLoading.Name = "timLoading";
            this.timLoading.Size = new System.Drawing.Size(200, 23);
            this.timLoading.TabIndex = 8;
            this.timLoading.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.dtpLoading.AutoSize = false;
            this.dtpLoading.DateButtons.Add(dateButton2);
            this.dtpLoading.EmptyUse = this.dtpMovement;
            this.dtpLoading.Location = new System.Drawing.Point(128, 152);
            this.dtpLoading.Name = "dtpLoading";
            this.dtpLoading.NonAutoSizeHeight = 21;
            this.dtpLoading.NullDateLabel = "(movement date)";
            this.dtpLoading.Size = new System.Drawing.Size(200, 23);
            this.dtpLoading.TabIndex = 7;
            this.dtpLoading.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.chkExhibition.Location = new System.Drawing.Point(128, 104);
            this.chkExhibition.Name = "chkExhibition";
            this.chkExhibition.Size = new System.Drawing.Size(16, 23);
            this.chkExhibition.TabIndex = 5;
            this.chkExhibition.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.chkIsolation.Location = new System.Drawing.Point(128, 80);
            this.chkIsolation.Name = "chkIsolation";
            this.chkIsolation.Size = new System.Drawing.Size(16, 23);
            this.chkIsolation.TabIndex = 4;
            this.chkIsolation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel16.Location = new System.Drawing.Point(0, 224);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 655;
            this.ultraLabel16.Text = "Journey Duration:";

            this.ultraLabel15.Location = new System.Drawing.Point(0, 200);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 655;
            this.ultraLabel15.Text = "Departure Time:";

            this.ultraLabel11.Location = new System.Drawing.Point(144, 104);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel11.StyleSetName = "GrayNoteLabel";
            this.ultraLabel11.TabIndex = 656;
            this.ultraLabel11.Text = "(Destination Exhibition/Performance Non CPH)";

            this.ultraLabel13.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 655;
            this.ultraLabel13.Text = "Loading Time:";

            this.ultraLabel14.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 655;
            this.ultraLabel14.Text = "Loading Date:";

            this.ultraLabel10.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 655;
            this.ultraLabel10.Text = "Exhibition:";

            this.ultraLabel8.Location = new System.Drawing.Point(144, 80);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel8.StyleSetName = "GrayNoteLabel";
            this.ultraLabel8.TabIndex = 656;
            this.ultraLabel8.Text = "(Destination is isolation/separation unit)";

            this.ultraLabel9.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 655;
            this.ultraLabel9.Text = "Isolation:";

            this.ultraLabel5.Location = new System.Drawing.Point(152, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel5.StyleSetName = "GrayNoteLabel";
            this.ultraLabel5.TabIndex = 651;
            this.ultraLabel5.Text = "(Return from rounding up)";

            this.ultraLabel4.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel4.StyleSetName = "GrayNoteLabel";
            this.ultraLabel4.TabIndex = 651;
            this.ultraLabel4.Text = "(Remain underyour day to day care)";

            this.ultraLabel6.Location = new System.Drawing.Point(152, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "(Central Point Recording Centre)";

            this.chkCommonLand.Location = new System.Drawing.Point(128, 56);
            this.chkCommonLand.Name = "chkCommonLand";
            this.chkCommonLand.Size = new System.Drawing.Size(15, 23);
            this.chkCommonLand.TabIndex = 3;
            this.chkCommonLand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 592;
            this.ultraLabel3.Text = "Common Land:";

            this.chkWithinBusiness.Location = new System.Drawing.Point(128, 8);
            this.chkWithinBusiness.Name = "chkWithinBusiness";
            this.chkWithinBusiness.Size = new System.Drawing.Size(15, 23);
            this.chkWithinBusiness.TabIndex = 1;
            this.chkWithinBusiness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel2.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 590;
            this.ultraLabel2.Text = "Within Business:";

            this.chkCprc.Location = new System.Drawing.Point(128, 32);
            this.chkCprc.Name = "chkCprc";
            this.chkCprc.Size = new System.Drawing.Size(15, 23);
            this.chkCprc.TabIndex = 2;
            this.chkCprc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "CPRC:";

            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(345, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Movement licence departure details";
            this.dialogSectionHeader1.TopLine = false;

            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(366, 366);
            this.tbcTabs.TabIndex = 678;
            ultraTab1.Key = "Movement";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Movement";
            ultraTab2.Key = "Identification";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Identification";
            ultraTab3.Key = "Aml";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "AML1";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});

            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 339);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmAddMovementOff";
            this.Text = "Add Movement Off";

            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);

            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSpecies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierAuthorisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExhibition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommonLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithinBusiness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
           
            this.ResumeLayout(false);
        }

        #endregion
    }
}
