/*
 * Exposes fixed, shared brushes as static read-only fields for drawing code to use for normal,
 * selected, target, cursor and note block colors.
 */
using System.Windows.Media;

namespace Pellafen.Clover.DrawingUtils {
	public static class DefaultResources {
		public static readonly SolidColorBrush BRUSH_Normal = Brushes.Black;
		public static readonly SolidColorBrush BRUSH_Selected = Brushes.Orange;
		public static readonly SolidColorBrush BRUSH_Target = Brushes.Red;
		public static readonly SolidColorBrush BRUSH_BarCursorSelected = new SolidColorBrush(Color.FromArgb(0xff, 0x33, 0x66, 0x99));
		/// <summary>
		/// Alpha 0xb2 (178 of 255, about 70% opacity) lets content beneath show through; the
		/// multi-select cursor brushes repeat these same two colors.
		/// </summary>
		public static readonly SolidColorBrush BRUSH_NoteEmptyBlockBackground = new SolidColorBrush(Color.FromArgb(0xb2, 0xde, 0xf5, 0xbf));
		public static readonly SolidColorBrush BRUSH_NoteEmptyBlockFrame = new SolidColorBrush(Color.FromArgb(0xb2, 0x78, 0xa8, 0x73));
		public static readonly SolidColorBrush BRUSH_NoteMultiSelectCursorBackground = new SolidColorBrush(Color.FromArgb(0xb2, 0xde, 0xf5, 0xbf));
		public static readonly SolidColorBrush BRUSH_NoteMultiSelectCursorFrame = new SolidColorBrush(Color.FromArgb(0xb2, 0x78, 0xa8, 0x73));
	}
}
