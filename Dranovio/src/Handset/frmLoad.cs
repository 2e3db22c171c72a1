/*
 * Lists the saved sessions (the .json files in the Data folder under the user data folder) in a
 * grid, lets the user filter, rename or delete them, and returns the chosen one. The constructor
 * reads the folder once into files, which dataView wraps. Rename and delete change the disk, then
 * that list, then refresh the view. Double-click or the menu item closes the form with OK, and the
 * caller then reads Filename.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;

namespace Dranovio.Handset
{
	public partial class frmLoad : EditForm
    {
        /// <summary>
        /// One row per file. It holds the name without folder or extension, and rename and delete
        /// rebuild the full path from it.
        /// </summary>
        private class DranovioFile
        {
            public string Filename { get; set; }
        }

        private readonly BindingListView<DranovioFile> dataView;
        private readonly List<DranovioFile> files;

        public frmLoad()
        {
            this.InitializeComponent();

            this.SetHeader("Open Session");

            // If the folder is missing the list starts empty. Otherwise "Data/alpha.json" becomes
            // a row named "alpha".
            this.files = Directory.Exists(Path.Combine(Constants.UserDataFolder, "Data")) ? Directory.GetFiles(Path.Combine(Constants.UserDataFolder, "Data"), "*.json").Select(item => new DranovioFile { Filename = Path.GetFileNameWithoutExtension(item) }).ToList() : new List<DranovioFile>();

            this.dataView = new BindingListView<DranovioFile>(this.files);
            this.batchgrid.DataSource = this.dataView;
        }

        /// <summary>
        /// Gives the first selected row's name, or null when no row is selected.
        /// </summary>
        public string Filename
        {
            get
            {
                if (this.batchgrid.Selected.Rows.Count == 0)
                    return null;

                return ((DranovioFile)this.batchgrid.Selected.Rows[0].ListObject).Filename;
            }
        }

        private void LoadSession()
        {
            // Only exactly one selected row counts; with none or several, nothing happens and the
            // form stays open.
            if (this.batchgrid.Selected.Rows.Count == 1)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void RenameSession(DranovioFile dranovioFile = null)
        {
            // With no row passed in, the rename needs exactly one selected row.
            if (dranovioFile == null && this.batchgrid.Selected.Rows.Count != 1)
                return;

            DranovioFile file = dranovioFile ?? (DranovioFile)this.batchgrid.Selected.Rows[0].ListObject;
            using (frmSave form = new frmSave(file.Filename))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The file is moved before the row changes, so if the move throws, the grid
                    // keeps the old name.
                    File.Move(Path.Combine(Constants.UserDataFolder, "Data", file.Filename + ".json"), Path.Combine(Constants.UserDataFolder, "Data", form.SessionName + ".json"));

                    file.Filename = form.SessionName;
                    this.dataView.UpdateView();
                }
            }
        }

        private void DeleteSession(DranovioFile dranovioFile = null)
        {
            if (dranovioFile == null && this.batchgrid.Selected.Rows.Count != 1)
                return;

            DranovioFile file = dranovioFile ?? (DranovioFile)this.batchgrid.Selected.Rows[0].ListObject;
            if (MessageDialog.Show("Delete", "Are you sure you want to delete " + file.Filename + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Deletes the file first, then drops the row from the backing list and refreshes the
            // view so the grid no longer shows it.
            File.Delete(Path.Combine(Constants.UserDataFolder, "Data", file.Filename + ".json"));
            this.files.Remove(file);
            this.dataView.UpdateView();

            MessageDialog.Show("Delete", "Deletion completed successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            var key = e.Tool.Key;
            // Only "LoadSession" is handled; other tool keys do nothing.
            switch (key)
            {
                case "LoadSession":
                    this.LoadSession();
                    break;
            }
        }

        private void batchgrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Adds the Edit and Remove columns, whose keys batchgrid_ClickCell switches on.
            band.AddColumnRemove();
            band.AddColumnEdit();

            // Set the visible position.
            band.Columns["Filename"].Header.VisiblePosition = 0;
            band.Columns["Edit"].Header.VisiblePosition = 1;
            band.Columns["Remove"].Header.VisiblePosition = 2;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Connects the filter strip to the grid once its layout exists.
            this.batchfilter.Grid = this.batchgrid;
        }

        private void batchgrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.LoadSession();
        }

        private void batchgrid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (UltraGrid)sender;
            if (e.Button == MouseButtons.Right)
            {
                // Finds the row under the right-click point. An unselected row replaces the
                // selection, so the context menu acts on that row alone, while a selected row
                // keeps a multi-row selection.
                var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    if (!row.Selected)
                    {
                        grid.Selected.Rows.Clear();
                    }

                    row.Selected = true;
                    grid.ActiveRow = row;
                }
            }
        }

        private void batchgrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            var key = e.Cell.Column.Key;
            switch (key)
            {
                case "Edit":
                    // The clicked row is passed in directly, so rename and delete act on it
                    // whatever the selection is.
                    this.RenameSession((DranovioFile)e.Cell.Row.ListObject);
                    break;

                case "Remove":
                    this.DeleteSession((DranovioFile)e.Cell.Row.ListObject);
                    break;
            }
        }

        private void batchfilter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter text from the strip is applied to the view over the files list.
            this.dataView.Filter = e.FilterString;
        }
    }
}
