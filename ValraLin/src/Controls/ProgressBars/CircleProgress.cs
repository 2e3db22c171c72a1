/*
 * Draws a ring whose coloured arc covers Value/Maximum of a full turn, starting at the top and
 * running clockwise, with an optional green check mark once complete. Both setters clamp their
 * values, so painting never divides by zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValraLin.Controls.ProgressBars
{
	/// <summary>
	/// Ring progress: an arc filled in proportion to Value/Maximum; with Tick set, a check mark is drawn once complete.
	/// </summary>
	public class CircleProgress : UserControl
	{
		private int value;
		private int maximum = 100;
		private bool tick;

		public CircleProgress()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			ForeColor = Color.FromArgb(0, 122, 204);
		}

		[DefaultValue(0)]
		public int Value
		{
			get { return value; }
			// Clamped to 0..Maximum: with Maximum 100, setting 150 stores 100.
			set { this.value = Math.Max(0, Math.Min(value, maximum)); Invalidate(); }
		}

		[DefaultValue(100)]
		public int Maximum
		{
			get { return maximum; }
			// Kept at 1 or more so the sweep division is defined; lowering it below Value pulls
			// Value down to match.
			set { maximum = Math.Max(1, value); if (this.value > maximum) this.value = maximum; Invalidate(); }
		}

		/// <summary>Draws a check mark when Value reaches Maximum.</summary>
		[DefaultValue(false)]
		public bool Tick
		{
			get { return tick; }
			set { tick = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// The pen width is an eighth of the shorter side and at least 3. A 64×64 control gets
			// a pen of 8 and a ring square at 5,5 with side 54, and Value 25 of 100 sweeps 90°.
			int pen = Math.Max(3, Math.Min(Width, Height) / 8);
			Rectangle r = new Rectangle(pen / 2 + 1, pen / 2 + 1, Math.Min(Width, Height) - pen - 2, Math.Min(Width, Height) - pen - 2);
			// A control too small for the pen draws nothing.
			if (r.Width <= 0) return;
			using (Pen back = new Pen(Color.Gainsboro, pen))
			using (Pen fore = new Pen(ForeColor, pen))
			{
				g.DrawEllipse(back, r);
				float sweep = 360f * value / maximum;
				if (sweep > 0) g.DrawArc(fore, r, -90, sweep);
				if (tick && value >= maximum)
				{
					fore.Color = Color.ForestGreen;
					g.DrawLines(fore, new[] { new PointF(r.Left + r.Width * 0.28f, r.Top + r.Height * 0.52f), new PointF(r.Left + r.Width * 0.45f, r.Top + r.Height * 0.68f), new PointF(r.Left + r.Width * 0.74f, r.Top + r.Height * 0.34f) });
				}
			}
		}
	}
}
