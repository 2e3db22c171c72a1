/*
 * Handler signature whose argument is a FormNavigationItem itself rather than an EventArgs
 * subclass.
 */
namespace ValraLin.Forms
{
    public delegate void FormNavigatorEventHandler(object sender, FormNavigationItem e);
}
