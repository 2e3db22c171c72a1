/*
 * Draws a circle showing an integer counter and lowers it once per second until it reaches zero or
 * below, then raises CountdownComplete. Start sets the counter, repaints and starts the one-second
 * timer; each tick either repaints or, at zero, stops the timer and fires the event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValraLin.Controls.Labels
{
    public class CountdownLabel : UserControl
    {
        // Private Members
        private int counter;
        /// <summary>
        /// Container that owns the timer, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer;

        // Constructors
        public CountdownLabel()
        {
            this.InitializeComponent();
        }

        // Events
        public event EventHandler CountdownComplete;

        // Protected Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var displayText = this.counter.ToString();
            // The 2-px inset on each side keeps the 2-px pen, which is centered on the outline,
            // inside the control; a 30x30 control gives a 26x26 circle at (2,2).
            var circleBounds = new Rectangle(2, 2, Width - 4, Height - 4);
            var textFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
            };

            using (Graphics g = e.Graphics)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;

                g.FillEllipse(Brushes.White, circleBounds);
                using (Pen pen = new Pen(Color.DimGray, 2))
                {
                    g.DrawEllipse(pen, circleBounds);
                }

                g.DrawString(displayText, this.Font, Brushes.DimGray, circleBounds, textFormat);
            }
        }

        /// <summary>
        /// Starts the countdown timer
        /// </summary>
        public void Start(int start)
        {
            this.counter = start;
            this.Invalidate();
            this.timer.Start();
        }

        // Private Methods
        private void timer_Tick(object sender, EventArgs e)
        {
            // Example: Start(3) shows 3, then 2 and 1 on the next ticks; the third tick makes it
            // 0, stops the timer and raises the event without repainting, so 1 stays on screen.
            // Start(0), or any negative start, completes on the first tick.
            this.counter--;
            if (this.counter <= 0)
            {
                this.timer.Stop();

                if (CountdownComplete != null)
                {
                    this.CountdownComplete(this, e);
                }
            }
            else
            {
                this.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // CountdownLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CountdownLabel";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
