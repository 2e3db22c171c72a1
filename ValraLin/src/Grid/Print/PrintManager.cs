/*
 * Builds a grid report from the visible columns of the grid's first band, and holds the portrait
 * and landscape paper widths in inches that the report subtracts margins from.
 */
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Grid.Print
{
    public static class PrintManager
    {
        public const float PortraitWidth = 8.27F;
        public const float LandscapeWidth = 11.69F;
        public static rptGrid Report(Infragistics.Win.UltraWinGrid.UltraGrid grid, PrintSettings settings)
        {
            rptGrid report = new rptGrid(grid, settings, grid.DisplayLayout.Bands[0].Columns.OfType<Infragistics.Win.UltraWinGrid.UltraGridColumn>().Where(item => !item.Hidden).ToList());
            return report;
        }
    }
}
