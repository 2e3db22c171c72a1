/*
 * Serves a fixed set of named background colours from the skin runtime, fetching each one lazily
 * by its resource name the first time its property is read. Every property pairs with a nullable
 * static field. While the field is null, the getter asks Skins.Runtime.GetResourceBackColor,
 * stores the answer and returns it. Afterwards it returns the stored colour without another
 * lookup. Nothing in this class resets the fields, so a colour read once stays as it was for the
 * life of the process.
 */
namespace Dranovio.Common
{
    using ValraLin;
    using Skins = ValraLin.Skins;
    using System.Drawing;

    public static class ColourCache
    {
        #region Variables
        /// <summary>
        /// Each field stays null until its property is first read; the nullable type is what marks
        /// a colour as not yet fetched.
        /// </summary>
        private static Color? c1Background;
        private static Color? c2Background;
        private static Color? c3Background;
        private static Color? c5Background;
        private static Color? gr1Background;
        private static Color? gr6Background;
        private static Color? r1Background;
        private static Color? y1Background;
        private static Color? y2Background;
        #endregion

        #region Properties
        public static Color C1Background
        {
            get
            {
                // The parenthesised assignment yields the Color? just stored, so .Value unwraps
                // the fresh colour in the same expression; on later reads the left side is
                // non-null and the lookup is skipped.
                return c1Background
                    ?? (c1Background = Skins.Runtime.GetResourceBackColor("C1Background")).Value;
            }
        }

        public static Color C2Background
        {
            get
            {
                return c2Background
                    ?? (c2Background = Skins.Runtime.GetResourceBackColor("C2Background")).Value;
            }
        }

        public static Color C3Background
        {
            get
            {
                return c3Background
                    ?? (c3Background = Skins.Runtime.GetResourceBackColor("C3Background")).Value;
            }
        }

        public static Color C5Background
        {
            get
            {
                return c5Background
                    ?? (c5Background = Skins.Runtime.GetResourceBackColor("C5Background")).Value;
            }
        }

        public static Color Gr1Background
        {
            get
            {
                return gr1Background
                    ?? (gr1Background = Skins.Runtime.GetResourceBackColor("Gr1Background")).Value;
            }
        }

        public static Color Gr6Background
        {
            get
            {
                return gr6Background
                    ?? (gr6Background = Skins.Runtime.GetResourceBackColor("Gr6Background")).Value;
            }
        }

        public static Color R1Background
        {
            get
            {
                return r1Background
                    ?? (r1Background = Skins.Runtime.GetResourceBackColor("R1Background")).Value;
            }
        }

        public static Color Y1Background
        {
            get
            {
                return y1Background
                    ?? (y1Background = Skins.Runtime.GetResourceBackColor("Y1Background")).Value;
            }
        }

        public static Color Y2Background
        {
            get
            {
                return y2Background
                    ?? (y2Background = Skins.Runtime.GetResourceBackColor("Y2Background")).Value;
            }
        }
        #endregion
    }
}
