/*
 * Wraps one Infragistics grid column together with a width and a fixed flag that are stored in
 * this object rather than on the column. Width starts from the column's own width unless one is
 * given. Key, Caption and IsHidden read or write the wrapped column directly.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;

namespace ValraLin.Grid.MiniLayout
{    
    public class GridColumn
    {
        UltraGridColumn column;
        int width;
        bool isFixed;

        public GridColumn(UltraGridColumn column)
        {
            this.column = column;
            // The width is read once here. Later changes to the grid column's width do not show in
            // Width, and setting Width does not resize the column.
            this.width = column.Width;
            this.isFixed = false;
        }

        public GridColumn(UltraGridColumn column, int width)
        {
            this.column = column;
            this.width = width;
            this.isFixed = false;
        }

        public GridColumn(UltraGridColumn column, bool isFixed)
        {
            this.column = column;
            this.width = column.Width;
            this.isFixed = isFixed;
        }

        public GridColumn(UltraGridColumn column, int width, bool isFixed)
        {
            this.column = column;
            this.width = width;
            this.isFixed = isFixed;
        }

        public UltraGridColumn Column
        {
            get { return column; }
            set { column = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Key, Caption and IsHidden all dereference the wrapped column, so they throw if Column
        /// has been set to null.
        /// </summary>
        public string Key
        {
            get { return column.Key; }
        }

        public string Caption
        {
            get { return column.Header.Caption; }
        }

        /// <summary>
        /// Unlike Width and IsFixed, this passes straight through to the grid column, so setting it
        /// changes the column's Hidden state immediately.
        /// </summary>
        public bool IsHidden
        {
            get { return column.Hidden; }
            set { column.Hidden = value; }
        }

        public bool IsFixed
        {
            get { return isFixed; }
            set { isFixed = value; }
        }
    }
}
