/*
 * Keeps a palette position inside the working area of the screen containing the requested point.
 */
using Windows = System.Windows;
using WForms = System.Windows.Forms;
using Draw = System.Drawing;

namespace Pellafen.Clover.DrawingUtils {
	public static class WindowUtils {
		public static Windows::Point GetPalettePosition(double x, double y) {
			WForms::Screen screen = WForms::Screen.FromPoint(new Draw::Point((int)x, (int)y));
			Draw::Rectangle rcWork = screen.WorkingArea;
			if (y > rcWork.Bottom - 100) {
				// Sets y to Bottom minus 400, e.g. Bottom 1000, y 950 gives 600; x is handled the
				// same way.
				y -= y - rcWork.Bottom + 400;
				if (y < rcWork.Top) {
					y = rcWork.Top;
				}
			}
			if (x > rcWork.Right - 100) {
				x -= x - rcWork.Right + 400;
				if (x < rcWork.Left) {
					x = rcWork.Left;
				}
			}
			return new Windows::Point(x, y);
		}
	}
}
