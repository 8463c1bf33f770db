using System;
using Pellafen.Clover.ThemeUtility;

namespace Pellafen.Clover.NotePalette
{
	/// <summary>
	/// Immutable record pairing an item ID with its display name and drop hint.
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
		/// Lookup table for every palette item. Tuplet entries share one name per kind, so the name
		/// alone does not tell them apart; the ID does. The tie and the chord symbol carry their
		/// own hints, while every other entry says to drop it on the bar. IDs should stay unique,
		/// because GetDescription returns the first match and any later duplicate is never reached.
		/// </summary>
		public readonly static NoteDescription[] descriptionTable =
		{
			new NoteDescription(NoteItemID.Length1,			Properties.Resources.NoteName1,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length2Dot,		Properties.Resources.NoteName2D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length2,			Properties.Resources.NoteName2,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length4Dot,		Properties.Resources.NoteName4D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length4,			Properties.Resources.NoteName4,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length8Dot,		Properties.Resources.NoteName8D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length8,			Properties.Resources.NoteName8,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length16Dot,		Properties.Resources.NoteName16D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length16,		Properties.Resources.NoteName16,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.Length32,		Properties.Resources.NoteName32,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.LengthR1,		Properties.Resources.RestName1,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR2Dot,		Properties.Resources.RestName2D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR2,		Properties.Resources.RestName2,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR4Dot,		Properties.Resources.RestName4D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR4,		Properties.Resources.RestName4,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR8Dot,		Properties.Resources.RestName8D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR8,		Properties.Resources.RestName8,				Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR16Dot,	Properties.Resources.RestName16D,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR16,		Properties.Resources.RestName16,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthR32,		Properties.Resources.RestName32,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.LengthDot2Dot,	Properties.Resources.NoteName2DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthDot4Dot,	Properties.Resources.NoteName4DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthDot8Dot,	Properties.Resources.NoteName8DD,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.LengthRDot2Dot,	Properties.Resources.RestName2DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthRDot4Dot,	Properties.Resources.RestName4DD,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthRDot8Dot,	Properties.Resources.RestName8DD,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.LengthTuplet0,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthTuplet1,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthTuplet2,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthTuplet3,	Properties.Resources.TripletName,			Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.LengthSextuplet0, Properties.Resources.SextupletName,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthSextuplet1, Properties.Resources.SextupletName,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.LengthSextuplet2, Properties.Resources.SextupletName,		Properties.Resources.HintDragItOnTheBar),

			new NoteDescription(NoteItemID.SymbolSharp,		Properties.Resources.SymbolNameSharp,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolWeakSharp,	Properties.Resources.SymbolNameWSharp,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolTie,		Properties.Resources.SymbolNameTie,			Properties.Resources.HintDragItOnLeftNote),
			new NoteDescription(NoteItemID.SymbolAnote,		Properties.Resources.SymbolNameHarmony,		Properties.Resources.HintDragItOnAnNote),
			new NoteDescription(NoteItemID.SymbolFlat,		Properties.Resources.SymbolNameFlat,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolWeakFlat,	Properties.Resources.SymbolNameWFlat,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolNatural,	Properties.Resources.SymbolNameNatural,		Properties.Resources.HintDragItOnTheBar),
			new NoteDescription(NoteItemID.SymbolSuspend,	Properties.Resources.SymbolNameSlash,		Properties.Resources.HintDragItOnTheBar),
		};

		/// <summary>
		/// Linear search over the table, which is cheap at this size.
		/// </summary>
		public static NoteDescription GetDescription(NoteItemID id)
		{
			foreach (NoteDescription d in descriptionTable)
			{
				if (d.id == id)
					return d;
			}

			// An ID with no table entry throws here rather than yielding a default description, so
			// each new NoteItemID needs a row above.
			throw new ArgumentException();
		}
	}
}
