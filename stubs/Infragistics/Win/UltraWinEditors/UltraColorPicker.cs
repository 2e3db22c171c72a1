// Replacement of Infragistics WinForms (not served by any registry): a colour swatch that opens a ColorDialog.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraColorPicker : Control, ISupportInitialize
	{
		Color color = Color.Empty;

		public UltraColorPicker()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			Cursor = Cursors.Hand;
		}

		public Color Color
		{
			get => color;
			set { if (color == value) return; color = value; Text = value.IsNamedColor ? value.Name : "#" + (value.ToArgb() & 0xFFFFFF).ToString("X6"); Invalidate(); ValueChanged?.Invoke(this, EventArgs.Empty); }
		}
		public Color DefaultColor { get; set; }
		public bool AutoSize { get; set; }
		public event EventHandler ValueChanged;
		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>
		/// A click opens the system ColorDialog in this stub. The Infragistics picker drops down
		/// its own colour palette instead.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (var d = new ColorDialog { Color = color.IsEmpty ? DefaultColor : color, FullOpen = true })
				if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var sw = new Rectangle(3, 3, Math.Max(1, Height - 7), Math.Max(1, Height - 7));
			using (var b = new SolidBrush(color.IsEmpty ? DefaultColor : color)) e.Graphics.FillRectangle(b, sw);
			e.Graphics.DrawRectangle(Pens.Gray, sw);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(sw.Right + 4, 0, Width - sw.Right - 4, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
		}
	}
}
