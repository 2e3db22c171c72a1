/*
 * A label that paints a white ellipse with a black outline over its client area after the label's
 * own painting; its component container is disposed with the control.
 */
namespace ValraLin.Drawing.Shapes {
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// A control used to display a ellipse.
    /// </summary>
    public class Ellipse : Label {
        private IContainer components;

        public Ellipse(){
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e){
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // One pixel comes off the width and height because the outline is drawn along the
            // rectangle's right and bottom edges, which would otherwise fall outside the client
            // area.
            Rectangle rect = new Rectangle(0, 0, this.Width-1, this.Height-1);
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.FillEllipse(Brushes.White, rect);
            g.DrawEllipse(Pens.Black, rect);
        }

        protected override void Dispose(bool disposing){
            if(disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
