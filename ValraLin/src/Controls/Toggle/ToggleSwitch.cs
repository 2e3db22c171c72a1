/*
 * A focusable on/off switch whose state flips on a click or when Space is released. Painting is
 * handed to a replaceable renderer object, which reads Checked and the On/Off texts, fonts and
 * fore colours back from the switch. Each appearance setter only stores its value and invalidates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls.Toggle.Renderers;

namespace ValraLin.Controls.Toggle
{
	/// <summary>
	/// On/off switch: a click (or Space) flips Checked; drawn by its renderer.
	/// </summary>
	[DefaultEvent("CheckedChanged")]
	public class ToggleSwitch : Control
	{
		public delegate void CheckedChangedDelegate(object sender, EventArgs e);

		public enum ToggleSwitchStyle { Carbon, SquareChunky }

		private bool isChecked;
		private string onText = "", offText = "";
		private Font onFont, offFont;
		private Color onForeColor = Color.White, offForeColor = Color.White;
		private ToggleSwitchRendererBase renderer = new ToggleSwitchCarbonRenderer();

		public event CheckedChangedDelegate CheckedChanged;

		public ToggleSwitch()
		{
			// Selectable lets the control take focus, which the Space key handling depends on.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
			Size = new Size(50, 19);
			Cursor = Cursors.Hand;
		}

		[DefaultValue(false)]
		public bool Checked
		{
			get { return isChecked; }
			set
			{
				// Writing the same value returns early, so CheckedChanged reports only real flips,
				// after the repaint is queued.
				if (isChecked == value) return;
				isChecked = value;
				Invalidate();
				if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
			}
		}

		[DefaultValue(ToggleSwitchStyle.Carbon)]
		public ToggleSwitchStyle Style { get; set; }

		public string OnText { get { return onText; } set { onText = value ?? ""; Invalidate(); } }
		public string OffText { get { return offText; } set { offText = value ?? ""; Invalidate(); } }
		/// <summary>
		/// An unset font falls back to the control's Font.
		/// </summary>
		public Font OnFont { get { return onFont ?? Font; } set { onFont = value; Invalidate(); } }
		public Font OffFont { get { return offFont ?? Font; } set { offFont = value; Invalidate(); } }
		public Color OnForeColor { get { return onForeColor; } set { onForeColor = value; Invalidate(); } }
		public Color OffForeColor { get { return offForeColor; } set { offForeColor = value; Invalidate(); } }

		public void SetRenderer(ToggleSwitchRendererBase renderer)
		{
			// Null restores the default carbon renderer, so OnPaint always has one to call.
			this.renderer = renderer ?? new ToggleSwitchCarbonRenderer();
			Invalidate();
		}

		protected override void OnClick(EventArgs e)
		{
			// Focus is taken first so that a later Space press reaches this switch.
			Focus();
			Checked = !Checked;
			base.OnClick(e);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Toggling on key up rather than key down means that holding Space flips the switch
			// only once.
			if (e.KeyCode == Keys.Space) Checked = !Checked;
			base.OnKeyUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			renderer.Render(e.Graphics, ClientRectangle, this);
		}
	}
}
