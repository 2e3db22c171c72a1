/*
 * Provides a panel styled "ListingHeader" whose height is resized by the Tile_Minimized and
 * Tile_Maximized handlers as tiles collapse and expand; the two must fire in matching pairs or the
 * height drifts.
 */
namespace ValraLin.Tiler
{
    using System.ComponentModel;

    using Infragistics.Win.Misc;

    public class Column : UltraPanel
    {
        [DefaultValue("ListingHeader")]
        public new string StyleSetName
        {
            get
            {
                return base.StyleSetName;
            }

            set
            {
                base.StyleSetName = value;
            }
        }

        public int Index { get; set; }

        public Column()
        {
            this.StyleSetName = "ListingHeader";
            this.Index = 0;
        }

        internal void Tile_Minimized(object sender, System.EventArgs e)
        {
            // The sender must be a Tile or the cast throws; for example, ExpandedHeight 200
            // removes 169.
            this.Height -= ((Tile)sender).ExpandedHeight - 31;
        }

        internal void Tile_Maximized(object sender, System.EventArgs e)
        {
            this.Height += ((Tile)sender).ExpandedHeight - 31;
        }
    }
}
