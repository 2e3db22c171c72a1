/*
 * Hosts tiles laid out in column panels inside pnlTiles, next to a notes editor whose text is kept
 * in a per-Key text file under the layout directory's Notes folder. OnLoad reads that file and
 * OnFormClosing writes it back. The layout button and ChangeLayout both go to OnLayoutClick, and
 * the options button goes to CallOptions. GetTiles gathers tiles from the column panels, and
 * Reload and Reinstate refresh each of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Controls.Buttons;
using ValraLin.Forms;
using ValraLin.Images;
using ValraLin.Print;
using ValraLin.Print.Reports;

namespace ValraLin.Tiler
{
    public partial class TileForm : SubForm, ITileContainer
    {
        public TileForm()
        {
            InitializeComponent();
            
            Key = string.Empty;
        }

        /// <summary>
        /// The notes file is named after Key, so a subclass must set it through the protected
        /// setter before OnLoad runs.
        /// </summary>
        public string Key { get; protected set; }

        public override bool AllowChangeLayout
        {
            get { return true; }
        }

        public UltraPanel CustomPanel
        {
            get
            {
                return pnlTiles;
            }
            set
            {
                // Only the field reference is swapped here; the new panel is not added to the
                // form's controls.
                pnlTiles = value;
            }
        }

        public virtual void Reload()
        {
            foreach(var tile in GetTiles())
            {
                tile.Reload();
            }
        }

        /// <summary>
        /// Only Column children are disposed; any other control in pnlTiles stays.
        /// </summary>
        public virtual void Clear()
        {
            foreach(var col in pnlTiles.ClientArea.Controls.OfType<Column>().ToList()) //ToList.() is important b/c the Controls evaluate dynamically
            {
                col.Dispose();
            }
        }

        public List<Tile> GetTiles()
        {
            List<Tile> tiles = new List<Tile>();

            // Each child is cast to UltraPanel, so pnlTiles must hold only UltraPanel-derived
            // children. Only direct Tile children of each panel are collected, not nested ones.
            foreach(UltraPanel panel in pnlTiles.ClientArea.Controls)
            {
                tiles.AddRange(panel.ClientArea.Controls.OfType<Tile>());
            }

            return tiles;
        }

        public override void ChangeLayout()
        {
            OnLayoutClick(EventArgs.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            btnLayout.Appearance.Image = Images.Size24x24.Normal.MoveRow;
            btnLayout.HotTrackAppearance.Image = Images.Size24x24.Hot.MoveRow;

            btnPrintNotes.Appearance.Image = Images.Size16x16.Normal.Print;
            btnPrintNotes.HotTrackAppearance.Image = Images.Size16x16.Hot.Print;

            // If the file is absent, txtNotes keeps its designer text.
            if(File.Exists(Path.Combine(TileLayout.LayoutDirectory, "Notes", Key + ".txt")))
            {
                txtNotes.Text = File.ReadAllText(Path.Combine(TileLayout.LayoutDirectory, "Notes", Key + ".txt"));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The write happens even when a FormClosing handler sets e.Cancel.
            File.WriteAllText(Path.Combine(TileLayout.LayoutDirectory, "Notes", Key + ".txt"), txtNotes.Text);
        }

        /// <summary>
        /// Empty here, so the layout button and ChangeLayout do nothing unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual void OnLayoutClick(EventArgs e)
        {

        }

        protected virtual void OnOptionsClick(EventArgs e)
        {
            CallOptions();
        }

        public void Reinstate(object sender, EventArgs e)
        {
            this.Reload();
        }

        public void Tile_NavigatorCall(object sender, FormNavigationItem e)
        {
            Navigate(e);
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
            // The lambda reads txtNotes.Text when it is invoked, not when the button is clicked.
            Preview.PreviewReport(() => new rptPrintText("Notes", txtNotes.Text).RunReport(), false);
        }

        /// <summary>
        /// Explicit implementations let tile code suspend and resume this form's layout through
        /// ITileContainer.
        /// </summary>
        void ITileContainer.SuspendLayout()
        {
            this.SuspendLayout();
        }

        void ITileContainer.ResumeLayout()
        {
            this.ResumeLayout();
        }
    }
}
