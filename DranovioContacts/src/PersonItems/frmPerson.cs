/*
 * Lists every contact returned by PersonFactory.LoadAll in a grid backed by a BindingListView,
 * which the filter strip also narrows. Adding, editing and removing run through modal dialogs or
 * confirmation prompts, and each change that goes ahead ends with UpdateView so the grid shows it.
 * Each of those actions first returns silently when Authorisation.IsReadOnly is true. Edit and
 * Remove columns appear only when allowEdit is true, and clicks on them route to the edit or
 * delete path.
 */
namespace Dranovio.Contacts.PersonItems
{
    using System;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinGrid;

    using ValraLin;
    using ValraLin.Data.Binding;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using Images = ValraLin.Images;

    using Dranovio.Data.Contacts;

    public partial class frmPerson : EditForm
    {
        /// <summary>
        /// The single list behind the grid; adds, filter text and view refreshes all go through it.
        /// </summary>
        readonly BindingListView<Person> persons;
        readonly bool allowEdit;
        public frmPerson(bool allowEdit)
        {
            this.InitializeComponent();

            // Set before the grid is bound below, so the layout handler that reads this flag sees
            // its final value.
            this.allowEdit = allowEdit;

            this.SetHeader("Contacts");
            
            btnAdd.Appearance.Image = Images.Size24x24.Normal.Add;
            btnAdd.HotTrackAppearance.Image = Images.Size24x24.Hot.Add;
            // One statement both stores the list and binds the grid to it.
            this.gridPerson.DataSource = this.persons = new BindingListView<Person>(PersonFactory.LoadAll());
        }

        private void AddPerson()
        {
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return;
            using (frmAddPerson frm = new frmAddPerson())
            {
                // Cancelling the dialog leaves the list untouched.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.persons.Add(frm.Person);
                    this.persons.UpdateView();
                }
            }
        }

        private void EditPerson(Person person)
        {
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return;
            using (frmEditPerson frm = new frmEditPerson(person))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.persons.UpdateView();
                }
            }
        }

        private void DeletePerson(Person person)
        {
            if (Dranovio.Common.Restrictions.Authorisation.IsReadOnly())
                return;
            // A contact still used by events is refused before any confirmation is asked.
            if (PersonFactory.InUse(person.ContactId)) 
            {
                MessageDialog.Show("Delete Contact", string.Format("{0} cannot be deleted as they are associated with events", person.ContactName), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageDialog.Show("Delete Contact", string.Format("Are you sure you want to delete {0}?", person.ContactName), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Delete is followed by Update, then a view refresh; the item is not removed from
            // persons here.
            person.Delete();
            person.Update();
            this.persons.UpdateView();

        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
           this.AddPerson();
        }

        private void gridPerson_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Every column is hidden first, so only the three re-shown below appear, at positions
            // 1 to 3, with Edit and Remove after them at 4 and 5.
            band.ColumnsHidden(true);
            band.Columns["ContactName"].Hidden = false; 
            band.Columns["Address"].Hidden = false; 
            band.Columns["Telephone"].Hidden = false; 
        
            band.Columns["ContactName"].Header.VisiblePosition = 1; 
            band.Columns["Address"].Header.VisiblePosition = 2;
            band.Columns["Telephone"].Header.VisiblePosition = 3; 
     
            band.Columns["ContactName"].Header.Caption = "Name"; 
        
            band.Columns["Address"].StaticWidth(150);
            band.Columns["Telephone"].StaticWidth(120);
     
            if (this.allowEdit)
            {       
                band.AddColumnEdit();
                band.AddColumnRemove();

                band.Columns["Edit"].Header.VisiblePosition = 4;
                band.Columns["Remove"].Header.VisiblePosition = 5;
            }

            // Links the filter strip to this grid whenever the layout is initialised.
            this.ftrPerson.Grid = this.gridPerson;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridPerson_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column do nothing; ListObject is the Person bound to the clicked
            // row.
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    this.EditPerson((Person)e.Cell.Row.ListObject);
                    break;
                case "Remove":
                    this.DeletePerson((Person)e.Cell.Row.ListObject);
                    break;
            }
        }

        private void ftrPerson_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // Applying the strip's filter string to the list view narrows the rows the grid shows.
            this.persons.Filter = e.FilterString;
        }

    }
}
