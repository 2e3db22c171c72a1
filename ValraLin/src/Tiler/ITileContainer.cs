/*
 * Contract for a tile host exposing a string key, an Infragistics UltraPanel and layout suspend
 * and resume calls; Tile_NavigatorCall matches FormNavigatorEventHandler and Reinstate matches
 * EventHandler, so both can be subscribed directly.
 */
using System;
using Infragistics.Win.Misc;

namespace ValraLin.Tiler
{
    public interface ITileContainer
    {
        string Key { get; }
        
        UltraPanel CustomPanel { get; set; }
        
        void Tile_NavigatorCall(object sender, ValraLin.Forms.FormNavigationItem e);
        void Reinstate(object sender, System.EventArgs e);
        void SuspendLayout();
        void ResumeLayout();
    }
}
