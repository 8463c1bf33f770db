/*
 * Maps each palette item ID to a localized display name and a hint string, and looks entries up by
 * ID. The static table is filled from the resource strings once, when the class is first used. Its
 * text therefore reflects the resource culture at that moment, and later culture changes do not
 * refresh it. GetDescription is the lookup path: it scans the table in order and hands back a copy
 * of the matching struct.
 */
using System;
using Pellafen.Clover.ThemeUtility;

namespace Pellafen.Clover.NotePalette
{
	/// <summary>
	/// A value type with readonly fields, so each copy returned from the table is fixed once
	/// constructed. The name or hint can be null if a resource key is missing, because the resource
	/// getters pass on whatever ResourceManager.GetString returns.
	/// </summary>
	public struct NoteDescription
	{
		public readonly NoteItemID id;
		public readonly string name;
		public readonly string hint;

		public NoteDescription(NoteItemID id, string name, string hint)
		{
			this.id = id;
			this.name = name;
			this.hint = hint;
		}
	}

	public static class NoteDescriptionTable
	{
		/// <summary>
		/// Entries run as notes, rests, the DD notes and rests, triplets, sextuplets, then symbols.
		/// The order decides how far a lookup must scan and which entry wins if an ID appears
		/// twice. Every triplet shares TripletName and every sextuplet shares SextupletName, so
		/// only the ID tells those entries apart. SymbolTie and SymbolHarmony carry their own
		/// hints, and every other entry uses HintDragItOnTheBar.
		/// </summary>
		public readonly static NoteDescription[] descriptionTable =
		{
			new NoteDescription(NoteItemID.Note1,			Properties.Resources.NoteName1,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note2D,		Properties.Resources.NoteName2D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note2,			Properties.Resources.NoteName2,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note4D,		Properties.Resources.NoteName4D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note4,			Properties.Resources.NoteName4,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note8D,		Properties.Resources.NoteName8D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note8,			Properties.Resources.NoteName8,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note16D,		Properties.Resources.NoteName16D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note16,		Properties.Resources.NoteName16,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note32,		Properties.Resources.NoteName32,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.Rest1,		Properties.Resources.RestName1,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest2D,		Properties.Resources.RestName2D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest2,		Properties.Resources.RestName2,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest4D,		Properties.Resources.RestName4D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest4,		Properties.Resources.RestName4,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest8D,		Properties.Resources.RestName8D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest8,		Properties.Resources.RestName8,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest16D,	Properties.Resources.RestName16D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest16,		Properties.Resources.RestName16,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest32,		Properties.Resources.RestName32,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.Note2DD,	Properties.Resources.NoteName2DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note4DD,	Properties.Resources.NoteName4DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Note8DD,	Properties.Resources.NoteName8DD,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.Rest2DD,	Properties.Resources.RestName2DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest4DD,	Properties.Resources.RestName4DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Rest8DD,	Properties.Resources.RestName8DD,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.Triplet1,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Triplet2,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Triplet4,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Triplet8,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.Sextuplet1, Properties.Resources.SextupletName,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Sextuplet2, Properties.Resources.SextupletName,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Sextuplet4, Properties.Resources.SextupletName,		Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.SymbolSharp,		Properties.Resources.SymbolNameSharp,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolWSharp,	Properties.Resources.SymbolNameWSharp,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolTie,		Properties.Resources.SymbolNameTie,			Properties.Resources.HintDragItOnLeftNote),
			new NoteDescription(NoteItemID.SymbolHarmony,		Properties.Resources.SymbolNameHarmony,		Properties.Resources.HintDragItOnAnNote),
			new NoteDescription(NoteItemID.SymbolFlat,		Properties.Resources.SymbolNameFlat,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolWFlat,	Properties.Resources.SymbolNameWFlat,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolNatural,	Properties.Resources.SymbolNameNatural,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolSlash,	Properties.Resources.SymbolNameSlash,		Properties.Resources.HintDragItOnTheBar),
		};

		/// <summary>
		/// Linear search: each entry's id is compared with == and the first hit returns at once, so
		/// a duplicated ID would always resolve to its earlier entry. For example, SymbolHarmony is
		/// found near the end, after most of the entries are checked, and its copy carries
		/// HintDragItOnAnNote.
		/// </summary>
		public static NoteDescription GetDescription(NoteItemID id)
		{
			foreach (NoteDescription d in descriptionTable)
			{
				if (d.id == id)
					return d;
			}

			// Reached for any ID with no entry in the table. The exception carries no message, so
			// callers passing computed IDs need to ensure the ID is one of those listed.
			throw new ArgumentException();
		}
	}
}
