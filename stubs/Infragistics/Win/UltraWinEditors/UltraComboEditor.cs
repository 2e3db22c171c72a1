// Replacement of Infragistics WinForms (not served by any registry): a combo box listing ValueListItems, with Value, NullText and style sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		readonly Styler styler;
		readonly ValueListItemsCollection items = new ValueListItemsCollection();
		DropDownStyle dropDownStyle = DropDownStyle.DropDown;
		string nullText;
		object lastValue;
		bool rebuilding;

		public UltraComboEditor()
		{
			items.Changed += (s, e) => Rebuild();
			styler = new Styler(this);
		}

		public new ValueListItemsCollection Items => items;
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		public string NullText { get => nullText; set { nullText = value; Invalidate(); } }
		/// <summary>
		/// DropDownButtonDisplayStyle is only stored here, so the button always shows. Infragistics
		/// can show it only on hover or focus.
		/// </summary>
		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
		public event EventHandler ValueChanged;

		public DropDownStyle DropDownStyle
		{
			get => dropDownStyle;
			set { dropDownStyle = value; base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>DataValue of the selected item; the typed text when editable and nothing matches; null when empty.</summary>
		public object Value
		{
			get
			{
				if (SelectedItem is ValueListItem i) return i.DataValue;
				return dropDownStyle != DropDownStyle.DropDownList && !string.IsNullOrEmpty(Text) ? Text : null;
			}
			set
			{
				int index = items.IndexOfValue(value);
				SelectedIndex = index;
				if (index < 0 && dropDownStyle != DropDownStyle.DropDownList) Text = value == null || value == DBNull.Value ? "" : value.ToString();
				CheckValue();
			}
		}

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>
		/// The CancelEventArgs passed here is dropped, so setting Cancel never keeps the list from
		/// opening in this stub. In Infragistics, a cancelled BeforeDropDown keeps the list closed.
		/// </summary>
		protected virtual void OnBeforeDropDown(CancelEventArgs args) { }

		protected override void OnDropDown(EventArgs e)
		{
			OnBeforeDropDown(new CancelEventArgs());
			base.OnDropDown(e);
		}

		void Rebuild()
		{
			object v = Value;
			rebuilding = true;
			BeginUpdate();
			base.Items.Clear();
			foreach (var i in items) base.Items.Add(i);
			EndUpdate();
			int index = items.IndexOfValue(v);
			SelectedIndex = index;
			rebuilding = false;
			CheckValue();
		}

		void CheckValue()
		{
			if (rebuilding) return;
			object v = Value;
			if (Equals(v, lastValue)) return;
			lastValue = v;
			ValueChanged?.Invoke(this, EventArgs.Empty);
			Invalidate();
		}

		protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); CheckValue(); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); CheckValue(); }

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (m.Msg == 0x000F && !string.IsNullOrEmpty(nullText) && SelectedIndex < 0 && string.IsNullOrEmpty(Text) && !Focused)
				using (var g = CreateGraphics())
					TextRenderer.DrawText(g, nullText, Font, new Rectangle(3, 0, Width - SystemInformation.VerticalScrollBarWidth - 6, Height), Color.Gray, BackColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}
}
