using System.Windows.Controls;

namespace Pellafen.ExtendedControls
{
	/// <summary>
	/// An item of a WrappedListBox. The list shows its PaletteImage, with Name and Hint as the
	/// tooltip; while the item is dragged, its GhostImage follows the cursor.
	/// </summary>
	public class WrappedListBoxDraggableItem
	{
		public string Name { get; protected set; }
		public string Hint { get; protected set; }
		public Image PaletteImage { get; protected set; }
		public Image GhostImage { get; protected set; }
	}
}
