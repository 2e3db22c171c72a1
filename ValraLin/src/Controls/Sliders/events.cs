/*
 * Handler signature that passes the new value directly as a decimal instead of an event-args
 * object.
 */
namespace ValraLin.Controls.Sliders
{
    public delegate void ValueChangedHandler(object sender, decimal value);
}
