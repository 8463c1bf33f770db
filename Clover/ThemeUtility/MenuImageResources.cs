/*
 * Small immutable records, each pairing a symbol ID, a note ID or a chord key with the name of the
 * SVG file that holds its image.
 */
namespace Pellafen.Clover.ThemeUtility
{
	public struct SVGFileInfoSymbol
	{
		public readonly SymbolItemID id;
		public readonly string svgFileName;
		
		public SVGFileInfoSymbol(SymbolItemID id, string svgFileName)
		{
			this.id = id;
			this.svgFileName = svgFileName;
		}
	}
	
	public struct SVGFileInfoNote
	{
		public readonly NoteItemID id;
		public readonly string svgFileName;
		
		public SVGFileInfoNote(NoteItemID id, string svgFileName)
		{
			this.id = id;
			this.svgFileName = svgFileName;
		}
	}
	
	public struct SVGFileInfoChord
	{
		public readonly string key;
		public readonly string svgFileName;
		
		/// <summary>
		/// The key is the resource name itself, and the file name adds ".svg" to it, so "Am" gives
		/// "Am.svg"; a null name gives ".svg".
		/// </summary>
		public SVGFileInfoChord(string resourceName)
		{
			key = resourceName;
			svgFileName = resourceName + ".svg";
		}
	}
}
