/*
 * Callback that takes x and y by reference, so a handler can read the coordinates and also change
 * them for the caller.
 */
namespace ValraLin.Drawing.FloodFill
{
    public delegate void UpdateScreenDelegate(ref int x, ref int y);
}
