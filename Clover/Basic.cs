/*
 * Defines the integer codes for items that can be placed in a bar: note and rest durations,
 * accidentals and glyph parts in NoteItemID; clefs, key and time signatures, barlines, repeats,
 * dynamics and other markings in SymbolItemID; and a small NoteType classification. Each code is a
 * category base, a multiple of 0x10000, plus a small offset. The upper 16 bits name the category
 * and the lower 16 bits pick the member. For duration items the offset is the length in ticks,
 * with a whole note at 960, so the length can be read straight from the low half. XmlEnum
 * attributes give many members the strings the XML serializer writes and reads in their place.
 * Members without one are written under their own member names.
 */
namespace Pellafen.Clover
{
	namespace ThemeUtility
	{
		/// <summary>
		/// Values are set explicitly, so a stored integer keeps its meaning even if members are
		/// reordered. Empty is 0, which is the default of an unset NoteType field.
		/// </summary>
		public enum NoteType
		{
			// 空白要素
			Empty = 0,

			// 音価要素
			Pitch = 1,
			Slash = 2,
			Rest = 3,
		}

		/// <summary>
		/// 小節欄に配置可能なアイコンID値
		/// </summary>
		public enum NoteItemID
		{
			/// <summary>
			/// Empty is 0, which is also the value of an uninitialised NoteItemID field, so an
			/// unset cell reads as empty.
			/// </summary>
			Empty = 0x0000,

			/// <summary>
			/// Category bases are consecutive multiples of 0x10000, not separate bits. TripletMask
			/// 0x30000 contains both the NoteMask and the RestMask bits, so a category has to be
			/// read by comparing the whole upper half (id &gt;&gt; 16), not by AND-ing with one
			/// mask.
			/// </summary>
			NoteMask = 0x00010000,
		
			/// <summary>
			/// Offsets are tick counts with a quarter note at 240, so Note32 = 0x10000 + 30 and
			/// Note16 = 0x10000 + 60. The expression id &amp; 0xFFFF recovers the length; for
			/// example, Note4 = 0x100F0 gives 240.
			/// </summary>
			Note32 = NoteMask + 30, // 32分音符
			Note16 = NoteMask + 60, // 16分音符
			Note16D = NoteMask + 90, // 付点16分音符
			Note8 = NoteMask + 120, // 8分音符
			/// <summary>
			/// A dot adds half the base length and a second dot adds a further quarter: Note8D =
			/// 120 + 60 = 180, and Note8DD = 120 + 60 + 30 = 210.
			/// </summary>
			Note8D = NoteMask + 180, // 付点付き8分音符
			Note8DD = NoteMask + 210, // 付点×2付き8分音符
			Note4 = NoteMask + 240, // 4分音符
			Note4D = NoteMask + 360, // 付点付き4分音符
			Note4DD = NoteMask + 420, // 付点×2付き4分音符
			Note2 = NoteMask + 480, // 2分音符
			Note2D = NoteMask + 720, // 付点付き2分音符
			Note2DD = NoteMask + 840, // 付点×2付き2分音符
			/// <summary>
			/// 960, the largest offset, stays far below 0x10000, so no length spills into the
			/// category half.
			/// </summary>
			Note1 = NoteMask + 960, // 全音符

			/// <summary>
			/// Each rest is its matching note plus 0x10000 (RestMask - NoteMask); for example,
			/// Rest4 is 0x200F0 against Note4 at 0x100F0. A note therefore converts to the rest of
			/// the same length by adding that step.
			/// </summary>
			RestMask = 0x00020000,

			Rest32 = RestMask + 30, // 32分休符
			Rest16 = RestMask + 60, // 16分休符
			Rest16D = RestMask + 90, // 付点16分休符
			Rest8 = RestMask + 120, // 8分休符
			Rest8D = RestMask + 180, // 付点付き8分休符
			Rest8DD = RestMask + 210, // 付点×2付き8分休符
			Rest4 = RestMask + 240, // 4分休符
			Rest4D = RestMask + 360, // 付点付き4分休符
			Rest4DD = RestMask + 420, // 付点×2付き4分休符
			Rest2 = RestMask + 480, // 2分休符
			Rest2D = RestMask + 720, // 付点付き2分休符
			Rest2DD = RestMask + 840, // 付点×2付き2分休符
			Rest1 = RestMask + 960, // 全休符

			TripletMask = 0x00030000,

			/// <summary>
			/// Triplet offsets reuse the plain note's length (Triplet8 is +120, like Note8), so the
			/// low half alone does not tell a triplet from a plain note; only the category half
			/// does.
			/// </summary>
			Triplet8 = TripletMask + 120, // 3連8分音符
			Triplet4 = TripletMask + 240, // 3連4分音符
			Triplet2 = TripletMask + 480, // 3連2分音符
			Triplet1 = TripletMask + 960, // 3連全音符

			TripletRestMask = 0x00040000,

			/// <summary>
			/// Each TripletRest member sits exactly 0x10000 above the Triplet member of the same
			/// length, e.g. TripletRest4 0x400F0 against Triplet4 0x300F0.
			/// </summary>
			TripletRest8 = TripletRestMask + 120, // 3連8分休符
			TripletRest4 = TripletRestMask + 240, // 3連4分休符
			TripletRest2 = TripletRestMask + 480, // 3連2分休符
			TripletRest1 = TripletRestMask + 960, // 3連全休符

			// 音価配置予約地帯 start

			SextupletMask = 0x00050000,

			/// <summary>
			/// Only quarter, half and whole sextuplets exist here, and their offsets again equal
			/// the plain lengths 240, 480 and 960.
			/// </summary>
			Sextuplet4 = SextupletMask + 240, // 6連4分音符
			Sextuplet2 = SextupletMask + 480, // 6連2分音符
			Sextuplet1 = SextupletMask + 960, // 6連全音符

			SextupletRestMask = 0x00060000,

			/// <summary>
			/// As with the other rest groups, SextupletRestN is SextupletN plus 0x10000.
			/// </summary>
			SextupletRest4 = SextupletRestMask + 240, // 6連4分休符
			SextupletRest2 = SextupletRestMask + 480, // 6連2分休符
			SextupletRest1 = SextupletRestMask + 960, // 6連全休符

			// 音価配置予約地帯 end

			SymbolMask = 0x00070000,

			/// <summary>
			/// The serializer writes these accidentals under the given strings. The later Symbol
			/// members have no XmlEnum and are written under their member names, e.g. SymbolTie.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("sharp")]
			SymbolSharp = SymbolMask + 1,

			[System.Xml.Serialization.XmlEnum("double-sharp")]
			SymbolWSharp = SymbolMask + 2,

			[System.Xml.Serialization.XmlEnum("flat")]
			SymbolFlat = SymbolMask + 3,

			[System.Xml.Serialization.XmlEnum("double-flat")]
			SymbolWFlat = SymbolMask + 4,

			[System.Xml.Serialization.XmlEnum("natural")]
			SymbolNatural = SymbolMask + 5,

			SymbolTie = SymbolMask + 6,
			SymbolHarmony = SymbolMask + 7,
			SymbolSlash = SymbolMask + 8,

			/// <summary>
			/// NoteItemID.SVGPartsMask is 0x80000 while SymbolItemID.SVGPartsMask is 0xD0000, so
			/// the two same-named bases are not interchangeable across the enums.
			/// </summary>
			SVGPartsMask = 0x00080000,

			SVGPartsNoteHead1 = SVGPartsMask + 1,
			SVGPartsNoteHead2 = SVGPartsMask + 2,
			SVGPartsNoteHeadBlack = SVGPartsMask + 3,
			SVGPartsFlag8 = SVGPartsMask + 4,
			SVGPartsFlag16 = SVGPartsMask + 5,
			SVGPartsFlag32 = SVGPartsMask + 6,
			SVGPartsRest1 = SVGPartsMask + 7,
			SVGPartsRest2 = SVGPartsMask + 8,
			SVGPartsRest4 = SVGPartsMask + 9,
			SVGPartsRest8 = SVGPartsMask + 10,
			SVGPartsRest16 = SVGPartsMask + 11,
			SVGPartsRest32 = SVGPartsMask + 12,
			SVGPartsSlash1 = SVGPartsMask + 13,
			SVGPartsSlash2 = SVGPartsMask + 14,
			SVGPartsSlashBlack = SVGPartsMask + 15,
			/// <summary>
			/// Accidental parts keep the order of the Symbol accidentals. SVGPartsSharp through
			/// SVGPartsNatural are offsets 16 to 20, each being the matching SymbolSharp through
			/// SymbolNatural offset plus 15.
			/// </summary>
			SVGPartsSharp = SVGPartsMask + 16,
			SVGPartsDoubleSharp = SVGPartsMask + 17,
			SVGPartsFlat = SVGPartsMask + 18,
			SVGPartsDoubleFlat = SVGPartsMask + 19,
			SVGPartsNatural = SVGPartsMask + 20,
		}


		/// <summary>
		/// 小節欄配置配置可能な記号のID値
		/// </summary>
		public enum SymbolItemID
		{
			/// <summary>
			/// Invalid is 0, the default of an unset SymbolItemID, and it serializes as "none".
			/// </summary>
			[System.Xml.Serialization.XmlEnum("none")]
			Invalid = 0,

			// 音部記号　65537 - 65538
			ClefMask = 0x00010000,

			[System.Xml.Serialization.XmlEnum("clef-g")]
			ClefTreble = ClefMask + 1,

			[System.Xml.Serialization.XmlEnum("clef-f")]
			ClefBass = ClefMask + 2,

			// 調号背面　131073 - 131086
			KeySignatureMask = 0x00020000,

			[System.Xml.Serialization.XmlEnum("key-sharp1")]
			KeySignatureSharpX1 = KeySignatureMask + 1,

			[System.Xml.Serialization.XmlEnum("key-sharp2")]
			KeySignatureSharpX2 = KeySignatureMask + 2,

			[System.Xml.Serialization.XmlEnum("key-sharp3")]
			KeySignatureSharpX3 = KeySignatureMask + 3,

			[System.Xml.Serialization.XmlEnum("key-sharp4")]
			KeySignatureSharpX4 = KeySignatureMask + 4,

			[System.Xml.Serialization.XmlEnum("key-sharp5")]
			KeySignatureSharpX5 = KeySignatureMask + 5,

			[System.Xml.Serialization.XmlEnum("key-sharp6")]
			KeySignatureSharpX6 = KeySignatureMask + 6,

			[System.Xml.Serialization.XmlEnum("key-sharp7")]
			KeySignatureSharpX7 = KeySignatureMask + 7,

			/// <summary>
			/// Sharps use offsets 1-7 and flats use 8-14, so a flat count is the offset minus 7;
			/// KeySignatureFlatX3 = 0x20000 + 10 gives 3 flats.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("key-flat1")]
			KeySignatureFlatX1 = KeySignatureMask + 8,

			[System.Xml.Serialization.XmlEnum("key-flat2")]
			KeySignatureFlatX2 = KeySignatureMask + 9,

			[System.Xml.Serialization.XmlEnum("key-flat3")]
			KeySignatureFlatX3 = KeySignatureMask + 10,

			[System.Xml.Serialization.XmlEnum("key-flat4")]
			KeySignatureFlatX4 = KeySignatureMask + 11,

			[System.Xml.Serialization.XmlEnum("key-flat5")]
			KeySignatureFlatX5 = KeySignatureMask + 12,

			[System.Xml.Serialization.XmlEnum("key-flat6")]
			KeySignatureFlatX6 = KeySignatureMask + 13,

			[System.Xml.Serialization.XmlEnum("key-flat7")]
			KeySignatureFlatX7 = KeySignatureMask + 14,

			// 拍子記号　196609 - 196622

			TimeSignatureMask = 0x00030000,

			[System.Xml.Serialization.XmlEnum("time-1_4")]
			TimeSignature_1_4 = TimeSignatureMask + 1,

			[System.Xml.Serialization.XmlEnum("time-2_4")]
			TimeSignature_2_4 = TimeSignatureMask + 2,

			[System.Xml.Serialization.XmlEnum("time-3_4")]
			TimeSignature_3_4 = TimeSignatureMask + 3,

			[System.Xml.Serialization.XmlEnum("time-4_4")]
			TimeSignature_4_4 = TimeSignatureMask + 4,

			/// <summary>
			/// Offsets are a list position, not the meter. Common time C sits at +5, between 4/4
			/// and 5/4, so the numerator cannot be computed from the offset.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("time-C")]
			TimeSignature_C = TimeSignatureMask + 5,

			[System.Xml.Serialization.XmlEnum("time-5_4")]
			TimeSignature_5_4 = TimeSignatureMask + 6,

			[System.Xml.Serialization.XmlEnum("time-6_4")]
			TimeSignature_6_4 = TimeSignatureMask + 7,

			[System.Xml.Serialization.XmlEnum("time-7_4")]
			TimeSignature_7_4 = TimeSignatureMask + 8,

			[System.Xml.Serialization.XmlEnum("time-3_8")]
			TimeSignature_3_8 = TimeSignatureMask + 9,

			[System.Xml.Serialization.XmlEnum("time-5_8")]
			TimeSignature_5_8 = TimeSignatureMask + 10,

			[System.Xml.Serialization.XmlEnum("time-6_8")]
			TimeSignature_6_8 = TimeSignatureMask + 11,

			[System.Xml.Serialization.XmlEnum("time-7_8")]
			TimeSignature_7_8 = TimeSignatureMask + 12,

			[System.Xml.Serialization.XmlEnum("time-9_8")]
			TimeSignature_9_8 = TimeSignatureMask + 13,

			[System.Xml.Serialization.XmlEnum("time-12_8")]
			TimeSignature_12_8 = TimeSignatureMask + 14,

			// リハーサルマーク
			[System.Xml.Serialization.XmlEnum("reharsal")]
			ReharsalMarkMask = 0x00040000,

			/// <summary>
			/// Each rehearsal mark has its own XML string after "reharsal-", so a saved mark reads
			/// back as the same mark.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("reharsal-intro")]
			ReharsalMarkIntro = ReharsalMarkMask + 1, // INTRO

			[System.Xml.Serialization.XmlEnum("reharsal-inter")]
			ReharsalMarkInter = ReharsalMarkMask + 2, // INTER

			[System.Xml.Serialization.XmlEnum("reharsal-vamp")]
			ReharsalMarkVamp = ReharsalMarkMask + 3, // VAMP

			[System.Xml.Serialization.XmlEnum("reharsal-solo")]
			ReharsalMarkSolo = ReharsalMarkMask + 4, // SOLO

			[System.Xml.Serialization.XmlEnum("reharsal-end")]
			ReharsalMarkEnd = ReharsalMarkMask + 5, // END

			[System.Xml.Serialization.XmlEnum("reharsal-verse")]
			ReharsalMarkVerse = ReharsalMarkMask + 6, // VERSE

			[System.Xml.Serialization.XmlEnum("reharsal-chorus")]
			ReharsalMarkChorus = ReharsalMarkMask + 7, // CHORUS

			/// <summary>
			/// Letters A to J take offsets 8-17 and numbers 1 to 8 take offsets 18-25, so mark
			/// number n is ReharsalMarkMask + 17 + n. Unlike the other category bases,
			/// ReharsalMarkMask itself carries an XML name, so the bare base can be written and
			/// read back.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("reharsal-A")]
			ReharsalMarkA = ReharsalMarkMask + 8, // A

			[System.Xml.Serialization.XmlEnum("reharsal-B")]
			ReharsalMarkB = ReharsalMarkMask + 9, // B

			[System.Xml.Serialization.XmlEnum("reharsal-C")]
			ReharsalMarkC = ReharsalMarkMask + 10, // C

			[System.Xml.Serialization.XmlEnum("reharsal-D")]
			ReharsalMarkD = ReharsalMarkMask + 11, // D

			[System.Xml.Serialization.XmlEnum("reharsal-E")]
			ReharsalMarkE = ReharsalMarkMask + 12, // E

			[System.Xml.Serialization.XmlEnum("reharsal-F")]
			ReharsalMarkF = ReharsalMarkMask + 13, // F

			[System.Xml.Serialization.XmlEnum("reharsal-G")]
			ReharsalMarkG = ReharsalMarkMask + 14, // G

			[System.Xml.Serialization.XmlEnum("reharsal-H")]
			ReharsalMarkH = ReharsalMarkMask + 15, // H

			[System.Xml.Serialization.XmlEnum("reharsal-I")]
			ReharsalMarkI = ReharsalMarkMask + 16, // I

			[System.Xml.Serialization.XmlEnum("reharsal-J")]
			ReharsalMarkJ = ReharsalMarkMask + 17, // J

			[System.Xml.Serialization.XmlEnum("reharsal-1")]
			ReharsalMark1 = ReharsalMarkMask + 18, // 1

			[System.Xml.Serialization.XmlEnum("reharsal-2")]
			ReharsalMark2 = ReharsalMarkMask + 19, // 2

			[System.Xml.Serialization.XmlEnum("reharsal-3")]
			ReharsalMark3 = ReharsalMarkMask + 20, // 3

			[System.Xml.Serialization.XmlEnum("reharsal-4")]
			ReharsalMark4 = ReharsalMarkMask + 21, // 4

			[System.Xml.Serialization.XmlEnum("reharsal-5")]
			ReharsalMark5 = ReharsalMarkMask + 22, // 5

			[System.Xml.Serialization.XmlEnum("reharsal-6")]
			ReharsalMark6 = ReharsalMarkMask + 23, // 6

			[System.Xml.Serialization.XmlEnum("reharsal-7")]
			ReharsalMark7 = ReharsalMarkMask + 24, // 7

			[System.Xml.Serialization.XmlEnum("reharsal-8")]
			ReharsalMark8 = ReharsalMarkMask + 25, // 8

			// 小節線
			BarlineMask = 0x00050000,

			/// <summary>
			/// XML strings within one enum must stay unique for the serializer to map them back.
			/// Barline names carry no prefix, so a new unprefixed name must not clash with strings
			/// such as "single" or "double".
			/// </summary>
			[System.Xml.Serialization.XmlEnum("single")]
			BarlineSingle = BarlineMask + 1, // |
			
			[System.Xml.Serialization.XmlEnum("dotted")]
			BarlineDotted = BarlineMask + 2, // --

			[System.Xml.Serialization.XmlEnum("great-double")]
			BarlineGreatDouble = BarlineMask + 3, // ┃┃

			[System.Xml.Serialization.XmlEnum("double")]
			BarlineDouble = BarlineMask + 4, // ||

			[System.Xml.Serialization.XmlEnum("repeat-forward")]
			BarlineRepeatForward = BarlineMask + 5, // ||:

			[System.Xml.Serialization.XmlEnum("repeat-backward")]
			BarlineRepeatBackward = BarlineMask + 6, // :||

			[System.Xml.Serialization.XmlEnum("repeat-both")]
			BarlineRepeatBoth = BarlineMask + 7, // :||:

			[System.Xml.Serialization.XmlEnum("transparent")]
			BarlineTransparent = BarlineMask + 8, // none


			// リピートマーク
			RepeatMask = 0x00060000,

			[System.Xml.Serialization.XmlEnum("dacapo")]
			RepeatDaCapo = RepeatMask + 1, // D.C.

			[System.Xml.Serialization.XmlEnum("dalsegno")]
			RepeatDalSegno = RepeatMask + 2, // D.S.

			[System.Xml.Serialization.XmlEnum("to-coda")]
			RepeatToCoda = RepeatMask + 3, // To.Coda

			[System.Xml.Serialization.XmlEnum("coda")]
			RepeatCoda = RepeatMask + 4, // 'CODA'

			[System.Xml.Serialization.XmlEnum("segno")]
			RepeatSegno = RepeatMask + 5, // 'SEGNO'

			[System.Xml.Serialization.XmlEnum("fine")]
			RepeatFine = RepeatMask + 6, // Fine

			/// <summary>
			/// XML names do not always follow member names: RepeatVoltaSingle is written as
			/// "volta-begin", RepeatBis as "bis-begin" and RepeatRepeat as "repeat-times". Stored
			/// files must be matched on these strings.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("volta-begin")]
			RepeatVoltaSingle = RepeatMask + 7, // 1.┌

			[System.Xml.Serialization.XmlEnum("volta-end")]
			RepeatVoltaEnd = RepeatMask + 8, // └

			[System.Xml.Serialization.XmlEnum("bis-begin")]
			RepeatBis = RepeatMask + 9, // 1.┌  Bis☐

			[System.Xml.Serialization.XmlEnum("bis-end")]
			RepeatBisEnd = RepeatMask + 10, // └

			[System.Xml.Serialization.XmlEnum("straight")]
			RepeatStraight = RepeatMask + 11, // ▯

			[System.Xml.Serialization.XmlEnum("repeat-times")]
			RepeatRepeat = RepeatMask + 12, // ▯‖Time

			[System.Xml.Serialization.XmlEnum("simile")]
			RepeatSimile = RepeatMask + 13, // ⅜

			[System.Xml.Serialization.XmlEnum("tacet")]
			RepeatTacet = RepeatMask + 14, // tacet

			[System.Xml.Serialization.XmlEnum("long-rest")]
			RepeatLongRest = RepeatMask + 15, // ≧═≦

			/// <summary>
			/// The three previous-bar repeats differ only by the bar count in their XML strings: 1,
			/// 2 and 4.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("repeat-prev-bar-1")]
			RepeatPrevBar = RepeatMask + 16,

			[System.Xml.Serialization.XmlEnum("repeat-prev-bar-2")]
			RepeatPrev2Bar = RepeatMask + 17,

			[System.Xml.Serialization.XmlEnum("repeat-prev-bar-4")]
			RepeatPrev4Bar = RepeatMask + 18,


			// 強弱記号
			DynamicsMask = 0x00070000,

			/// <summary>
			/// Offsets are not in loudness order: fff to mf take 1-4 and ppp to mp take 5-8, so
			/// comparing dynamics by value does not compare loudness.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("fff")]
			DynamicsFFF = DynamicsMask + 1, // fff

			[System.Xml.Serialization.XmlEnum("ff")]
			DynamicsFF = DynamicsMask + 2, // ff

			[System.Xml.Serialization.XmlEnum("f")]
			DynamicsF = DynamicsMask + 3, // f

			[System.Xml.Serialization.XmlEnum("mf")]
			DynamicsMF = DynamicsMask + 4, // mf

			[System.Xml.Serialization.XmlEnum("ppp")]
			DynamicsPPP = DynamicsMask + 5, // ppp

			[System.Xml.Serialization.XmlEnum("pp")]
			DynamicsPP = DynamicsMask + 6, // pp

			[System.Xml.Serialization.XmlEnum("p")]
			DynamicsP = DynamicsMask + 7, // p

			[System.Xml.Serialization.XmlEnum("mp")]
			DynamicsMP = DynamicsMask + 8, // mp

			[System.Xml.Serialization.XmlEnum("fp")]
			DynamicsFP = DynamicsMask + 9, // fp

			[System.Xml.Serialization.XmlEnum("sf")]
			DynamicsSF = DynamicsMask + 10, // sf

			[System.Xml.Serialization.XmlEnum("sfz")]
			DynamicsSFZ = DynamicsMask + 11, // sfz

			[System.Xml.Serialization.XmlEnum("fz")]
			DynamicsFZ = DynamicsMask + 12, // fz

			[System.Xml.Serialization.XmlEnum("crescendo")]
			DynamicsCrescendo = DynamicsMask + 13, // Crescendo

			[System.Xml.Serialization.XmlEnum("decrescendo")]
			DynamicsDecrescendo = DynamicsMask + 14, // Decrescendo

			// オクターブ記号
			OctaveMask = 0x00080000,

			[System.Xml.Serialization.XmlEnum("8va")]
			Octave8va = OctaveMask + 1, // 8va

			[System.Xml.Serialization.XmlEnum("8va-bassa")]
			Octave8vaBassa = OctaveMask + 2, // 8va bassa

			[System.Xml.Serialization.XmlEnum("15ma")]
			Octave15ma = OctaveMask + 3, // 15ma

			[System.Xml.Serialization.XmlEnum("15ma-bassa")]
			Octave15maBassa = OctaveMask + 4, // 15ma bassa


			// テンポ
			TempoMask = 0x00090000,

			[System.Xml.Serialization.XmlEnum("rit")]
			TempoRit = TempoMask + 1, // rit.

			[System.Xml.Serialization.XmlEnum("poco-rit")]
			TempoPocoRit = TempoMask + 2, // poco rit.

			[System.Xml.Serialization.XmlEnum("accel")]
			TempoAccel = TempoMask + 3, // accel.

			[System.Xml.Serialization.XmlEnum("poco-accel")]
			TempoPocoAccel = TempoMask + 4, // poco accel.

			[System.Xml.Serialization.XmlEnum("a-tempo")]
			TempoATempo = TempoMask + 5, // a tempo

			[System.Xml.Serialization.XmlEnum("rubato")]
			TempoRubato = TempoMask + 6, // rubato

			/// <summary>
			/// TempoSpeedo is written as "speed", not under its member name.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("speed")]
			TempoSpeedo = TempoMask + 7, // Speedo...

			[System.Xml.Serialization.XmlEnum("shuffle8")]
			TempoShuffle8 = TempoMask + 8, // Shuffle 8

			[System.Xml.Serialization.XmlEnum("shuffle16")]
			TempoShuffle16 = TempoMask + 9, // Shuffle 16

			// 先打ち
			PushMask = 0x000A0000,

			[System.Xml.Serialization.XmlEnum("push8")]
			Push8 = PushMask + 1, // 'push (8分)'

			[System.Xml.Serialization.XmlEnum("push16")]
			Push16 = PushMask + 2, // 'Push (16分)'

			// アーティキュレーション
			ArticulationMask = 0x000B0000,

			[System.Xml.Serialization.XmlEnum("tenuto")]
			ArticulationTenuto = ArticulationMask + 1, // tenuto

			[System.Xml.Serialization.XmlEnum("staccato")]
			ArticulationStaccato = ArticulationMask + 2, // stac

			[System.Xml.Serialization.XmlEnum("fermata")]
			ArticulationFermata = ArticulationMask + 3, // fermata

			[System.Xml.Serialization.XmlEnum("accento")]
			ArticulationAccento = ArticulationMask + 4, // accento

			[System.Xml.Serialization.XmlEnum("marcato")]
			ArticulationMarcato = ArticulationMask + 5, // marcato

			/// <summary>
			/// "arpegio" is the exact stored string; changing its spelling would stop saved values
			/// from reading back as ArticulationArpegio.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("arpegio")]
			ArticulationArpegio = ArticulationMask + 6, // arpegio

			[System.Xml.Serialization.XmlEnum("slur")]
			ArticulationSlur = ArticulationMask + 7,


			// 特殊記法
			ToolsMask = 0x000C0000,

			[System.Xml.Serialization.XmlEnum("free-text")]
			ToolsText = ToolsMask + 1, // 自由入力テキスト

			[System.Xml.Serialization.XmlEnum("wave")]
			ToolsWave = ToolsMask + 2, // ペン描画

			[System.Xml.Serialization.XmlEnum("arrow")]
			ToolsArrow = ToolsMask + 3, // 矢印

			[System.Xml.Serialization.XmlEnum("line")]
			ToolsLine = ToolsMask + 4, // 罫線

			/// <summary>
			/// These SVG parts have no XmlEnum, so the serializer writes them under their member
			/// names.
			/// </summary>
			SVGPartsMask = 0x000D0000,

			// 小節線
			SVGPartsBarlinesRepeatLeftUpper = SVGPartsMask + 1,
			SVGPartsBarlinesRepeatLeftLower = SVGPartsMask + 2,
			SVGPartsBarlinesRepeatRightUpper = SVGPartsMask + 3,
			SVGPartsBarlinesRepeatRightLower = SVGPartsMask + 4,
			SVGPartsBarlinesBrace = SVGPartsMask + 5,

			/// <summary>
			/// Repeat-count parts start at 2: SVGPartsRepeatXn = SVGPartsMask + n + 4, so X2 is +6
			/// and X12 is +16.
			/// </summary>
			SVGPartsRepeatX2 = SVGPartsMask + 6,
			SVGPartsRepeatX3 = SVGPartsMask + 7,
			SVGPartsRepeatX4 = SVGPartsMask + 8,
			SVGPartsRepeatX5 = SVGPartsMask + 9,
			SVGPartsRepeatX6 = SVGPartsMask + 10,
			SVGPartsRepeatX7 = SVGPartsMask + 11,
			SVGPartsRepeatX8 = SVGPartsMask + 12,
			SVGPartsRepeatX9 = SVGPartsMask + 13,
			SVGPartsRepeatX10 = SVGPartsMask + 14,
			SVGPartsRepeatX11 = SVGPartsMask + 15,
			SVGPartsRepeatX12 = SVGPartsMask + 16,

			// 数字
			SVGPartsGeneralNumber0 = SVGPartsMask + 17,
			/// <summary>
			/// Plain digit parts run in digit order: SVGPartsGeneralNumber for digit d is
			/// SVGPartsMask + 17 + d, so Number1 is +18.
			/// </summary>
			SVGPartsGeneralNumber1 = SVGPartsMask + 18,
			SVGPartsGeneralNumber2 = SVGPartsMask + 19,
			SVGPartsGeneralNumber3 = SVGPartsMask + 20,
			SVGPartsGeneralNumber4 = SVGPartsMask + 21,
			SVGPartsGeneralNumber5 = SVGPartsMask + 22,
			SVGPartsGeneralNumber6 = SVGPartsMask + 23,
			SVGPartsGeneralNumber7 = SVGPartsMask + 24,
			SVGPartsGeneralNumber8 = SVGPartsMask + 25,
			SVGPartsGeneralNumber9 = SVGPartsMask + 26,

			/// <summary>
			/// Circled digits follow straight after the plain ones at SVGPartsMask + 27 + d; for
			/// example, Circle5 is +32.
			/// </summary>
			SVGPartsGeneralNumberCircle0 = SVGPartsMask + 27,
			SVGPartsGeneralNumberCircle1 = SVGPartsMask + 28,
			SVGPartsGeneralNumberCircle2 = SVGPartsMask + 29,
			SVGPartsGeneralNumberCircle3 = SVGPartsMask + 30,
			SVGPartsGeneralNumberCircle4 = SVGPartsMask + 31,
			SVGPartsGeneralNumberCircle5 = SVGPartsMask + 32,
			SVGPartsGeneralNumberCircle6 = SVGPartsMask + 33,
			SVGPartsGeneralNumberCircle7 = SVGPartsMask + 34,
			SVGPartsGeneralNumberCircle8 = SVGPartsMask + 35,
			SVGPartsGeneralNumberCircle9 = SVGPartsMask + 36,

			// 汎用
			GeneralPurposeMask = 0x000E0000,

			/// <summary>
			/// The general-purpose base 0xE0000 is the highest category base in SymbolItemID.
			/// </summary>
			[System.Xml.Serialization.XmlEnum("chord")]
			Chord = GeneralPurposeMask + 1, // コードネーム

			[System.Xml.Serialization.XmlEnum("song-property")]
			SongProperty = GeneralPurposeMask + 2, // 楽曲情報
		}
	}
}
