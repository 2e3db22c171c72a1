/*
 * Keeps a bindable list of GridColumn wrappers for one grid, named by a key string, and persists
 * only each column's hidden state to a per-key .sgd file under the user data folder. Columns are
 * registered through AddColumn. LoadLayout then reapplies saved hidden flags, Setup shows a dialog
 * over the same list, and SaveLayout writes the flags back. LoadLayout matches records only to
 * columns already added, so columns must be added before it is called.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.IO;

using ValraLin.Data;

namespace ValraLin.Grid.MiniLayout
{
    public class GridManager
    {
        #region Private Usings

        BindingList<GridColumn> columns;
        string key;
        #endregion

        #region Constructors

        [Obsolete("Upgrade to full grid setup", false)]
        public GridManager(String key)
        {
            this.key = key;
            this.columns = new BindingList<GridColumn>();
        }
        #endregion

        #region Public Functions

        public BindingList<GridColumn> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        /// <summary>
        /// Creates the folder on first access, so the load and save paths built from it always have
        /// an existing directory.
        /// </summary>
        public static String LayoutDirectory
        {
            get
            {
                String path = Path.Combine(Constants.UserDataFolder, "Grid", "MiniLayout");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        public void AddColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column)
        {
            this.columns.Add(new GridColumn(column));
        }

        public void AddColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column, int width)
        {
            this.columns.Add(new GridColumn(column, width));
        }

        public void AddColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column, bool isFixed)
        {
            this.columns.Add(new GridColumn(column, isFixed));
        }

        public void AddColumn(Infragistics.Win.UltraWinGrid.UltraGridColumn column, int width, bool isFixed)
        {
            this.columns.Add(new GridColumn(column, width, isFixed));
        }

        public int Width
        {
            get
            {
                // Only visible columns count. Columns of width 100 (visible), 50 (hidden) and 80
                // (visible) give 180.
                int width = 0;
                foreach (GridColumn column in this.columns)
                {
                    if (!column.IsHidden)
                    {
                        width += column.Width;
                    }
                }

                return width;
            }
        }

        public void Setup()
        {
            // The dialog gets the same list that SaveLayout later writes from, and it is disposed
            // when it closes.
            using (frmSetup setup = new frmSetup(columns))
            {
                setup.ShowDialog();
            }
        }

        public void LoadLayout()
        {
            try
            {
                String path = Path.Combine(GridManager.LayoutDirectory, this.key + ".sgd");
                // A missing file means no saved layout, and every column keeps its current hidden
                // state.
                if (!File.Exists(path)) return;

                // Each record carries the key in field 0 and the hidden flag text in field 1. Keys
                // with no matching column are skipped, and if a key appears twice, the later
                // record wins.
                using (CsvReader reader = new CsvReader(File.OpenText(path), false))
                {
                    while (reader.ReadNextRecord())
                    {
                        GridColumn column = columns.FirstOrDefault(item => item.Key == reader[0]);
                        if (column != null)
                        {
                            // Text other than True or False throws, which ends the load at that
                            // record. Records already applied stay applied, and the error is
                            // logged.
                            column.IsHidden = Boolean.Parse(reader[1]);
                        }
                    }
                }
            }
            catch (Exception ecx)
            {
                Logs.Error.Add(ecx);
            }
        }

        public void SaveLayout()
        {
            try
            {
                // CreateText replaces any existing file for this key.
                using (TextWriter writer = File.CreateText(Path.Combine(GridManager.LayoutDirectory, this.key + ".sgd")))
                {
                    foreach (GridColumn column in columns)
                    {
                        // Each line takes the form "Key","False", which LoadLayout reads back as
                        // two fields.
                        writer.Write("\"" + column.Key + "\",");
                        writer.Write("\"" + column.IsHidden.ToString() + "\"");

                        writer.WriteLine();
                    }
                }
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);
            }
        }
        #endregion
    }
}
