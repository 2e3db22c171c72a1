/*
 * Saves and restores the column layout of a BriteBex grid's first band as indented JSON files,
 * named after the grid's LayoutName, in a per-user folder. Save records each column's key,
 * visibility, position, width, caption, sort indicator, colours and font style. Load reapplies all
 * of these; LoadMini reapplies only visibility, order, caption and sort. When no file exists or
 * loading fails, the caller's default layout delegate runs instead, and Default deletes a key's
 * files so the next load falls back to it. A shared lock keeps this class's file reads and writes
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using ValraLin.Data;

namespace ValraLin.Grid.Layout
{
    public static class LayoutManager
    {
        private static readonly object thisLock = new object();

        public static string LayoutDirectory
        {
            get
            {
                // Built under Constants.UserDataFolder and created when missing on each access, so
                // callers can write into it without checking first.
                var path = Path.Combine(Constants.UserDataFolder, "Grid", "Layout");
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                return path;
            }
        }

        #region Load

        public static void Load(BriteBex grid, Action<BriteBex> defaultLayout)
        {
            try
            {
                var path = Path.Combine(LayoutDirectory, grid.LayoutName);
                if (File.Exists(path + ".json"))
                {
                    // If the file cannot be read or parsed, the private Load returns null. The
                    // overload below then throws on the null layout, and the catch applies the
                    // default layout.
                    Load(grid, Load(path + ".json"));
                }
                else
                {
                    defaultLayout(grid);
                }
            }
            catch
            {
                defaultLayout(grid);
            }
        }

        public static void Load(BriteBex grid, LayoutCollection layout)
        {
            // Suspending layout batches the column changes until ResumeLayout at the end.
            grid.SuspendLayout();

            var visibleColumns = new List<string>();

            // Sorting by descending saved position and then moving each column to position 0 puts
            // later columns in front of earlier ones, which rebuilds the saved order. Saved
            // positions 0, 1, 2 for A, B, C are handled as C, B, A, leaving A, B, C. The sort
            // reorders the passed layout's list in place.
            layout.Columns.Sort((a, b) => -a.Position.CompareTo(b.Position));
            foreach (var item in layout.Columns)
            {
                if (grid.DisplayLayout.Bands[0].Columns.Exists(item.Key))
                {
                    UltraGridColumn column = grid.DisplayLayout.Bands[0].Columns[item.Key];

                    column.Header.VisiblePosition = 0;
                    column.Hidden = item.Hidden;
                    column.Width = item.Width;
                    column.Header.Caption = item.Caption;

                    // A saved None leaves the column's current sort indicator unchanged.
                    if (item.Sort != SortIndicator.None) column.SortIndicator = item.Sort;

                    // cell formatting
                    column.CellAppearance.FontData.Bold = item.FontBold;
                    column.CellAppearance.FontData.Italic = item.FontItalic;
                    column.CellAppearance.BackColor = item.BackColour;
                    column.CellAppearance.ForeColor = item.ForeColour;

                    // Every saved column that exists in the grid is recorded, hidden ones
                    // included, so the next pass only touches columns missing from the file.
                    visibleColumns.Add(item.Key);
                }
            }

            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                // Columns added to the grid after the layout was saved start hidden, with a white
                // background and black text.
                if (!visibleColumns.Contains(column.Key))
                {
                    column.Hidden = true;
                    column.CellAppearance.BackColor = System.Drawing.Color.White;
                    column.CellAppearance.ForeColor = System.Drawing.Color.Black;
                }
            }

            grid.ResumeLayout();
        }

        public static void LoadMini(BriteBex grid, Action<BriteBex> defaultLayout)
        {
            try
            {
                var path = Path.Combine(LayoutDirectory, grid.LayoutName);
                if (File.Exists(path + ".json"))
                {
                    LoadMini(grid, Load(path + ".json"));
                }
                else
                {
                    defaultLayout(grid);
                }
            }
            catch
            {
                defaultLayout(grid);
            }
        }

        /// <summary>
        /// Uses the same ordering and visibility steps as Load. Width, cell colours and font style
        /// keep whatever the grid already has, and unsaved columns are only hidden.
        /// </summary>
        public static void LoadMini(BriteBex grid, LayoutCollection layout)
        {
            grid.SuspendLayout();

            var visibleColumns = new List<string>();

            layout.Columns.Sort((a, b) => -a.Position.CompareTo(b.Position));
            foreach (var item in layout.Columns)
            {
                if (grid.DisplayLayout.Bands[0].Columns.Exists(item.Key))
                {
                    UltraGridColumn column = grid.DisplayLayout.Bands[0].Columns[item.Key];

                    column.Header.VisiblePosition = 0;
                    column.Hidden = item.Hidden;
                    column.Header.Caption = item.Caption;

                    if (item.Sort != SortIndicator.None) column.SortIndicator = item.Sort;

                    visibleColumns.Add(item.Key);
                }
            }

            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                if (!visibleColumns.Contains(column.Key))
                {
                    column.Hidden = true;
                }
            }

            grid.ResumeLayout();
        }
        #endregion

        #region Save

        /// <summary>
        /// Records one entry per first-band column, hidden ones included, so a later Load can
        /// restore visibility as well as order.
        /// </summary>
        public static void Save(BriteBex grid)
        {
            var layout = new LayoutCollection();
            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                LayoutColumn layoutColumn = new LayoutColumn()
                {
                    Key = column.Key,
                    Hidden = column.Hidden,
                    Position = column.Header.VisiblePosition,
                    Width = column.Width,
                    Caption = column.Header.Caption,
                    Sort = column.SortIndicator,
                    BackColour = column.CellAppearance.BackColor,
                    ForeColour = column.CellAppearance.ForeColor,
                    FontBold = column.CellAppearance.FontData.Bold,
                    FontItalic = column.CellAppearance.FontData.Italic
                };

                layout.Columns.Add(layoutColumn);
            }

            Save(layout, Path.Combine(LayoutDirectory, grid.LayoutName + ".json"));
        }

        /// <summary>
        /// Captures the same data as Save(grid), but the file name comes from the given key instead
        /// of the grid's LayoutName.
        /// </summary>
        [Obsolete("Use Save(BriteBex grid)")]
        public static void Save(BriteBex grid, string key)
        {
            var layout = new LayoutCollection();
            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                LayoutColumn layoutColumn = new LayoutColumn()
                {
                    Key = column.Key,
                    Hidden = column.Hidden,
                    Position = column.Header.VisiblePosition,
                    Width = column.Width,
                    Caption = column.Header.Caption,
                    Sort = column.SortIndicator,
                    BackColour = column.CellAppearance.BackColor,
                    ForeColour = column.CellAppearance.ForeColor,
                    FontBold = column.CellAppearance.FontData.Bold,
                    FontItalic = column.CellAppearance.FontData.Italic
                };

                layout.Columns.Add(layoutColumn);
            }

            Save(layout, Path.Combine(LayoutDirectory, key + ".json"));
        }

        /// <summary>
        /// Deletes both the .json file and any .grd file for the key, so the next Load or LoadMini
        /// for that name runs its default layout delegate.
        /// </summary>
        public static void Default(string key)
        {
            var path = Path.Combine(LayoutDirectory, key);
            if (File.Exists(path + ".grd")) File.Delete(path + ".grd");
            if (File.Exists(path + ".json")) File.Delete(path + ".json");
        }

        private static LayoutCollection Load(string filename)
        {
            try
            {
                lock (thisLock)
                {
                    // Returns null for a missing or unreadable file instead of throwing. With
                    // Replace, collections read from JSON replace any that LayoutCollection's
                    // constructor already created rather than being added to them.
                    if (!File.Exists(filename)) return null;
                    return JsonConvert.DeserializeObject<LayoutCollection>(File.ReadAllText(filename), new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
                }
            }
            catch
            {
                return null;
            }
        }

        private static void Save(LayoutCollection layout, string filename)
        {
            // Ignore leaves out properties equal to their type's default, such as false flags or
            // zero widths. The lock stops a write from overlapping a read in this class.
            var file = JsonConvert.SerializeObject(layout, Formatting.Indented, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore });
            lock (thisLock)
            {
                File.WriteAllText(filename, file);
            }
        }
        #endregion
    }
}
