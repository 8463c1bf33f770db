/*
 * Code-behind for the palette window; its internal constructor only loads the XAML, so instances
 * are created within this assembly, for example by NotePaletteManager.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Pellafen.MVVMUtility;
using Pellafen.Clover.DrawingUtils;
using Pellafen.Clover.ThemeUtility;
using Pellafen.ExtendedControls;

namespace Pellafen.Clover.NotePalette
{
	/// <summary>
	/// NotePaletteWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class NotePaletteWindow : Window
	{
		internal NotePaletteWindow()
		{
			InitializeComponent();
		}
	}
}
