/*
 * Saves and rebuilds a multi-column arrangement of tiles for a tile container. Load uses the
 * container's saved ".hme" file if one exists and otherwise the manager's default layout.
 * SetLayout then builds one Column control per column, fills it with new tiles made by the manager
 * and wires their events to the container and column. Saving runs the other way: GetLayout reads
 * the live Column and Tile controls back into a TileLayout, and Save writes a fixed first line, a
 * "HEADER,<columns>" line and one Tile.ToString line per tile, which the private Load parses with
 * Tile.Parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using ValraLin.Data;

namespace ValraLin.Tiler
{
    public class TileLayout
    {
        private List<Tile> tiles;
        private string key;
        private int columns;

        public TileLayout()
        {
            tiles = new List<Tile>();
            key = string.Empty;
            // A new layout starts with two columns; GetLayout and the file loader overwrite this.
            columns = 2;
        }

        public List<Tile> Tiles
        {
            get { return tiles; }
            set { tiles = value; }
        }

        public string Key
        {
            get { return key; }
            set { key = value;}
        }

        public int Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        /// <summary>
        /// Returns a new list holding only the tiles in the given column, sorted by Index
        /// ascending, so the stored list keeps its order; an unknown column gives an empty list.
        /// </summary>
        public List<Tile> GetTiles(int column)
        {
            List<Tile> lstRet = new List<Tile>();

            foreach(Tile item in tiles)
            {
                if(item.Column == column)
                {
                    lstRet.Add(item);
                }
            }

            return lstRet.OrderBy(item => item.Index).ToList();
        }

        /// <summary>
        /// Every read creates the Tile/Layout and Tile/Notes folders under the user data folder if
        /// they are missing, then returns the Tile folder itself, so callers append "Layout" or
        /// "Notes" and can rely on both existing.
        /// </summary>
        public static string LayoutDirectory
        {
            get
            {
                string path = Path.Combine(Constants.UserDataFolder, "Tile", "Layout");
                string npath = Path.Combine(Constants.UserDataFolder, "Tile", "Notes");

                if(!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                if(!Directory.Exists(npath))
                {
                    Directory.CreateDirectory(npath);
                }
                
                return Path.Combine(Constants.UserDataFolder, "Tile");
            }
        }

        //////////////////////////////////////////////
        //                                          //
        //   Static Methods                         //
        //                                          //
        //////////////////////////////////////////////

        public static void Load(ITileContainer form, IManager mnger)
        {
            TileLayout layout;
            string file = Path.Combine(LayoutDirectory , "Layout", form.Key + ".hme");

            if(!File.Exists(file))
            {
                // With no saved file for this container's Key, the manager supplies the default
                // layout.
                layout = mnger.Default(form.Key);
            }
            else
            {
                layout = TileLayout.Load(file, form.Key, mnger);
            }

            layout.SetLayout(form, mnger);
        }

        public static void Save(ITileContainer form)
        {
            // The snapshot comes from the live controls, so the file records the current on-screen
            // order and minimized state.
            TileLayout lay = GetLayout(form);
            lay.Save(Path.Combine(LayoutDirectory, "Layout", form.Key + ".hme"));
        }

        public void SetLayout(ITileContainer form, IManager mnger)
        {
            // Layout is suspended while all columns are added so the container does not relayout
            // after each control; ResumeLayout at the end releases it.
            form.SuspendLayout();

            for(int colIndex = 0; colIndex < Columns; colIndex++)
            {
                Column col = new Column();
                col.Index = colIndex;
                form.CustomPanel.ClientArea.Controls.Add(col);
                // Columns are 336 px wide and laid side by side; for example, column 2 starts at x
                // = 672.
                col.Location = new System.Drawing.Point(colIndex * 336, 0);

                col.SuspendLayout();
                
                //add the dummy resizable panel
                Infragistics.Win.Misc.UltraPanel pnlResize = new Infragistics.Win.Misc.UltraPanel();
                pnlResize.StyleSetName = "ListingHeader";
                pnlResize.Size = new System.Drawing.Size(1, 8);
                pnlResize.Dock = DockStyle.Top;
                col.ClientArea.Controls.Add(pnlResize);
                // Top-docked controls are placed in reverse z-order, so each tile brought to front
                // docks below the ones added before it, giving top-to-bottom Index order; sending
                // the strip to the back afterwards makes it dock first, as an 8 px band above all
                // tiles.
                pnlResize.BringToFront();

                //we need to ensure the tiles are ordered
                int panelTotalHeight = 0;
                foreach(Tile tile in Tiles.Where(item => item.Column == colIndex).OrderBy(item => item.Index))
                {
                    // Stored entries carry only key, column, index and minimized state, so each
                    // tile is rebuilt from its Key; a null result is skipped and adds nothing to
                    // the column height.
                    Tile tileCopy = mnger.Create(tile.Key);
                    
                    if (tileCopy != null)
                    {
                        tileCopy.NavigatorCall += form.Tile_NavigatorCall;
                        tileCopy.MinimizeChange += col.Tile_Minimized;
                        tileCopy.MaximizeChange += col.Tile_Maximized;
                        tileCopy.ReinstateCall += form.Reinstate;
                        tileCopy.Dock = DockStyle.Top;
                        tileCopy.Minimized = tile.Minimized;
                        col.ClientArea.Controls.Add(tileCopy);
                        tileCopy.BringToFront();

                        panelTotalHeight += tileCopy.Height;
                    }
                }

                pnlResize.SendToBack();
                // The column height is the sum of the created tiles' heights; the 8 px strip is
                // not counted.
                col.Size = new System.Drawing.Size(336, panelTotalHeight + 0);

                col.ResumeLayout(true);
            }

            // With 2 columns the tile panel is 672 px plus the vertical scrollbar width plus 8.
            form.CustomPanel.Width = (Columns * 336) + SystemInformation.VerticalScrollBarWidth + 8;
            form.ResumeLayout();
        }

        //////////////////////////////////////////////
        //                                          //
        //   Private Methods                        //
        //                                          //
        //////////////////////////////////////////////

        private void Save(string filename)
        {
            // A layout with zero columns writes nothing and leaves any existing file untouched.
            if(Columns == 0)
            {
                return;
            }

            using (TextWriter tw = new StreamWriter(filename))
            {
                tw.WriteLine("Sample Software Home Layout Version 1");
                tw.WriteLine("HEADER," + Columns);

                foreach(Tile item in Tiles)
                {
                    tw.WriteLine(item.ToString());
                }
            }
        }

        /// <summary>
        /// Columns is set to the number of Column controls found, while each tile's Column comes
        /// from that control's own Index.
        /// </summary>
        public static TileLayout GetLayout(ITileContainer form)
        {
            TileLayout lay = new TileLayout();
            int columnCount = 0;
            foreach(Column col in form.CustomPanel.ClientArea.Controls.OfType<Column>())
            {
                columnCount++;
                // This is the child index of the last control, which SetLayout gives to the resize
                // strip.
                int panelCount = col.ClientArea.Controls.Count - 1;
                foreach (Tile tile in col.ClientArea.Controls.OfType<Tile>())
                {
                    Tile tileCopy = new Tile();
                    tileCopy.Key = tile.Key;
                    tileCopy.Minimized = tile.Minimized;
                    // Converts z-order back to top-to-bottom order: with three tiles and the
                    // strip, Count is 4 and panelCount is 3, so tiles at child indices 2, 1 and 0
                    // get Index 1, 2 and 3.
                    tileCopy.Index = Math.Abs(col.ClientArea.Controls.GetChildIndex(tile) - panelCount);
                    tileCopy.Column = col.Index;
                    lay.Tiles.Add(tileCopy);
                }
            }

            lay.Key = form.Key;
            lay.Columns = columnCount;

            return lay;
        }

        /// <summary>
        /// Any failure, such as a missing or wrong first line, a missing header line, a non-numeric
        /// column count, a Tile.Parse error or an IO error, shows an error dialog and returns the
        /// manager's default layout.
        /// </summary>
        private static TileLayout Load(string filename, string key, IManager mnger)
        {
            try
            {
                TileLayout layout = new TileLayout();

                using (TextReader tr = new StreamReader(filename))
                {
                    string line = tr.ReadLine();

                    if(line != "Sample Software Home Layout Version 1")
                    {
                        throw new Exception("Invalid home layout file: missing header");
                    }

                    line = tr.ReadLine();
                    // Only the text after the first comma is parsed; the word before it is not
                    // checked.
                    layout.Columns = int.Parse(line.Split(',')[1]);

                    while((line = tr.ReadLine()) != null)
                    {
                        // Every remaining line up to end of file, including a blank one, is passed
                        // to Tile.Parse as one tile.
                        layout.Tiles.Add(Tile.Parse(line));
                    }
                }

                return layout;
            }
            catch
            {
                MessageDialog.Show("Home Layout Manager", "Home layout file corrupted: unable to read data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return mnger.Default(key);
            }
        }
    }
}
