/*
 * Builds a draggable palette entry from an ID, name, hint and icon. It chooses the ghost image
 * shown while dragging from the category of the ID.
 */
using Pellafen.Clover.ThemeUtility;
using System;
using Pellafen.ExtendedControls;

namespace Pellafen.Clover.NotePalette
{
	public class NotePaletteItem : WrappedListBoxDraggableItem
	{
		public NoteItemID ID { get; protected set; }

		public NotePaletteItem(NoteItemID id, string name, string hint, System.Windows.Controls.Image image)
		{
			this.ID = id;
			this.Name = name;
			this.Hint = hint;
			this.PaletteImage = image;

			// Notes, triplets, sextuplets and the harmony symbol drag a shared note-head image.
			// Other symbols, and any category not listed, drag the item's own icon.
			switch (NoteCategory.GetNoteCategory(id))
			{
				case NoteItemID.NoteMask:
				case NoteItemID.TripletMask:
				case NoteItemID.SextupletMask:
					this.GhostImage = ImageNoteHead;
					break;

				case NoteItemID.SymbolMask:
					if (id == NoteItemID.SymbolHarmony)
						this.GhostImage = ImageNoteHead;
					else
						this.GhostImage = image;
					break;

				default:
					this.GhostImage = image;
					break;
			}
		}

		private static object sync = new object();
		private static System.Windows.Controls.Image _imageNoteHead;
		private System.Windows.Controls.Image ImageNoteHead
		{
			get
			{
				// The head image is created once, on first use, and then shared by every item. The
				// lock keeps two threads from each building a copy.
				lock (sync)
				{
					if (_imageNoteHead == null)
					{
						// Relative WPF resource URI into this assembly; the path must match the
						// embedded file's name.
						var uriString = "/Clover.NotePalette;component/Resources/OnpuTamaKuro.png";
						var bmpSource = new System.Windows.Media.Imaging.BitmapImage(new Uri(uriString, UriKind.Relative));
						_imageNoteHead = new System.Windows.Controls.Image();
						_imageNoteHead.Source = bmpSource;
					}

					return _imageNoteHead;
				}
			}
		}
	}
}
