/*
 * Dialog that records a movement of animals onto a holding and saves it as a MovementOn record.
 * The constructor fills the form from the tag list: the quantity is the list's count and the
 * identifications are the tags, one per line. Validation clears every error and runs four field
 * checks. Each check also runs from its control's Validating event, so errors appear while the
 * user moves between fields. Save copies the control values into a new MovementOn, keeps it in the
 * public field, and runs Update inside an opened connection that is then committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using Dranovio.Data.Db.Farm;
using Dranovio.Data.Sheep;
using Dranovio.Data.Sheep.Enums;
using Dranovio.Data.Sheep.Filters;
using ValraLin.Forms;

namespace Dranovio.Sheep.MovementOnItems
{
    /// <summary>
    /// Summary description for frmAddMovementOn.
    /// </summary>
    public class frmAddMovementOn : EditForm
    {
        #region Constructors

        /// <summary>
        /// Adds a movement on to the system.
        /// </summary>
        /// <param name="tags">
        /// The identifications of the animals moved on
        /// </param>
        public frmAddMovementOn(List<string> tags)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Set the form header
            this.SetHeader("Add Movement On");
            ddSpecies.Populate(Species.ValuePairs(false));
            dtpTagging.Value = DateTime.Today;
            // The quantity starts as the number of tags passed in, so three tags give 3; an empty
            // list gives 0, which Qty_Validation rejects.
            numQty.Value = tags.Count;
            // Tags are joined with a newline, so ["A", "B"] becomes "A" and "B" on two lines; Save
            // stores this text as Identification.
            pnlTags.Notes = string.Join(Environment.NewLine, tags);
    
            // A holding is picked only when exactly one is offered; otherwise the user must
            // choose, and Holding_Validation reports it while empty.
            if (ddHolding.Count == 1)
            {
                ddHolding.SelectFirst(); 
            }
            this.ActiveControl = ddHolding;
        }
        #endregion

        #region Event Handling Methods

        /// <summary>
        /// All four checks run rather than stopping at the first failure, so one pass collects
        /// every error before base.CheckAllValidation gives the result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Holding_Validation();
            Qty_Validation();
            MovedFrom_Validation();
            Tags_Validation();

            return base.CheckAllValidation();
        }

        protected override void Save()
        {
            // Setting up our save object
            Status = "Preparing Save";

            // The field holds the new object before Update runs. Species is optional, so an empty
            // selection is stored as 0.
            this.MovementOn = new MovementOn
                {
                    Holding = ddHolding.HoldingId,
                    EventDate = dtpTagging.Value,
                    Qty = numQty.AsInteger,
                    Identification = pnlTags.Notes,
                    MovedFrom = ddMovedFrom.ContactId,
                    Species =  ddSpecies.Empty ? 0 : ddSpecies.Value
                };

            // Our save loop creating/updating objects
            using (var con = Farm.Connection.DbConnection)
            {
                con.Open(true);
                Status = "Saving Movement On";
                // Commit is reached only if Update returns; if Update throws, the using block
                // still disposes the connection without committing.
                MovementOn.Update();   

                con.Commit();
            }
        }

        #endregion
        /// <summary>
        /// Filled by Save; it is null until Save has built the record.
        /// </summary>
        public MovementOn MovementOn;
        #region Validation Events

        /// <summary>
        /// The Validating handlers re-check just their own field and never set e.Cancel, so focus
        /// can still leave a field that is in error.
        /// </summary>
        private void ddHolding_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Holding_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void ddMovedFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void pnlTags_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Tags_Validation();
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// Each check clears its own error first, so a corrected field loses its old message. An
        /// error is added again only if the field is still empty.
        /// </summary>
        private void Holding_Validation()
        {
            ClearError(Page.None, ddHolding);
            if (ddHolding.Empty)
            {
                AddError(Page.None, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }

        private void Qty_Validation()
        {
            ClearError(Page.None, numQty);
            // Only a value of exactly 0 is reported here as missing.
            if (numQty.AsInteger == 0)
            {
                AddError(Page.None, ValidationMessage.MissingEnter("Quantity moved"), numQty, lblQty);
            }
        }

        private void MovedFrom_Validation()
        {
            ClearError(Page.None, ddMovedFrom);
            if (ddMovedFrom.Empty)
            {
                AddError(Page.None, ValidationMessage.MissingSelect("Moved from"), ddMovedFrom, lblMovedFrom);
            }
        }

        private void Tags_Validation()
        {
            ClearError(Page.None, pnlTags);
            if (pnlTags.Notes.Empty())
            {
                // No label is passed, since the notes panel carries its own "Identifications"
                // title instead of a separate label.
                AddError(Page.None, ValidationMessage.MissingEnter("Identification"), pnlTags, null);
            }
        }

        #endregion

        #region Navigation Control

        /// <summary>
        /// The holding, date, quantity, moved-from and species editors send KeyUp here, and each
        /// event goes to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit dispose, before the base
            // form cleans up.
            if (disposing && (components != null))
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTags = new ValraLin.Panels.NotesSingle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddMovedFrom = new Dranovio.Contacts.PersonItems.PersonDropDown();
            this.ddSpecies = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddHolding = new Dranovio.Contacts.HoldingItems.HoldingDropDown();
            this.dtpTagging = new ValraLin.Controls.Editors.DateEditor();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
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
            this.ddSpecies.BeginInit();
            this.dtpTagging.BeginInit();
            this.numQty.BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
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
            this.panel1.Controls.Add(this.ddMovedFrom);
            this.panel1.Controls.Add(this.ddSpecies);
            this.panel1.Controls.Add(this.ddHolding);
            this.panel1.Controls.Add(this.dtpTagging);
            this.panel1.Controls.Add(this.numQty);
            this.panel1.Controls.Add(this.lblMovedFrom);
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
            // ddMovedFrom
            // 
            this.ddMovedFrom.FindHidden = true;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 80);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 4;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // ddSpecies
            // 
            this.ddSpecies.AutoSize = false;
            this.ddSpecies.DefaultValue = 0;
            this.ddSpecies.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddSpecies.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSpecies.Location = new System.Drawing.Point(128, 104);
            this.ddSpecies.Name = "ddSpecies";
            this.ddSpecies.Size = new System.Drawing.Size(200, 23);
            this.ddSpecies.TabIndex = 5;
            this.ddSpecies.Value = 0;
            this.ddSpecies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // numQty
            // 
            appearance27.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance27;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 56);
            this.numQty.MaxLength = 4;
            this.numQty.Name = "numQty";
            this.numQty.NullText = "(tagging year)";
            appearance28.TextHAlignAsString = "Left";
            this.numQty.NullTextAppearance = appearance28;
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 80);
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 646;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 646;
            this.ultraLabel7.Text = "Species:";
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
            this.lblTaggingDate.Text = "Movement Date:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 56);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 660;
            this.lblQty.Text = "Qty Moved:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Movement details";
            // 
            // frmAddMovementOn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddMovementOn";
            this.Text = "Add Movement On";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ddSpecies.EndInit();
            this.dtpTagging.EndInit();
            this.numQty.EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Windows generated fields

        /// <summary>
        /// Designer Container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Panel panel1;
        private ValraLin.Controls.Editors.DateEditor dtpTagging;
        private Infragistics.Win.Misc.UltraLabel lblTaggingDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Panels.NotesSingle pnlTags;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Contacts.HoldingItems.HoldingDropDown ddHolding;
        /// <summary>
        /// Species starts at value 0 and has no Validating handler, which keeps it the one optional
        /// field besides the date.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddSpecies;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        private Contacts.PersonItems.PersonDropDown ddMovedFrom;

        #endregion

    }
}
