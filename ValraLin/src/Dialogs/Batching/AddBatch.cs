/*
 * Lets the user enter a batch's name, type and optional expiry date, and writes them onto the
 * caller's Batch. Each field is checked as the user leaves it, and all three are checked together
 * when the form validates. Save copies the values onto the Batch and updates it through the
 * connection only when one was given; otherwise the caller receives just the filled object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Validation;

namespace ValraLin.Dialogs.Batching
{
    public partial class AddBatch : Forms.EditForm
    {
        /// <summary>
        /// Edited in place, so the caller's reference sees the new values after Save.
        /// </summary>
        private Batch batch;
        private CyvirenConnection connection;

        public AddBatch(Dictionary<int, string> types, Batch batch) : this(types, batch, null)
        {
        }

        public AddBatch(Dictionary<int, string> types, Batch batch, CyvirenConnection connection)
        {
            InitializeComponent();
            this.batch = batch;
            this.connection = connection;
            SetHeader("Add Batch");
            foreach (KeyValuePair<int, string> pair in types)
            {
                // The key becomes the item's value, which Save casts back to the batch type id.
                ddType.Items.Add(pair.Key, pair.Value);
            }
            // Without a connection nothing is saved, so the button reads OK rather than Save.
            SaveText = (connection == null) ? "OK" : "Save";
            ddType.SelectedIndex = 0;
            // Starts with no expiry, so leaving the field untouched gives the blank future date on
            // Save.
            dtpExpiryDate.Clear();
            ActiveControl = txtName;
        }

        private Batch Batch => batch;

        protected override bool Validation()
        {
            ClearAllErrors();
            Name_Validation(false);
            Type_Validation(false);
            ExpiryDate_Validation(false);
            return CheckAllValidation();
        }

        protected override void Save()
        {
            batch.BatchName = txtName.Text;
            batch.BatchType = (int) ddType.Value;
            // An empty editor stores the blank future date constant rather than the editor's
            // value.
            batch.ExpiryDate = dtpExpiryDate.Empty ? Data.Constants.BLANK_FUTURE_DATE : dtpExpiryDate.Value;
            if (connection != null)
            {
                batch.Update(connection);
            }
        }

        private void txtName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Name_Validation(false);
        }

        private void ddType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Type_Validation(false);
        }

        private void dtpExpiryDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ExpiryDate_Validation(false);
        }

        private void Name_Validation(bool fullValidate)
        {
            // Each check clears only its own control's error first, so re-checking one field
            // leaves errors on the others.
            ClearError(Page.None, txtName);
            if (txtName.Empty())
            {
                AddError(Page.None, new ValidationItem("Please enter a batch name"), txtName, lblName);
            }
        }

        private void Type_Validation(bool fullValidate)
        {
            ClearError(Page.None, ddType);
            if (ddType.Value == null)
            {
                AddError(Page.None, new ValidationItem("Please select the batch type"), ddType, lblType);
            }
        }

        private void ExpiryDate_Validation(bool fullValidate)
        {
            ClearError(Page.None, dtpExpiryDate);
            // Compared to today's date, so an expiry of today passes and only earlier days fail.
            if (dtpExpiryDate.Value < DateTime.Today)
            {
                AddError(Page.None, new ValidationItem("Expiry date has already passed"), dtpExpiryDate, lblExpiry);
            }
        }

        private void Navigation_KeyUp(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
