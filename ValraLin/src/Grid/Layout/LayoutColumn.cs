/*
 * Holds one grid column's saved layout as plain settable properties, so a JSON serializer can
 * build it through the empty constructor and fill each field.
 */
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace ValraLin.Grid.Layout
{
    /// <summary>A grid column's saved layout (JSON by LayoutManager).</summary>
    public class LayoutColumn
    {
        public LayoutColumn()
        {
        }

        public LayoutColumn(string key, bool hidden, int position, int width, string caption)
        {
            Key = key;
            Hidden = hidden;
            Position = position;
            Width = width;
            Caption = caption;
        }

        /// <summary>
        /// Only this overload sets Sort; the other constructors leave it at the enum's default
        /// value.
        /// </summary>
        public LayoutColumn(string key, bool hidden, int position, int width, string caption, SortIndicator sort)
            : this(key, hidden, position, width, caption)
        {
            Sort = sort;
        }

        /// <summary>
        /// True maps to DefaultableBoolean.True and false to Default, not False, so an unset style
        /// is left to the grid's own appearance.
        /// </summary>
        public LayoutColumn(string key, bool hidden, int position, int width, string caption, bool fontBold, bool fontItalic)
            : this(key, hidden, position, width, caption)
        {
            FontBold = fontBold ? DefaultableBoolean.True : DefaultableBoolean.Default;
            FontItalic = fontItalic ? DefaultableBoolean.True : DefaultableBoolean.Default;
        }

        public string Key { get; set; }
        public bool Hidden { get; set; }
        public int Position { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
        public SortIndicator Sort { get; set; }
        /// <summary>
        /// No constructor sets the colours, so they stay Color.Empty unless assigned.
        /// </summary>
        public Color BackColour { get; set; }
        public Color ForeColour { get; set; }
        public DefaultableBoolean FontBold { get; set; }
        public DefaultableBoolean FontItalic { get; set; }
    }
}
