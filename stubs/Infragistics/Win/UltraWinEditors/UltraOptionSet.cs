// Replacement of Infragistics WinForms (not served by any registry): a radio-button group built from ValueListItems.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraOptionSet : Control, ISupportInitialize
	{
		readonly Styler styler;
		readonly ValueListItemsCollection items = new ValueListItemsCollection();
		readonly List<RadioButton> radios = new List<RadioButton>();
		int checkedIndex = -1;

		public UltraOptionSet()
		{
			items.Changed += (s, e) => Rebuild();
			styler = new Styler(this);
		}

		public ValueListItemsCollection Items => items;
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		public IUIElementDrawFilter DrawFilter { get; set; }
		public event EventHandler ValueChanged;

		public int CheckedIndex
		{
			get => checkedIndex;
			set
			{
				checkedIndex = value;
				for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == value;
			}
		}

		/// <summary>DataValue of the checked item, null when none is checked.</summary>
		public object Value
		{
			get => checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex].DataValue : null;
			set => CheckedIndex = items.IndexOfValue(value);
		}

		public void BeginInit() { }
		public void EndInit() { Rebuild(); }

		void Rebuild()
		{
			SuspendLayout();
			foreach (var r in radios) { Controls.Remove(r); r.Dispose(); }
			radios.Clear();
			int i = 0;
			foreach (var item in items)
			{
				int index = i++;
				var r = new RadioButton { Text = item.DisplayText, Checked = index == checkedIndex, TabStop = index == 0, BackColor = Color.Transparent };
				r.CheckedChanged += (s, e) =>
				{
					if (!r.Checked || checkedIndex == index) return;
					checkedIndex = index;
					ValueChanged?.Invoke(this, EventArgs.Empty);
				};
				radios.Add(r);
				Controls.Add(r);
			}
			ResumeLayout(false);
			LayoutRadios();
		}

		// Items are laid out in columns: a column fills top down and the next starts when the height is used up, so a set
		// one item high shows its items side by side; each item is as wide as its glyph and text.
		void LayoutRadios()
		{
			int x = 0, y = 0, w = 0;
			foreach (var r in radios)
			{
				var size = new Size(TextRenderer.MeasureText(r.Text, r.Font).Width + 18, Math.Max(r.Font.Height + 4, 20));
				r.AutoSize = false; r.Size = size;
				if (y > 0 && y + size.Height > Height) { y = 0; x += w + 2; w = 0; }
				r.Location = new Point(x, y);
				y += size.Height + 2; w = Math.Max(w, size.Width);
			}
		}

		protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutRadios(); }
	}
}
