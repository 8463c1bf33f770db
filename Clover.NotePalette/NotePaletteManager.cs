/*
 * Keeps one palette window at a time in its field. GetSingletonInstance creates the window on
 * first call and places it from saved settings. The Closed handler saves the window's position and
 * clears the field, so the next call builds a fresh window.
 */
using Pellafen.Clover.DrawingUtils;
using System;

namespace Pellafen.Clover.NotePalette
{
	public static class NotePaletteManager
	{
		public static NotePaletteWindow GetSingletonInstance()
		{
			lock (sync)
			{
				if (_window == null)
				{
					_window = new NotePaletteWindow();
					_window.Title = Properties.Resources.WindowTitle;
					_window.Closed += _window_Closed;

					// Stored left and top go through WindowUtils before use, and the setting
					// defaults are 100 each.
					System.Windows.Point loc = WindowUtils.GetPalettePosition(Properties.Settings.Default.NotePalette_Left, Properties.Settings.Default.NotePalette_Top);
					_window.Top = loc.Y;
					_window.Left = loc.X;
				}

				return _window;
			}
		}

		private static void _window_Closed(object sender, EventArgs e)
		{
			lock (sync)
			{
				Properties.Settings.Default.NotePalette_Top = _window.Top;
				Properties.Settings.Default.NotePalette_Left = _window.Left;
				Properties.Settings.Default.Save();
				// Unhooking and nulling happen under the same lock as creation, so a concurrent
				// call cannot get a closing window.
				_window.Closed -= _window_Closed;
				_window = null;
			}
		}

		private static object sync = new object();
		private static NotePaletteWindow _window = null;
	}
}
