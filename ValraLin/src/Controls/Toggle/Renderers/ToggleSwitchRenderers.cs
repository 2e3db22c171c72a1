/*
 * Defines the painting contract for ToggleSwitch and one style for it. That style splits the
 * switch into a square knob and a text area on the opposite side, and draws both with the switch's
 * own texts, fonts and colours for its current state.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValraLin.Controls.Toggle.Renderers
{
	/// <summary>Draws a ToggleSwitch.</summary>
	public abstract class ToggleSwitchRendererBase
	{
		public abstract void Render(Graphics g, Rectangle bounds, ToggleSwitch toggle);
	}

	/// <summary>
	/// Dark body; when checked the left side (behind the text) is a gradient of LeftSideBackColor1/2 and the knob sits right.
	/// </summary>
	public class ToggleSwitchCarbonRenderer : ToggleSwitchRendererBase
	{
		public Color LeftSideBackColor1 { get; set; } = Color.FromArgb(0, 122, 204);
		public Color LeftSideBackColor2 { get; set; } = Color.FromArgb(80, 170, 230);
		public Color RightSideBackColor { get; set; } = Color.FromArgb(64, 64, 64);
		public Color KnobColor { get; set; } = Color.Gainsboro;

		public override void Render(Graphics g, Rectangle bounds, ToggleSwitch toggle)
		{
			if (bounds.Width < 4 || bounds.Height < 4) return;
			// Taking one pixel off the width and height keeps the outline drawn by DrawRectangle
			// inside bounds.
			Rectangle r = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			int knob = r.Height;
			// The knob is a square as tall as the switch. At 50×19, r is 49×18 and the knob is 18
			// wide; when checked, the text area is 31 wide from x 0 and the knob starts at x 32.
			Rectangle text = toggle.Checked ? new Rectangle(r.X, r.Y, r.Width - knob, r.Height) : new Rectangle(r.X + knob, r.Y, r.Width - knob, r.Height);
			using (SolidBrush back = new SolidBrush(RightSideBackColor))
				g.FillRectangle(back, r);
			if (toggle.Checked)
				using (LinearGradientBrush left = new LinearGradientBrush(text, LeftSideBackColor1, LeftSideBackColor2, LinearGradientMode.Vertical))
					g.FillRectangle(left, text);
			using (SolidBrush k = new SolidBrush(KnobColor))
				g.FillRectangle(k, toggle.Checked ? r.Right - knob + 1 : r.X, r.Y, knob, r.Height);
			g.DrawRectangle(Pens.DimGray, r);
			TextRenderer.DrawText(g, toggle.Checked ? toggle.OnText : toggle.OffText, toggle.Checked ? toggle.OnFont : toggle.OffFont, text,
				toggle.Checked ? toggle.OnForeColor : toggle.OffForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}
	}
}
