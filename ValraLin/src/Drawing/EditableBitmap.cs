using System;
using System.Drawing;

namespace ValraLin.Drawing
{
    /// <summary>A bitmap that can hand out views (copies) of a part of it.</summary>
    public class EditableBitmap : IDisposable
    {
        public EditableBitmap(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }

        /// <summary>The pixels of the rectangle (clipped to the bitmap) as a new editable bitmap.</summary>
        public EditableBitmap CreateView(Rectangle rect)
        {
            rect.Intersect(new Rectangle(Point.Empty, Bitmap.Size));
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return new EditableBitmap(new Bitmap(1, 1));
            }
            return new EditableBitmap(Bitmap.Clone(rect, Bitmap.PixelFormat));
        }

        public void Dispose()
        {
            Bitmap?.Dispose();
            Bitmap = null;
        }
    }
}
