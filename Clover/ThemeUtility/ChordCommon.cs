/*
 * Holds the fixed strings and tables a theme uses to name its parts: chord-symbol keys, image file
 * names for notation symbols and notes, and a few theme-wide constants. ImageFileTable turns a
 * SymbolItemID or NoteItemID into an image file name by scanning its arrays in order. NoteCategory
 * splits a NoteItemID into an upper category half and a lower duration half using CategoryMask
 * from ThemeUtilityConstants, then classifies IDs by that category. The only shared state is
 * static readonly fields, set when each type initialises.
 */
namespace Pellafen.Clover.ThemeUtility
{
	using System;

	/// <summary>
	/// Every value begins with "chord". The fields fall into Step1, Step2 and Step3 groups plus two
	/// at the end. Code that uses these keys sees only the string value, so changing a value
	/// changes the key a caller passes on, while renaming a field does not.
	/// </summary>
	public static class ChordResourceNames
	{
		// C
		public static readonly string Step1C = "chordC";
		public static readonly string Step1Csharp = "chordCSharp";
		/// <summary>
		/// Each Denomi value is the plain accidental value above it with a trailing hyphen. Only
		/// the ten sharp and flat roots have one, so a natural root such as D has no hyphen form
		/// here.
		/// </summary>
		public static readonly string Step1CsharpDenomi = "chordCSharp-";
		public static readonly string Step1Dflat = "chordDFlat";
		public static readonly string Step1DflatDenomi = "chordDFlat-";
		public static readonly string Step1D = "chordD";
		public static readonly string Step1Dsharp = "chordDSharp";
		public static readonly string Step1DsharpDenomi = "chordDSharp-";
		public static readonly string Step1Eflat = "chordEFlat";
		public static readonly string Step1EflatDenomi = "chordEFlat-";
		public static readonly string Step1E = "chordE";
		public static readonly string Step1F = "chordF";
		public static readonly string Step1Fsharp = "chordFSharp";
		public static readonly string Step1FsharpDenomi = "chordFSharp-";
		public static readonly string Step1Gflat = "chordGFlat";
		public static readonly string Step1GflatDenomi = "chordGFlat-";
		public static readonly string Step1G = "chordG";
		public static readonly string Step1Gsharp = "chordGSharp";
		public static readonly string Step1GsharpDenomi = "chordGSharp-";
		public static readonly string Step1Aflat = "chordAFlat";
		public static readonly string Step1AflatDenomi = "chordAFlat-";
		public static readonly string Step1A = "chordA";
		public static readonly string Step1Asharp = "chordASharp";
		public static readonly string Step1AsharpDenomi = "chordASharp-";
		public static readonly string Step1Bflat = "chordBFlat";
		public static readonly string Step1BflatDenomi = "chordBFlat-";
		public static readonly string Step1B = "chordB";
		/// <summary>
		/// The Step2 values are the chord-kind suffixes that follow a root key. Step26 holds
		/// "chord6".
		/// </summary>
		public static readonly string Step26 = "chord6";
		public static readonly string Step2M = "chordM";
		/// <summary>
		/// Fields named Minus spell the symbol as "-" in the value, and fields named Flat spell it
		/// as "Flat". Step2M7Minus5 and Step2M7Flat5 are therefore two different keys, one for each
		/// written form.
		/// </summary>
		public static readonly string Step2Minus = "chord-";
		public static readonly string Step2M7Minus5 = "chordM7-5";
		public static readonly string Step2Minus7Minus5 = "chord-7-5";
		public static readonly string Step2Phy = "chordPhy";
		public static readonly string Step2M7Flat5 = "chordM7Flat5";
		public static readonly string Step2Minus7Flat5 = "chord-7Flat5";
		public static readonly string Step27 = "chord7";
		public static readonly string Step2M6 = "chordM6";
		public static readonly string Step2Minus6 = "chord-6";
		/// <summary>
		/// Dim and Circle, and later Maj7 and Delta7, are likewise separate keys, one per written
		/// symbol.
		/// </summary>
		public static readonly string Step2Dim = "chordDim";
		public static readonly string Step2Circle = "chordCircle";
		public static readonly string Step2Maj7 = "chordMaj7";
		public static readonly string Step2Delta7 = "chordDelta7";
		public static readonly string Step2M7 = "chordM7";
		public static readonly string Step2Minus7 = "chord-7";
		public static readonly string Step2Dim7 = "chordDim7";
		public static readonly string Step2Circle7 = "chordCircle7";
		public static readonly string Step2MDelta7 = "chordMDelta7";
		public static readonly string Step2MMaj7 = "chordMMaj7";
		public static readonly string Step2MinusDelta7 = "chord-Delta7";
		/// <summary>
		/// The value spells "maj7" in lower case, unlike "chordMaj7" in Step2Maj7. A case-sensitive
		/// comparison must use it exactly as written.
		/// </summary>
		public static readonly string Step2MinusMaj7 = "chord-maj7";
		/// <summary>
		/// The Step3 values are added-tone and alteration suffixes. Plus and Sharp forms, and Minus
		/// and Flat forms, again each get their own key.
		/// </summary>
		public static readonly string Step3Sus4 = "chordSus4";
		public static readonly string Step3Plus5 = "chord+5";
		public static readonly string Step3Aug = "chordAug";
		public static readonly string Step3Sharp5 = "chordSharp5";
		/// <summary>
		/// Step36 holds the same string as Step26. Both fields therefore produce one key, and
		/// nothing receiving the value can tell which field it came from.
		/// </summary>
		public static readonly string Step36 = "chord6";
		public static readonly string Step39 = "chord9";
		public static readonly string Step311 = "chord11";
		public static readonly string Step313 = "chord13";
		public static readonly string Step3Omit3 = "chordOmit3";
		public static readonly string Step3Add9 = "chordAdd9";
		public static readonly string Step3Minus5 = "chord-5";
		public static readonly string Step3Flat5 = "chordFlat5";
		/// <summary>
		/// Values from here on embed "_", "+", "-", "(" and ")" verbatim. Any code that builds
		/// names or paths from these strings receives those characters unchanged.
		/// </summary>
		public static readonly string Step369 = "chord6_9";
		public static readonly string Step3Minus9 = "chord-9";
		public static readonly string Step3Flat9 = "chordFlat9";
		public static readonly string Step3Plus11 = "chord+11";
		public static readonly string Step3Sharp11 = "chordSharp11";
		public static readonly string Step3Minus13 = "chord-13";
		public static readonly string Step3Flat13 = "chordFlat13";
		public static readonly string Step3Omit5 = "chordOmit5";
		public static readonly string Step32 = "chord2";
		/// <summary>
		/// Combined values join a base suffix with a parenthesised addition. Each spelling of the
		/// base (+5, Aug, Sharp5) is crossed with each spelling of the addition, giving one key per
		/// written combination.
		/// </summary>
		public static readonly string Step3Plus59 = "chord+5(9)";
		public static readonly string Step3Aug9 = "chordAug(9)";
		public static readonly string Step3Sharp59 = "chordSharp5(9)";
		public static readonly string Step369Plus11 = "chord6_9(+11)";
		public static readonly string Step369Sharp11 = "chord6_9(Sharp11)";
		public static readonly string Step3Plus9 = "chord+9";
		public static readonly string Step3Sharp9 = "chordSharp9";
		public static readonly string Step31113 = "chord11(13)";
		public static readonly string Step3Plus = "chord+";
		public static readonly string Step3Sus49 = "chordSus4(9)";
		public static readonly string Step3Minus59 = "chord-5(9)";
		public static readonly string Step3Flat59 = "chordFlat5(9)";
		public static readonly string Step3911 = "chord9(11)";
		public static readonly string Step311Minus13 = "chord11(-13)";
		public static readonly string Step311Flat13 = "chord11(Flat13)";
		public static readonly string Step3Sus4Minus9 = "chordSus4(-9)";
		public static readonly string Step3Sus4Flat9 = "chordSus4(Flat9)";
		/// <summary>
		/// The augmented flat-nine tension has four keys here: +5(-9), Aug(-9), Sharp5(Flat9) and
		/// Aug(Flat9).
		/// </summary>
		public static readonly string Step3Plus5Minus9 = "chord+5(-9)";
		public static readonly string Step3AugMinus9 = "chordAug(-9)";
		public static readonly string Step3Sharp5Flat9 = "chordSharp5(Flat9)";
		public static readonly string Step3AugFlat9 = "chordAug(Flat9)";
		public static readonly string Step39Plus11 = "chord9(+11)";
		public static readonly string Step39Sharp11 = "chord9(Sharp11)";
		public static readonly string Step3Plus1113 = "chord+11(13)";
		public static readonly string Step3Sharp1113 = "chordSharp11(13)";
		public static readonly string Step34 = "chord4";
		public static readonly string Step3Minus5Minus9 = "chord-5(-9)";
		public static readonly string Step3Flat5Flat9 = "chordFlat5(Flat9)";
		public static readonly string Step3913 = "chord9(13)";
		public static readonly string Step3Plus11Minus13 = "chord+11(-13)";
		public static readonly string Step3Sharp11Flat13 = "chordSharp11(Flat13)";
		public static readonly string Step3Plus5Plus9 = "chord+5(+9)";
		public static readonly string Step3AugPlus9 = "chordAug(+9)";
		public static readonly string Step3Sharp5Sharp9 = "chordSharp5(Sharp9)";
		public static readonly string Step3AugSharp9 = "chordAug(Sharp9)";
		public static readonly string Step39Minus13 = "chord9(-13)";
		public static readonly string Step39Flat13 = "chord9(Flat13)";
		public static readonly string Step3Minus5Plus9 = "chord-5(+9)";
		public static readonly string Step3Flat5Sharp9 = "chordFlat5(Sharp9)";
		public static readonly string Step3Minus913 = "chord-9(13)";
		public static readonly string Step3Flat913 = "chordFlat9(13)";
		public static readonly string Step3Minus9Minus13 = "chord-9(-13)";
		public static readonly string Step3Flat9Flat13 = "chordFlat9(Flat13)";
		public static readonly string Step3Plus9Minus13 = "chord+9(-13)";
		public static readonly string Step3Sharp9Flat13 = "chordSharp9(Flat13)";
		// other
		public static readonly string SVGPartsSlash = "chordSlash";
		/// <summary>
		/// These two share the "chord" prefix but sit outside the Step groups.
		/// </summary>
		public static readonly string SVGPartsHyphen = "chordHyphen";
	}

	/// <summary>
	/// Theme-wide values read by other code through static fields.
	/// </summary>
	public static class ThemeUtilityConstants
	{
		public static readonly string DefaultThemeName = "Clover.DefaultTheme";
		/// <summary>
		/// 0xFFFF0000 is a uint literal above int.MaxValue, so an unchecked cast is needed to store
		/// it in an int. It becomes -65536 with the same bits, which NoteCategory casts back to
		/// NoteItemID to keep only the upper 16 bits.
		/// </summary>
		public static readonly int CategoryMask = unchecked((int)0xFFFF0000);
		public static readonly double BarLinePitch = 7.9;

		public static readonly double ExtraScaleForChordPath = 1.3;

		public static readonly string FontDefinitionXMLFileName = "fontdefs.xml";
		public static readonly string DefaultPackageID = "Default";
	}

	/// <summary>
	/// An immutable pair whose readonly fields are set only by the constructor. A default instance
	/// has a zero id and a null file name.
	/// </summary>
	public struct ImageFileInfoSymbol
	{
		public readonly SymbolItemID id;
		public readonly string imageFileName;
		public ImageFileInfoSymbol(SymbolItemID id, string imageFileName)
		{
			this.id = id;
			this.imageFileName = imageFileName;
		}
	}

	/// <summary>
	/// Same shape as ImageFileInfoSymbol, keyed by NoteItemID. A default instance likewise has a
	/// null file name.
	/// </summary>
	public struct ImageFileInfoNote
	{
		public readonly NoteItemID id;
		public readonly string imageFileName;
		public ImageFileInfoNote(NoteItemID id, string imageFileName)
		{
			this.id = id;
			this.imageFileName = imageFileName;
		}
	}

	/// <summary>
	/// Same immutable pair shape, keyed by ChordItemID.
	/// </summary>
	public struct ImageFileInfoChord
	{
		public readonly ChordItemID id;
		public readonly string imageFileName;
		public ImageFileInfoChord(ChordItemID id, string imageFileName)
		{
			this.id = id;
			this.imageFileName = imageFileName;
		}
	}

	/// <summary>
	/// Each array is paired with a lookup that scans it from the start. An ID's position in the
	/// array matters only when the same ID appears twice, because the first entry wins.
	/// </summary>
	public static class ImageFileTable
	{
		/// <summary>
		/// The readonly modifier fixes only the array reference: any code can still replace an
		/// element by index, and a lookup sees the change. File names do not follow the ID names
		/// mechanically. For example, BarlineRepeatForward maps to "barlinesRepeatLeft.png",
		/// RepeatRepeat maps to "repeatRepeat2.png" and TempoSpeedo maps to "tempoSpeed.png", so a
		/// new entry must copy the exact file name.
		/// </summary>
		public static readonly ImageFileInfoSymbol[] symbol =
		{
			// clef
			new ImageFileInfoSymbol(SymbolItemID.ClefTreble, "clefToon.png"),
			new ImageFileInfoSymbol(SymbolItemID.ClefBass, "clefHeon.png"),

			// key signature sharp
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX1, "keySharpX1.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX2, "keySharpX2.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX3, "keySharpX3.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX4, "keySharpX4.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX5, "keySharpX5.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX6, "keySharpX6.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureSharpX7, "keySharpX7.png"),

			// key signature flat
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX1, "keyFlatX1.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX2, "keyFlatX2.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX3, "keyFlatX3.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX4, "keyFlatX4.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX5, "keyFlatX5.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX6, "keyFlatX6.png"),
			new ImageFileInfoSymbol(SymbolItemID.KeySignatureFlatX7, "keyFlatX7.png"),

			// time signature
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_1_4, "time1_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_2_4, "time2_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_3_4, "time3_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_4_4, "time4_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_C, "time_c.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_5_4, "time5_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_6_4, "time6_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_7_4, "time7_4.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_3_8, "time3_8.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_5_8, "time5_8.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_6_8, "time6_8.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_7_8, "time7_8.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_9_8, "time9_8.png"),
			new ImageFileInfoSymbol(SymbolItemID.TimeSignature_12_8, "time12_8.png"),

			// rehearsal mark
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkIntro, "rehearsalIntro.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkInter, "rehearsalInter.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkVamp, "rehearsalVamp.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkSolo, "rehearsalSolo.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkEnd, "rehearsalEnd.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkVerse, "rehearsalVerse.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkChorus, "rehearsalChorus.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkA, "rehearsalA.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkB, "rehearsalB.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkC, "rehearsalC.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkD, "rehearsalD.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkE, "rehearsalE.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkF, "rehearsalF.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkG, "rehearsalG.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkH, "rehearsalH.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkI, "rehearsalI.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMarkJ, "rehearsalJ.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark1, "rehearsal1.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark2, "rehearsal2.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark3, "rehearsal3.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark4, "rehearsal4.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark5, "rehearsal5.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark6, "rehearsal6.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark7, "rehearsal7.png"),
			new ImageFileInfoSymbol(SymbolItemID.ReharsalMark8, "rehearsal8.png"),

			// barline
			new ImageFileInfoSymbol(SymbolItemID.BarlineSingle, "barlinesSingle.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineDotted, "barlinesDotted.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineGreatDouble, "barlinesGrateDouble.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineDouble, "barlinesDouble.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineRepeatForward, "barlinesRepeatLeft.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineRepeatBackward, "barlinesRepeatRight.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineRepeatBoth, "barlinesRepeatBoth.png"),
			new ImageFileInfoSymbol(SymbolItemID.BarlineTransparent, "barlinesTransparent.png"),

			// repeat
			new ImageFileInfoSymbol(SymbolItemID.RepeatDaCapo, "repeatDaCapo.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatDalSegno, "repeatDalSegno.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatToCoda, "repeatToCoda.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatCoda, "repeatCoda.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatSegno, "repeatSegno.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatFine, "repeatFine.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatVoltaSingle, "repeatVoltaSingle.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatBis, "repeatBis.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatStraight, "repeatStraight.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatRepeat, "repeatRepeat2.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatSimile, "repeatSimile.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatTacet, "repeatTacet.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatLongRest, "repeatLongRests.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatPrevBar, "repeatPrevBar.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatPrev2Bar, "repeatPrev2Bar.png"),
			new ImageFileInfoSymbol(SymbolItemID.RepeatPrev4Bar, "repeatPrev4Bar.png"),

			// dynamics
			new ImageFileInfoSymbol(SymbolItemID.DynamicsFFF, "dynamicsFFF.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsFF, "dynamicsFF.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsF, "dynamicsF.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsMF, "dynamicsMF.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsPPP, "dynamicsPPP.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsPP, "dynamicsPP.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsP, "dynamicsP.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsMP, "dynamicsMP.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsFP, "dynamicsFP.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsSF, "dynamicsSF.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsSFZ, "dynamicsSFZ.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsFZ, "dynamicsFZ.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsCrescendo, "dynamicsCrescendo.png"),
			new ImageFileInfoSymbol(SymbolItemID.DynamicsDecrescendo, "dynamicsDecrescendo.png"),

			// octave
			new ImageFileInfoSymbol(SymbolItemID.Octave8va, "octave8va.png"),
			new ImageFileInfoSymbol(SymbolItemID.Octave8vaBassa, "octave8vaBassa.png"),
			new ImageFileInfoSymbol(SymbolItemID.Octave15ma, "octave15ma.png"),
			new ImageFileInfoSymbol(SymbolItemID.Octave15maBassa, "octave15maBassa.png"),

			// tempo
			new ImageFileInfoSymbol(SymbolItemID.TempoRit, "tempoRit.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoPocoRit, "tempoPocoRit.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoAccel, "tempoAccel.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoPocoAccel, "tempoPocoAccel.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoATempo, "tempoATempo.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoRubato, "tempoRubato.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoSpeedo, "tempoSpeed.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoShuffle8, "shuffle8.png"),
			new ImageFileInfoSymbol(SymbolItemID.TempoShuffle16, "shuffle16.png"),
			new ImageFileInfoSymbol(SymbolItemID.Push8, "push8.png"),
			new ImageFileInfoSymbol(SymbolItemID.Push16, "push16.png"),

			// articulation
			new ImageFileInfoSymbol(SymbolItemID.ArticulationTenuto, "ArticulationTenuto.png"),
			new ImageFileInfoSymbol(SymbolItemID.ArticulationStaccato, "ArticulationStaccato.png"),
			new ImageFileInfoSymbol(SymbolItemID.ArticulationFermata, "ArticulationFermata.png"),
			new ImageFileInfoSymbol(SymbolItemID.ArticulationAccento, "ArticulationAccento.png"),
			new ImageFileInfoSymbol(SymbolItemID.ArticulationMarcato, "ArticulationMarcato.png"),
			new ImageFileInfoSymbol(SymbolItemID.ArticulationArpegio, "ArticulationS.png"),
			new ImageFileInfoSymbol(SymbolItemID.ArticulationSlur, "ArticulationSlur.png"),

			new ImageFileInfoSymbol(SymbolItemID.ToolsText, "drawingToolsText.png"),
			new ImageFileInfoSymbol(SymbolItemID.ToolsArrow, "drawingToolsArrow.png"),
			new ImageFileInfoSymbol(SymbolItemID.ToolsWave, "drawingToolsWave.png"),
			new ImageFileInfoSymbol(SymbolItemID.ToolsLine, "drawingToolsLine.png"),
		};

		/// <summary>
		/// Note file names follow their own pattern rather than the ID names. For example, Note16D
		/// maps to "Onpu16H.png" and Note1 maps to "OnpuZen.png", so each entry must be written out
		/// by hand.
		/// </summary>
		public static readonly ImageFileInfoNote[] note =
		{
			new ImageFileInfoNote(NoteItemID.Note32, "Onpu32.png"),
			new ImageFileInfoNote(NoteItemID.Note16, "Onpu16.png"),
			new ImageFileInfoNote(NoteItemID.Note16D, "Onpu16H.png"),
			new ImageFileInfoNote(NoteItemID.Note8, "Onpu8.png"),
			new ImageFileInfoNote(NoteItemID.Note8D, "Onpu8H.png"),
			new ImageFileInfoNote(NoteItemID.Note8DD, "Onpu8HH.png"),
			new ImageFileInfoNote(NoteItemID.Note4, "Onpu4.png"),
			new ImageFileInfoNote(NoteItemID.Note4D, "Onpu4H.png"),
			new ImageFileInfoNote(NoteItemID.Note4DD, "Onpu4HH.png"),
			new ImageFileInfoNote(NoteItemID.Note2, "Onpu2.png"),
			new ImageFileInfoNote(NoteItemID.Note2D, "Onpu2H.png"),
			new ImageFileInfoNote(NoteItemID.Note2DD, "Onpu2HH.png"),
			new ImageFileInfoNote(NoteItemID.Note1, "OnpuZen.png"),
			new ImageFileInfoNote(NoteItemID.Rest32, "Kyuuhu32.png"),
			new ImageFileInfoNote(NoteItemID.Rest16, "Kyuuhu16.png"),
			new ImageFileInfoNote(NoteItemID.Rest16D, "Kyuuhu16H.png"),
			new ImageFileInfoNote(NoteItemID.Rest8, "Kyuuhu8.png"),
			new ImageFileInfoNote(NoteItemID.Rest8D, "Kyuuhu8H.png"),
			new ImageFileInfoNote(NoteItemID.Rest8DD, "Kyuuhu8HH.png"),
			new ImageFileInfoNote(NoteItemID.Rest4, "Kyuuhu4.png"),
			new ImageFileInfoNote(NoteItemID.Rest4D, "Kyuuhu4H.png"),
			new ImageFileInfoNote(NoteItemID.Rest4DD, "Kyuuhu4HH.png"),
			new ImageFileInfoNote(NoteItemID.Rest2, "Kyuuhu2.png"),
			new ImageFileInfoNote(NoteItemID.Rest2D, "Kyuuhu2H.png"),
			new ImageFileInfoNote(NoteItemID.Rest2DD, "Kyuuhu2HH.png"),
			new ImageFileInfoNote(NoteItemID.Rest1, "KyuuhuZen.png"),
			new ImageFileInfoNote(NoteItemID.Triplet8, "OnpuTriple8.png"),
			new ImageFileInfoNote(NoteItemID.Triplet4, "OnpuTriple4.png"),
			new ImageFileInfoNote(NoteItemID.Triplet2, "OnpuTriple2.png"),
			new ImageFileInfoNote(NoteItemID.Triplet1, "OnpuTripleZen.png"),
			new ImageFileInfoNote(NoteItemID.Sextuplet4, "OnpuSextuple4.png"),
			new ImageFileInfoNote(NoteItemID.Sextuplet2, "OnpuSextuple2.png"),
			new ImageFileInfoNote(NoteItemID.Sextuplet1, "OnpuSextupleZen.png"),
			new ImageFileInfoNote(NoteItemID.SymbolSharp, "HenkaSharpX1.png"),
			new ImageFileInfoNote(NoteItemID.SymbolWSharp, "HenkaSharpX2.png"),
			new ImageFileInfoNote(NoteItemID.SymbolFlat, "HenkaFlatX1.png"),
			new ImageFileInfoNote(NoteItemID.SymbolWFlat, "HenkaFlatX2.png"),
			new ImageFileInfoNote(NoteItemID.SymbolNatural, "HenkaNatural.png"),
			new ImageFileInfoNote(NoteItemID.SymbolTie, "OnpuTie.png"),
			new ImageFileInfoNote(NoteItemID.SymbolHarmony, "OnpuHarmony.png"),
			new ImageFileInfoNote(NoteItemID.SymbolSlash, "Slash1haku.png"),
		};

		/// <summary>
		/// Compares each entry's id with the argument in array order and returns the first match.
		/// The cost grows linearly with the table size.
		/// </summary>
		public static string GetSymbolImageFileName(SymbolItemID id)
		{
			foreach (ImageFileInfoSymbol x in symbol)
			{
				if (x.id == id)
				{
					return x.imageFileName;
				}
			}

			// Any ID without an entry, including a combined or unnamed value, gives null, so
			// callers must handle a missing file name.
			return null;
		}

		/// <summary>
		/// Works like GetSymbolImageFileName over the note array, returning the first match or null
		/// when no entry has the ID.
		/// </summary>
		public static string GetNoteImageFileName(NoteItemID id)
		{
			foreach (ImageFileInfoNote x in note)
			{
				if (x.id == id)
				{
					return x.imageFileName;
				}
			}

			return null;
		}
	}

	/// <summary>
	/// Classifies a NoteItemID by its upper 16-bit category, with a few checks on the whole ID.
	/// </summary>
	public static class NoteCategory
	{
		/// <summary>
		/// CategoryMask is cast to NoteItemID so the bitwise AND can run on the enum type. The
		/// result may be a value with no named enum member if no member defines that category.
		/// </summary>
		public static NoteItemID GetNoteCategory(NoteItemID id)
		{
			// The upper 16 bits of a NoteItemID hold its category and the lower 16 bits its
			// duration. For example, 0x00020030 gives category 0x00020000 and duration 0x30 (48).
			return id & (NoteItemID)ThemeUtilityConstants.CategoryMask;
		}

		/// <summary>
		/// Returns the lower 16 bits as an int. Because the mask clears the whole category half,
		/// the result always lies between 0 and 65535, whatever the sign of the full ID.
		/// </summary>
		public static Int32 GetDuration(NoteItemID id)
		{
			return unchecked((Int32)id & 0x0000FFFF);
		}

		/// <summary>
		/// Returns true only when the masked category equals one of the four tuplet masks. Those
		/// mask members must have zero in their lower 16 bits, because a mask member with any low
		/// bit set could never equal a masked category.
		/// </summary>
		public static bool IsTuplet(NoteItemID id)
		{
			switch (NoteCategory.GetNoteCategory(id))
			{
				case NoteItemID.TripletMask:
				case NoteItemID.TripletRestMask:
				case NoteItemID.SextupletMask:
				case NoteItemID.SextupletRestMask:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Tuplet categories are checked first, so an ID in a tuplet category never reaches the
		/// slash check.
		/// </summary>
		public static NoteInputMode GetInputMode(NoteItemID id)
		{
			switch (NoteCategory.GetNoteCategory(id))
			{
				case NoteItemID.TripletMask:
				case NoteItemID.TripletRestMask:
					// The triplet note and triplet rest categories both give the same input mode.
					return NoteInputMode.Tripelt;
				case NoteItemID.SextupletMask:
				case NoteItemID.SextupletRestMask:
					return NoteInputMode.Sextuplet;
				default:
					// In the default case the whole ID, not its category, is compared with
					// SymbolSlash. Every other ID in an unlisted category falls through to Normal.
					if (id == NoteItemID.SymbolSlash)
					{
						return NoteInputMode.BeatSlash;
					}
					return NoteInputMode.Normal;
			}
		}

		/// <summary>
		/// Plain, triplet and sextuplet note categories give Pitch, and the three matching rest
		/// categories give Rest. The slash is checked by exact ID, and anything else gives Empty.
		/// </summary>
		public static NoteType GetNoteType(NoteItemID id)
		{
			switch (NoteCategory.GetNoteCategory(id))
			{
				case NoteItemID.NoteMask:
				case NoteItemID.TripletMask:
				case NoteItemID.SextupletMask:
					return NoteType.Pitch;
				case NoteItemID.RestMask:
				case NoteItemID.TripletRestMask:
				case NoteItemID.SextupletRestMask:
					return NoteType.Rest;
				default:
					if (id == NoteItemID.SymbolSlash)
					{
						return NoteType.Slash;
					}
					// Any ID whose category matches none of the six masks and that is not
					// SymbolSlash is classed as Empty.
					return NoteType.Empty;
			}
		}
	}

	/// <summary>
	/// Plain string properties that default to null until assigned. Nothing here validates or
	/// normalises them.
	/// </summary>
	public class ThemePackageDefinition
	{
		public string Version { get; set; }
		public string Author { get; set; }
		/// <summary>
		/// ThemeUtilityConstants.DefaultPackageID holds a value of the same kind as this property.
		/// </summary>
		public string PackageID { get; set; }
		public string DisplayName { get; set; }
	}
}
