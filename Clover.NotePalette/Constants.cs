/*
 * Holds the data format name string shared by note palette items.
 */
namespace Pellafen.Clover.NotePalette
{
	public class Constants
	{
		public static readonly string NotePaletteDataFormat = "NotePaletteItem";
	}
}
