/*
 * User control that holds the tile columns built by TileLayout in pnlTiles, which it exposes as
 * CustomPanel, next to a notes area. The notes text is read in OnLoad from Tile/Notes/<key>.txt
 * and written back on dispose. Tile events wired by SetLayout arrive here: navigation requests are
 * raised again as NavigatorCall with this panel as sender, and Reinstate reloads every tile while
 * a shield panel is shown. The layout and options buttons call virtual hooks with empty bodies;
 * key is protected, starts empty and is only set by this class or derived classes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Print;
using ValraLin.Print.Reports;
using Infragistics.Win.Misc;

namespace ValraLin.Tiler
{
    public partial class TilePanel : UserControl, ITileContainer
    {
        #region Private Attributes

        protected string key;

        #endregion

        #region Public Events

        public event FormNavigatorEventHandler NavigatorCall;

        #endregion

        #region Public Properties
        
        public string Key
        {
            get { return key; }
        }

        public UltraPanel CustomPanel
        {
            get { return pnlTiles; }
            set { pnlTiles = value; }
        }

        #endregion

        #region Public Methods

        public TilePanel()
        {
            InitializeComponent();
            key = string.Empty;
        }

        public List<Tile> GetTiles()
        {
            List<Tile> tiles = new List<Tile>();
            
            // Gathers the tiles of every child panel in control-collection order, not in layout
            // Index order.
            foreach(UltraPanel panel in pnlTiles.ClientArea.Controls)
            {
                tiles.AddRange(panel.ClientArea.Controls.OfType<Tile>());
            }

            return tiles;

        }

        public void Reload()
        {
            pnlShield.Show();

            foreach(Tile tile in GetTiles())
            {
                tile.Reload();
            }

            pnlShield.Hide();
        }

        public void Clear()
        {
            // Columns are collected first and disposed afterwards, because disposing a control
            // removes it from its parent's Controls, which would change the collection during the
            // loop.
            List<Column> toDispose = new List<Column>();

            foreach(Control item in pnlTiles.ClientArea.Controls)
            {
                if(item is Column)
                {
                    toDispose.Add(item as Column);
                }
            }

            foreach(Column item in toDispose)
            {
                item.Dispose();
            }
        }

        public void HideNotes()
        {
            pnlStatic.Visible = false;
        }

        public void ShowNotes()
        {
            pnlStatic.Visible = true;
        }

        #endregion
        
        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            btnLayout.Appearance.Image = Images.Size24x24.Normal.MoveRow;
            btnLayout.HotTrackAppearance.Image = Images.Size24x24.Hot.MoveRow;

            btnPrintNotes.Appearance.Image = Images.Size16x16.Normal.Print;
            btnPrintNotes.HotTrackAppearance.Image = Images.Size16x16.Hot.Print;

            // The notes file is named by Key; reading LayoutDirectory makes sure the Notes folder
            // exists.
            if (File.Exists(Path.Combine(TileLayout.LayoutDirectory, "Notes", key + ".txt")))
            {
                txtNotes.Text = File.ReadAllText(Path.Combine(TileLayout.LayoutDirectory, "Notes", key + ".txt"));
            }
        }

        protected virtual void OnLayoutClick(EventArgs e)
        {
        }

        protected virtual void OnOptionsClick(EventArgs e)
        {
        }

        public void Reinstate(object sender, EventArgs e)
        {
            Reload();
        }

        public void Tile_NavigatorCall(object sender, FormNavigationItem e)
        {
            if(NavigatorCall != null)
            {
                NavigatorCall(this, e);
            }
        }

        #endregion

        #region Private Methods

        private void pnlShield_Resize(object sender, EventArgs e)
        {
            // Centres the logo horizontally and puts its top one logo height above the vertical
            // centre; a 800x600 shield with a 432x160 logo gives (184, 140).
            picShieldLogo.Location = new Point((pnlShield.Width / 2) - (picShieldLogo.Width / 2), (pnlShield.Height / 2) - (picShieldLogo.Height));
        }

        private void btnLayout_Click(object sender, EventArgs e)
        {
            OnLayoutClick(e);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            OnOptionsClick(e);
        }

        private void btnPrintNotes_Click(object sender, EventArgs e)
        {
            Preview.PreviewReport(() =>
            {
                return new rptPrintText("Notes", txtNotes.Text).RunReport();
            }, false);
        }

        /// <summary>
        /// Writes the notes on every Dispose call, whether disposing is true or false, overwriting
        /// any earlier file.
        /// </summary>
        protected virtual void OnDispose(bool disposing)
        {
            File.WriteAllText(Path.Combine(TileLayout.LayoutDirectory, "Notes", key + ".txt"), txtNotes.Text);
        }
        
        protected override void Dispose(bool disposing)
        {
            // Runs before components and the base control are disposed, so txtNotes still holds
            // its text.
            this.OnDispose(disposing);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ITileContainer Members

        /// <summary>
        /// Explicit interface members forward to the control's own layout suspension so SetLayout
        /// can add all columns before one relayout.
        /// </summary>
        void ITileContainer.SuspendLayout()
        {
            this.SuspendLayout();
        }

        void ITileContainer.ResumeLayout()
        {
            this.ResumeLayout();
        }
        #endregion
    }
}
