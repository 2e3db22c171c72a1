using System.Collections.Generic;
using System.Drawing;

namespace ValraLin.Skins
{
    /// <summary>The colours of the application style's named resources, and the icon of inbox/message forms.</summary>
    public static class Runtime
    {
        private static readonly Dictionary<string, Color> backColors = new Dictionary<string, Color>
        {
            { "C1Background", Color.FromArgb(230, 238, 247) },
            { "C2Background", Color.FromArgb(214, 227, 242) },
            { "C3Background", Color.FromArgb(196, 214, 236) },
            { "C5Background", Color.FromArgb(240, 244, 249) },
            { "Gr1Background", Color.FromArgb(226, 244, 222) },
            { "Gr6Background", Color.FromArgb(112, 173, 71) },
            { "R1Background", Color.FromArgb(255, 224, 224) },
            { "Y1Background", Color.FromArgb(255, 250, 220) },
            { "Y2Background", Color.FromArgb(255, 242, 176) },
            { "GridRow", Color.FromArgb(245, 245, 245) }
        };

        /// <summary>BackColor of the named resource (White when unknown).</summary>
        public static Color GetResourceBackColor(string resourceName)
        {
            Color color;
            return resourceName != null && backColors.TryGetValue(resourceName, out color) ? color : Color.White;
        }

        /// <summary>The icon that message and inbox forms show.</summary>
        public static Icon InboxFormIcon { get; private set; }

        public static void SetInboxFormIcon(Icon icon)
        {
            InboxFormIcon = icon;
        }
    }
}
