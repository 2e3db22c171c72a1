/*
 * Handler signature for menu strip item clicks, carrying an ItemClickArgs.
 */
namespace ValraLin.Controls.MenuStrip
{
    public delegate void ItemClickHandler(object sender, ItemClickArgs e);
}
