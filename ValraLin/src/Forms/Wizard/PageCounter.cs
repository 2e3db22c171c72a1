/*
 * Draws a round progress ring that shows how far through the attached WizardNavigator the user is.
 * Setting Wizard subscribes to the navigator's page added, removed and changed events, and each
 * one only triggers a repaint. OnPaint reads PageNumber and PageCount fresh on every paint, so the
 * control holds no progress state of its own. Dispose removes the event handlers again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValraLin.Forms.Wizard
{
	public class PageCounter : UserControl
	{
		private WizardNavigator wizard;
		private IContainer components;

		public PageCounter() : base()
		{
			InitializeComponent();
			// Double buffering with all painting done in WM_PAINT stops the ring flickering on the
			// frequent repaints the navigator events cause.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		#region Properties
		#region Wizard
		[DefaultValue(null)]
		public WizardNavigator Wizard
		{
			get { return wizard; }
			set {
				wizard = value;
				if (wizard != null) {
					wizard.PageAdded += wizard_PageAdded;
					wizard.PageRemoved += wizard_PageRemoved;
					wizard.PageChanged += wizard_PageChanged;
					Invalidate();
				}
			}
		}

		private void wizard_PageAdded(object sender, EventArgs e)
		{
			Invalidate();
		}
		private void wizard_PageRemoved(object sender, EventArgs e)
		{
			Invalidate();
		}
		private void wizard_PageChanged(object sender, EventArgs e)
		{
			Invalidate();
		}
		#endregion
		#endregion

		#region Overrides
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (wizard != null) {
				if (wizard.PageCount > 0) {
					var page = wizard.PageNumber;
					var total = wizard.PageCount;
					// The share of a full circle that is done: page 2 of 4 gives 2 / 4 * 360 = 180
					// degrees.
					var extent = (float)page / (float)total * 360;

					using (var pen = new Pen(Color.White, 5)) {
						e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
						// The ring is inset 10 pixels on each side, so the default 48x48 size
						// gives a 28x28 circle.
						var rect = new Rectangle(10, 10, Width - 20, Height - 20);
						// GDI+ measures angles clockwise from the positive x axis, so 270 is the
						// top of the circle. The white arc covers the part still to go, starting
						// where the green arc will end.
						e.Graphics.DrawArc(pen, rect, 270 + extent, 360 - extent);
						pen.Color = Color.LimeGreen;
						e.Graphics.DrawArc(pen, rect, 270, extent);
						// On the last page a 16x16 tick replaces the text; the 8 pixel offsets
						// centre it.
						if (page == total)
							e.Graphics.DrawImage(Images.Size16x16.Normal.Tick, Width / 2f - 8f, Height / 2f - 8f);
						else {
							using (var font = new Font("Arial", 7)) {
								var size = e.Graphics.MeasureString(page + "/" + total, font);
								using (var brush = new SolidBrush(Color.White)) {
									e.Graphics.DrawString(page + "/" + total, font, brush, Width / 2f - size.Width / 2 + 1, Height / 2f - size.Height / 2);
								}
							}
						}
					}
				}
			}
		}
		#endregion

		#region Overrides
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null)
					components.Dispose();
				if (wizard != null) {
					wizard.PageAdded -= wizard_PageAdded;
					wizard.PageRemoved -= wizard_PageRemoved;
					wizard.PageChanged -= wizard_PageChanged;
					wizard = null;
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PageCounter
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "PageCounter";
			this.Size = new System.Drawing.Size(48, 48);
			this.ResumeLayout(false);
		}
	}
}
