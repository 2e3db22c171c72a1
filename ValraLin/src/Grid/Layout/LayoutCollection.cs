/*
 * Holds an ordered list of LayoutColumn entries for a grid layout. Each Add overload either
 * appends a ready column or builds one from key, visibility, position, width, caption and optional
 * sort or font flags, keeping call order. Nothing checks for duplicate keys or sorts by position.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;

namespace ValraLin.Grid.Layout
{
    public class LayoutCollection
    {
        #region Private Usings

        private List<LayoutColumn> columns;
        #endregion

        #region Constructors

        public LayoutCollection()
        {
            // Starts empty, so Count and Add work before anything is assigned to Columns.
            columns = new List<LayoutColumn>();
        }
        #endregion

        #region Public Functions

        public List<LayoutColumn> Columns
        {
            get { return this.columns; }
            // Assigning a new list replaces the backing store, and Count and Add then act on it. A
            // null value makes them throw.
            set { this.columns = value; }
        }

        public Int32 Count
        {
            get { return this.columns.Count; }
        }

        public void Add(LayoutColumn column)
        {
            columns.Add(column);
        }

        public void Add(String key, bool hidden, Int32 position, Int32 width, string caption)
        {
            this.columns.Add(new LayoutColumn(key, hidden, position, width, caption));
        }

        public void Add(String key, bool hidden, Int32 position, Int32 width, string caption, SortIndicator sort)
        {
            this.columns.Add(new LayoutColumn(key, hidden, position, width, caption, sort));
        }

        public void Add(String key, bool hidden, Int32 position, Int32 width, string caption, bool fontBold, bool fontItalic)
        {
            this.columns.Add(new LayoutColumn(key, hidden, position, width, caption, fontBold, fontItalic));
        }
        #endregion

    }
}
