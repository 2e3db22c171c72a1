/*
 * Reads the desktop's horizontal DPI, and reports whether a rectangle lies wholly inside the
 * working area of a single screen, so a rectangle spanning two monitors gives false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Drawing {
	public static class Screen {
		public static float GetDpi() {
			using(Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				return g.DpiX;
		}

		public static bool IsOnScreen(int left, int top, int width, int height) {
			foreach(System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens) {
				Rectangle formRectangle = new Rectangle(left, top, width, height);
				if(screen.WorkingArea.Contains(formRectangle))
					return true;
			}
			return false;
		}
	}
}
