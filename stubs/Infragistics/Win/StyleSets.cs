// Replacement of Infragistics WinForms (not served by any registry): the built-in style sets (StyleSetName -> look) and the helper that applies Appearance and style to a control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	internal sealed class StyleSet
	{
		public Color Back, Fore, Border;
		public bool Bold, Force;
	}

	internal static class StyleSets
	{
		static readonly Dictionary<string, StyleSet> table = new Dictionary<string, StyleSet>(StringComparer.OrdinalIgnoreCase);
		static void Add(Color back, Color fore, bool bold, params string[] names) { foreach (var n in names) table[n] = new StyleSet { Back = back, Fore = fore, Bold = bold }; }
		static Color Rgb(int r, int g, int b) => Color.FromArgb(r, g, b);

		/// <summary>
		/// The looks are fixed in this table, so a name missing from it gives no look. In
		/// Infragistics, style sets and their looks come from an application style library that is
		/// loaded at run time.
		/// </summary>
		static StyleSets()
		{
			Add(Color.Empty, Rgb(80, 80, 80), false, "OptionalLabel");
			Add(Color.Empty, Color.Black, true, "MandatoryLabel");
			Add(Color.Empty, Color.Gray, false, "GrayNoteLabel");
			Add(Color.Empty, Rgb(192, 0, 0), false, "ValidationLabel");
			Add(Color.White, Color.Empty, false, "DialogPanel", "DialogPanelCustom", "OptionalDialog", "HomePanel");
			Add(Rgb(190, 190, 190), Color.Empty, false, "CustomControlDivider", "LightLine", "InputBorder", "DialogDividerLabel");
			Add(Rgb(232, 238, 246), Color.Empty, false, "ListingHeader");
			Add(Rgb(245, 245, 245), Color.Empty, false, "PrintScreen", "UpdateScreen", "Configuration", "Custom", "DataDisplayLabel");
			Add(Rgb(235, 235, 235), Color.Empty, false, "DialogFooter", "Toolbar", "SettingsButtonPrint", "InputBoxButton");
			Add(Rgb(45, 90, 140), Color.White, true, "DialogHeader", "HomePanelHeader", "PanelHeader");
			Add(Rgb(60, 60, 60), Color.White, false, "SettingsButtonDark");
			Add(Rgb(240, 245, 250), Color.Empty, false, "ChoiceLabel");
			Add(Rgb(220, 225, 235), Color.Empty, false, "SubTab");
			Add(Color.White, Color.Empty, true, "SubTabSelected");
			table["ErrorEditor"] = new StyleSet { Back = Rgb(255, 205, 205), Border = Color.Red, Force = true };
			table["WarningEditor"] = new StyleSet { Back = Rgb(255, 240, 190), Border = Color.Orange, Force = true };
		}

		internal static StyleSet Get(string name) => name != null && table.TryGetValue(name, out var s) ? s : null;
	}

	/// <summary>Applies a control's Appearance and StyleSetName to its colours and font, restoring the control's own values when they no longer apply.</summary>
	internal sealed class Styler
	{
		readonly Control c;
		readonly Action changed;
		Appearance app;
		string name;
		bool useStyling = true;
		Color back0, fore0;
		Font font0;
		bool ownBack, ownFore, ownFont;

		public Styler(Control control, Action changed = null)
		{
			c = control; this.changed = changed;
			Appearance = new Appearance();
		}

		public Appearance Appearance
		{
			get => app;
			set { if (app != null) app.Changed -= OnChanged; app = value ?? new Appearance(); app.Changed += OnChanged; Apply(); }
		}
		public string StyleSetName { get => name; set { name = value; Apply(); } }
		public bool UseAppStyling { get => useStyling; set { useStyling = value; Apply(); } }
		public StyleSet Style => useStyling ? StyleSets.Get(name) : null;
		public Color BorderColor => !app.BorderColor.IsEmpty ? app.BorderColor : Style?.Border ?? Color.Empty;

		void OnChanged(object sender, EventArgs e) { Apply(); }

		/// <summary>The control's own (non-ambient) value of a property, or default when it inherits it.</summary>
		T Explicit<T>(string property)
		{
			var pd = System.ComponentModel.TypeDescriptor.GetProperties(c)[property];
			return pd != null && pd.ShouldSerializeValue(c) ? (T)pd.GetValue(c) : default(T);
		}

		public void Apply()
		{
			var st = Style;
			Color back = st != null && st.Force ? st.Back : !app.BackColor.IsEmpty ? app.BackColor : st?.Back ?? Color.Empty;
			Color fore = st != null && st.Force && !st.Fore.IsEmpty ? st.Fore : !app.ForeColor.IsEmpty ? app.ForeColor : st?.Fore ?? Color.Empty;
			if (!back.IsEmpty) { if (!ownBack) { back0 = Explicit<Color>("BackColor"); ownBack = true; } try { c.BackColor = back; } catch (ArgumentException) { } }
			else if (ownBack) { ownBack = false; c.BackColor = back0; }
			if (!fore.IsEmpty) { if (!ownFore) { fore0 = Explicit<Color>("ForeColor"); ownFore = true; } c.ForeColor = fore; }
			else if (ownFore) { ownFore = false; c.ForeColor = fore0; }
			Font basis = ownFont ? font0 ?? c.Parent?.Font ?? Control.DefaultFont : c.Font, f = basis;
			if (st != null && st.Bold && !f.Bold) f = new Font(f, f.Style | FontStyle.Bold);
			f = app.FontData.Apply(f);
			if (!ReferenceEquals(f, basis)) { if (!ownFont) { font0 = Explicit<Font>("Font"); ownFont = true; } c.Font = f; }
			else if (ownFont) { ownFont = false; c.Font = font0; }
			if (app.Cursor != null) c.Cursor = app.Cursor;
			changed?.Invoke();
			c.Invalidate();
		}
	}
}
