/*
 * Defines the button that HoverPanel places in its strip. It carries an Index, which is -1 until
 * assigned, and a list of child MenuData entries that HoverPanel opens as a dropdown on hover. It
 * starts in the "SubTab" style set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.ComponentModel;

namespace ValraLin.Controls.MenuStrip
{
    public class HoverButton : UltraButton
    {
        #region Constants
        #endregion

        #region Fields
        int index;
        List<MenuData> subItems;
        #endregion

        #region Start/Clean Up
        public HoverButton()
        {
            this.StyleSetName = "SubTab";
            this.index = -1;
            this.subItems = new List<MenuData>();
        }
        #endregion

        #region Properties
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public List<ValraLin.Controls.MenuStrip.MenuData> SubItems
        {
            get { return subItems; }
            set { subItems = value; }
        }

        [DefaultValue("SubTab")]
        public string StyleSetName { get => base.StyleSetName; set => base.StyleSetName = value; }
        #endregion

        #region Events
        /// <summary>
        /// Always passes false to the base, whatever the argument, so this button never takes on
        /// the default-button look.
        /// </summary>
        public override void NotifyDefault(bool value)
        {
            base.NotifyDefault(false);
        }
        #endregion
    }
}
