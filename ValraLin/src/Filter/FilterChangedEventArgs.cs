/*
 * Handler signature for filter change notifications carrying FilterChangeEventArgs.
 */
namespace ValraLin.Filter
{
    public delegate void FilterChangeEventHandler(object sender, FilterChangeEventArgs e);
}
