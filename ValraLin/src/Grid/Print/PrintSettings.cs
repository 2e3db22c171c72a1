/*
 * Holds grid printing options with defaults set in the constructor, and saves or loads the whole
 * object through DataAdapter under the name "Framework". The DefaultValue attributes repeat the
 * constructor values for every property except Font, which has none.
 */
using System.Drawing;
using System.ComponentModel;

using ValraLin.Data.Settings;

namespace ValraLin.Grid.Print
{
    public class PrintSettings
    {
        /// <summary>
        /// Orientation is a plain int that is meant to hold one of these two values, but nothing in
        /// this class limits it to them.
        /// </summary>
        public const int PORTRAIT = 0;
        public const int LANDSCAPE = 1;

        public PrintSettings()
        {
            Title = string.Empty;
            Orientation = LANDSCAPE;
            GridLines = true;
            GridLineColour = Color.Silver;
            ForeColor = Color.Black;
            ShowColumnColour = false;
            ShowBooleanYn = true;
            WordWrap = false;
            ShowTotals = true;

            // Each instance creates its own Font object, and there is no DefaultValue attribute to
            // compare it with.
            Font = new Font("Arial", 10F);

            MarginTop = 0.4F;
            MarginBottom = 0.2F;
            MarginLeft = 0.3F;
            MarginRight = 0.3F;
        }

        [DefaultValue("")]
        public string Title { get; set; }

        [DefaultValue(LANDSCAPE)]
        public int Orientation { get; set; }

        [DefaultValue(true)]
        public bool GridLines { get; set; }

        [DefaultValue(typeof(Color), "Silver")]
        public Color GridLineColour { get; set; }

        [DefaultValue(typeof(Color), "Black")]
        public Color ForeColor { get; set; }

        [DefaultValue(false)]
        public bool ShowColumnColour { get; set; }

        [DefaultValue(true)]
        public bool ShowBooleanYn { get; set; }

        [DefaultValue(false)]
        public bool WordWrap { get; set; }

        [DefaultValue(true)]
        public bool ShowTotals { get; set; }

        public Font Font { get; set; }

        [DefaultValue(0.4F)]
        public float MarginTop { get; set; }

        [DefaultValue(0.2F)]
        public float MarginBottom { get; set; }

        [DefaultValue(0.3F)]
        public float MarginLeft { get; set; }

        [DefaultValue(0.3F)]
        public float MarginRight { get; set; }

        public void Save()
        {
            // Save and Load must pass the same "Framework" name for the settings to round-trip.
            DataAdapter.Save(this, "Framework");
        }

        /// <summary>
        /// Static, so callers get a fresh instance from the stored data rather than updating an
        /// existing one.
        /// </summary>
        public static PrintSettings Load()
        {
            return DataAdapter.Load<PrintSettings>("Framework");
        }
    }
}
