/*
 * Handler signature for events that pass a BarcodeReadEventArgs to subscribers.
 */
namespace ValraLin.Controls
{
    public delegate void BarcodeReadEventHandler(object sender, BarcodeReadEventArgs e);
}
