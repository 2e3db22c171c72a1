/*
 * Lets code select a tab without notifying listeners. The constructor subscribes to the base
 * SelectedTabChanged and re-raises it through a new event of the same name, but only while
 * raiseEvent is true. SetTab clears that flag around its own selection.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace ValraLin.Controls.MenuStrip
{
    public class TabStrip : UltraTabStripControl
    {
        #region Constants
        #endregion

        #region Fields
        bool raiseEvent;
        #endregion

        #region Start/Clean Up
        public TabStrip() {
            this.raiseEvent = true;
            base.SelectedTabChanged += new SelectedTabChangedEventHandler(TabStrip_SelectedTabChanged);
        }
        #endregion

        #region Events
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        #endregion

        #region Properties
        #endregion
        #region Methods
        public void SetTab(string key)
        {
            this.raiseEvent = false;
            try
            {
                // The finally restores raiseEvent even if this assignment throws, so later user
                // selections still notify.
                SelectedTab = this.Tabs[key];
            }
            finally
            {
                this.raiseEvent = true;
            }
        }
        public void TabStrip_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (this.raiseEvent)
            {
                if (this.SelectedTabChanged != null)
                    SelectedTabChanged(sender, e);
            }
        }
        #endregion
    }
}
