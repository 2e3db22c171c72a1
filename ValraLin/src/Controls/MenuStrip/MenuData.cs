/*
 * Holds one menu entry, an integer Index and a display Caption, plus child entries of the same
 * type. HoverPanel.Load makes the top-level entries into buttons, and each entry's SubItems become
 * that button's dropdown items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ValraLin.Controls.MenuStrip
{
    public class MenuData
    {
        #region Constants
        #endregion

        #region Fields
        int index;
        string caption;
        List<MenuData> subItems;
        #endregion

        #region Start/Clean Up
        /// <summary>
        /// The parameterless form gives Index -1 and the placeholder caption "Button".
        /// </summary>
        public MenuData()
        {
            this.index = -1;
            this.caption = "Button";
            this.subItems = new List<MenuData>();
        }

        public MenuData(int index, string caption)
        {
            this.index = index;
            this.caption = caption;
            this.subItems = new List<MenuData>();
        }

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so later edits to it show through. A null
        /// list here throws when HoverPanel reads its Count on hover.
        /// </summary>
        public MenuData(int index, string caption, List<MenuData> subItems)
        {
            this.index = index;
            this.caption = caption;
            this.subItems = subItems;
        }
        #endregion

        #region Properties
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public List<ValraLin.Controls.MenuStrip.MenuData> SubItems
        {
            get { return subItems; }
            set { subItems = value; }
        }
        #endregion
        #region Methods
        #endregion
    }
}
