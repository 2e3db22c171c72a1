// Replacement of Infragistics WinForms (not served by any registry): a text editor (a real TextBox) with Value, NullText, Appearance and style sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		readonly Styler styler;
		readonly Label nullLabel;
		Appearance nullAppearance;
		UIElementBorderStyle borderStyle;

		public UltraTextEditor()
		{
			nullLabel = new Label { ForeColor = Color.Gray, BackColor = Color.Transparent, AutoSize = false, Visible = false, Cursor = Cursors.IBeam, UseMnemonic = false };
			nullLabel.Click += (s, e) => Focus();
			Controls.Add(nullLabel);
			styler = new Styler(this, Sync);
		}

		/// <summary>The current text, read straight from the edit box (subclasses may hide Text).</summary>
		protected string textValue { get => base.Text; set => base.Text = value; }

		public virtual object Value { get => base.Text; set => Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
		public event EventHandler ValueChanged;

		public Appearance Appearance { get => styler.Appearance; set => styler.Appearance = value; }
		public Appearance NullTextAppearance { get => nullAppearance; set { nullAppearance = value; UpdateNullText(); } }
		public string NullText { get => nullLabel.Text; set { nullLabel.Text = value; UpdateNullText(); } }
		public string StyleSetName { get => styler.StyleSetName; set => styler.StyleSetName = value; }
		public bool UseAppStyling { get => styler.UseAppStyling; set => styler.UseAppStyling = value; }
		/// <summary>
		/// UseOsThemes, AlwaysInEditMode, TextRenderingMode and Nullable are only stored in this
		/// stub and change nothing. Infragistics applies each of them to how the editor draws or
		/// edits.
		/// </summary>
		public DefaultableBoolean UseOsThemes { get; set; }
		public bool AlwaysInEditMode { get; set; }
		public TextRenderingMode TextRenderingMode { get; set; }
		public bool Nullable { get; set; } = true;
		public new UIElementBorderStyle BorderStyle
		{
			get => borderStyle;
			set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : value == UIElementBorderStyle.InsetSoft ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
		}

		public void BeginInit() { }
		public void EndInit() { UpdateNullText(); }

		void Sync()
		{
			if (styler == null) return;
			var h = styler.Appearance.TextHAlign;
			if (h != HAlign.Default) TextAlign = h == HAlign.Right ? HorizontalAlignment.Right : h == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
			UpdateNullText();
		}

		void UpdateNullText()
		{
			if (nullLabel == null) return;
			bool show = !string.IsNullOrEmpty(nullLabel.Text) && base.Text.Length == 0 && !Focused;
			if (show)
			{
				nullLabel.Bounds = new Rectangle(1, 1, Math.Max(1, ClientSize.Width - 2), Math.Max(1, Math.Min(ClientSize.Height - 2, Font.Height + 2)));
				nullLabel.Font = Font;
				nullLabel.BackColor = BackColor;
				if (nullAppearance != null && !nullAppearance.ForeColor.IsEmpty) nullLabel.ForeColor = nullAppearance.ForeColor;
				nullLabel.TextAlign = TextAlign == HorizontalAlignment.Right ? ContentAlignment.TopRight : TextAlign == HorizontalAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;
			}
			nullLabel.Visible = show;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			UpdateNullText();
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); UpdateNullText(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); UpdateNullText(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateNullText(); }
		protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); UpdateNullText(); }
	}
}
