/*
 * Shows an EditableBitmap at its natural size inside a scrollable panel, repainting only the
 * clipped area. OnPaint maps the clip rectangle from control coordinates to bitmap coordinates
 * using the scroll offset, and fills any uncovered margin with the control colour. It then draws
 * either through a disposable view or straight from the bitmap, depending on newMethod.
 * QuickUpdate and SetPixel draw to the screen at once rather than waiting for an invalidated
 * paint.
 */
namespace ValraLin.Drawing {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    

    public class PicturePanel : Panel {
        private EditableBitmap image;

        internal bool newMethod = true;

        public PicturePanel() {
            // With Opaque and AllPaintingInWmPaint set and an empty OnPaintBackground, OnPaint
            // alone must cover every clipped pixel, which is why the margins beside the image are
            // filled by hand.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.Opaque, true);
        }

        public EditableBitmap Image {
            get { return image; }
            set {
                image = value;
                this.Refresh();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e) {
        }

        protected override void OnPaint(PaintEventArgs pe) {
            pe.Graphics.InterpolationMode = InterpolationMode.Low;
            pe.Graphics.CompositingQuality = CompositingQuality.HighSpeed;
            pe.Graphics.SmoothingMode = SmoothingMode.HighSpeed;

            if (image != null) {
                // A margin is filled only while that axis is unscrolled; e.g. a panel 500 wide
                // with a bitmap 300 wide fills x 300 to 500.
                if (this.AutoScrollPosition.X == 0) {
                    int remainder = this.Width - image.Bitmap.Width;
                    if (remainder > 0) {
                        Rectangle right = new Rectangle(image.Bitmap.Width, 0, remainder, this.Height);
                        right.Intersect(pe.ClipRectangle);
                        pe.Graphics.FillRectangle(SystemBrushes.Control, right);
                    }
                }
                if (this.AutoScrollPosition.Y == 0) {
                    int remainder = this.Height - image.Bitmap.Height;
                    if (remainder > 0) {
                        Rectangle bottom = new Rectangle(0, image.Bitmap.Height, this.Width, remainder);
                        bottom.Intersect(pe.ClipRectangle);
                        pe.Graphics.FillRectangle(SystemBrushes.Control, bottom);
                    }
                }


                Rectangle drawRect = new Rectangle(this.AutoScrollPosition.X,
                    this.AutoScrollPosition.Y, image.Bitmap.Width, image.Bitmap.Height);

                drawRect.Intersect(pe.ClipRectangle);
                if (drawRect.Width == 0 || drawRect.Height == 0)
                    return;

                Rectangle imageRect = drawRect;
                // AutoScrollPosition is zero or negative, so subtracting it turns control
                // coordinates into bitmap ones: scrolled to X -100, a clip starting at x 0 reads
                // bitmap column 100.
                imageRect.Offset(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y);

                if (newMethod) {
                    using (EditableBitmap portion = image.CreateView(imageRect)) {
                        pe.Graphics.DrawImageUnscaled(portion.Bitmap, drawRect.Location);
                    }
                }
                else {
                    pe.Graphics.DrawImage(image.Bitmap, drawRect, imageRect, GraphicsUnit.Pixel);
                }
            } else {
                pe.Graphics.FillRectangle(SystemBrushes.Control, pe.ClipRectangle);
            }
        }

        public void QuickUpdate(Rectangle rect) {
            using (Graphics g = this.CreateGraphics()) {
                // Runs the normal OnPaint path synchronously, with rect as the clip.
                this.OnPaint(new PaintEventArgs(g, rect));
            }
        }

        public void SetPixel(Brush brush, int bmpX, int bmpY) {
            using (Graphics g = this.CreateGraphics()) {
                // Fills a 1 by 1 rectangle on the control's surface only; the bitmap is unchanged,
                // so a later paint draws the image over it.
                g.FillRectangle(brush, new Rectangle(bmpX, bmpY, 1, 1));
            }
        }
    }
}
