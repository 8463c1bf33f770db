using Pellafen.MVVMUtility;
using Pellafen.Clover.ThemeUtility;

namespace Pellafen.Clover.NotePalette
{
	/// <summary>
	/// Represents the data-context for the NotePaletteWindow's UI.
	/// </summary>
	internal class NotePaletteWindowViewModel : ViewModelBase
	{
		/// <summary>
		/// The palette view model is built once here; the setter is protected, so outside code
		/// cannot swap it.
		/// </summary>
		public NotePaletteWindowViewModel()
		{
			NotePalette = new NotePaletteViewModel();
		}

		public NotePaletteViewModel NotePalette { get; protected set; }
	}
}
