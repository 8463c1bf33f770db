/*
 * Maps drawing items to SVG file names through three public tables. Symbol ids and note-part ids
 * are each paired with a file name, while each chord entry is built from one ChordResourceNames
 * value. No method in this class reads the tables. They are static readonly arrays, built once
 * when the class is first used and shared by every reader. Readonly fixes only the array
 * reference, so assigning an element such as symbol[0] changes that entry for all later readers.
 * Within each group, the order of the symbol table matches the order of the id lists in
 * SymbolCategoryList.
 */
namespace Pellafen.Clover.ThemeUtility
{

    /// <summary> SVG ファイル一覧テーブル
    /// </summary>
    public static class SVGFileTable
    {
        /// <summary>
        /// Each entry pairs a SymbolItemID with an SVG file name, grouped in this order: clefs, key
        /// signatures, time signatures, barlines, repeats, dynamics, octave marks, tempo marks,
        /// push marks and articulations. After those come the SVGParts ids, which are pieces placed
        /// by other code: upper and lower halves of left and right repeat barlines, a brace, repeat
        /// counts 2 to 12, and plain and circled digits 0 to 9. Some ids in SymbolCategoryList have
        /// no entry here, among them the rehearsal marks, BarlineRepeatForward, RepeatLongRest,
        /// ArticulationSlur and the tools. File names do not always match their id, for example
        /// TempoSpeedo maps to "tempoSpeed.svg". Any code that looks a name up from an id has to
        /// handle an id with no entry.
        /// </summary>
        public static readonly SVGFileInfoSymbol[] symbol =
        {
            new SVGFileInfoSymbol(SymbolItemID.ClefTreble,               "clefToon.svg"),
            new SVGFileInfoSymbol(SymbolItemID.ClefBass,                 "clefHeon.svg"),

            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX1,      "keySharpX1.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX2,      "keySharpX2.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX3,      "keySharpX3.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX4,      "keySharpX4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX5,      "keySharpX5.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX6,      "keySharpX6.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureSharpX7,      "keySharpX7.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX1,       "keyFlatX1.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX2,       "keyFlatX2.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX3,       "keyFlatX3.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX4,       "keyFlatX4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX5,       "keyFlatX5.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX6,       "keyFlatX6.svg"),
            new SVGFileInfoSymbol(SymbolItemID.KeySignatureFlatX7,       "keyFlatX7.svg"),

            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_1_4,        "time1_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_2_4,        "time2_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_3_4,        "time3_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_4_4,        "time4_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_C,          "time_c.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_5_4,        "time5_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_6_4,        "time6_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_7_4,        "time7_4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_3_8,        "time3_8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_5_8,        "time5_8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_6_8,        "time6_8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_7_8,        "time7_8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_9_8,        "time9_8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TimeSignature_12_8,       "time12_8.svg"),

            new SVGFileInfoSymbol(SymbolItemID.BarlineSingle,            "barlinesSingle.svg"),
            new SVGFileInfoSymbol(SymbolItemID.BarlineDotted,            "barlinesDotted.svg"),
            new SVGFileInfoSymbol(SymbolItemID.BarlineGreatDouble,       "barlinesGrateDouble.svg"),
            new SVGFileInfoSymbol(SymbolItemID.BarlineDouble,            "barlinesDouble.svg"),

            new SVGFileInfoSymbol(SymbolItemID.RepeatDaCapo,             "repeatDaCapo.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatDalSegno,           "repeatDalSegno.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatToCoda,             "repeatToCoda.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatCoda,               "repeatCoda.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatSegno,              "repeatSegno.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatFine,               "repeatFine.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatStraight,           "repeatStraight.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatSimile,             "repeatSimile.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatTacet,              "repeatTacet.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatPrevBar,            "repeatPrevBar.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatPrev2Bar,           "repeatPrev2Bar.svg"),
            new SVGFileInfoSymbol(SymbolItemID.RepeatPrev4Bar,           "repeatPrev4Bar.svg"),

            new SVGFileInfoSymbol(SymbolItemID.DynamicsFFF,              "dynamicsFFF.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsFF,               "dynamicsFF.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsF,                "dynamicsF.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsMF,               "dynamicsMF.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsPPP,              "dynamicsPPP.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsPP,               "dynamicsPP.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsP,                "dynamicsP.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsMP,               "dynamicsMP.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsFP,               "dynamicsFP.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsSF,               "dynamicsSF.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsSFZ,              "dynamicsSFZ.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsFZ,               "dynamicsFZ.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsCrescendo,        "dynamicsCrescendo.svg"),
            new SVGFileInfoSymbol(SymbolItemID.DynamicsDecrescendo,      "dynamicsDecrescendo.svg"),

            new SVGFileInfoSymbol(SymbolItemID.Octave8va,                "octave8va.svg"),
            new SVGFileInfoSymbol(SymbolItemID.Octave8vaBassa,           "octave8vaBassa.svg"),
            new SVGFileInfoSymbol(SymbolItemID.Octave15ma,               "octave15ma.svg"),
            new SVGFileInfoSymbol(SymbolItemID.Octave15maBassa,          "octave15maBassa.svg"),

            new SVGFileInfoSymbol(SymbolItemID.TempoRit,                 "tempoRit.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoPocoRit,             "tempoPocoRit.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoAccel,               "tempoAccel.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoPocoAccel,           "tempoPocoAccel.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoATempo,              "tempoATempo.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoRubato,              "tempoRubato.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoSpeedo,              "tempoSpeed.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoShuffle8,            "shuffle8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.TempoShuffle16,           "shuffle16.svg"),

            new SVGFileInfoSymbol(SymbolItemID.Push8,                    "push8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.Push16,                   "push16.svg"),

            new SVGFileInfoSymbol(SymbolItemID.ArticulationTenuto,       "ArticulationTenuto.svg"),
            new SVGFileInfoSymbol(SymbolItemID.ArticulationStaccato,     "ArticulationStaccato.svg"),
            new SVGFileInfoSymbol(SymbolItemID.ArticulationFermata,      "ArticulationFermata.svg"),
            new SVGFileInfoSymbol(SymbolItemID.ArticulationAccento,      "ArticulationAccento.svg"),
            new SVGFileInfoSymbol(SymbolItemID.ArticulationMarcato,      "ArticulationMarcato.svg"),
            new SVGFileInfoSymbol(SymbolItemID.ArticulationArpegio,      "ArticulationS.svg"),

            // 楽譜パーツSVG

            new SVGFileInfoSymbol(SymbolItemID.SVGPartsBarlinesRepeatLeftUpper,  "barlinesRepeatLeftUpper.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsBarlinesRepeatLeftLower,  "barlinesRepeatLeftLower.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsBarlinesRepeatRightUpper, "barlinesRepeatRightUpper.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsBarlinesRepeatRightLower, "barlinesRepeatRightLower.svg"),

            new SVGFileInfoSymbol(SymbolItemID.SVGPartsBarlinesBrace,            "barlinesBrace.svg"),

            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX2,                 "repeatRepeat2.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX3,                 "repeatRepeat3.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX4,                 "repeatRepeat4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX5,                 "repeatRepeat5.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX6,                 "repeatRepeat6.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX7,                 "repeatRepeat7.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX8,                 "repeatRepeat8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX9,                 "repeatRepeat9.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX10,                "repeatRepeat10.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX11,                "repeatRepeat11.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsRepeatX12,                "repeatRepeat12.svg"),

            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber0,           "generalNumber0.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber1,           "generalNumber1.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber2,           "generalNumber2.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber3,           "generalNumber3.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber4,           "generalNumber4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber5,           "generalNumber5.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber6,           "generalNumber6.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber7,           "generalNumber7.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber8,           "generalNumber8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumber9,           "generalNumber9.svg"),

            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle0,     "generalNumberCircle0.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle1,     "generalNumberCircle1.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle2,     "generalNumberCircle2.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle3,     "generalNumberCircle3.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle4,     "generalNumberCircle4.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle5,     "generalNumberCircle5.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle6,     "generalNumberCircle6.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle7,     "generalNumberCircle7.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle8,     "generalNumberCircle8.svg"),
            new SVGFileInfoSymbol(SymbolItemID.SVGPartsGeneralNumberCircle9,     "generalNumberCircle9.svg"),
        };


        /// <summary>
        /// Pairs NoteItemID values with file names in five groups: note heads and flags for 8th,
        /// 16th and 32nd notes, rests from whole to 32nd, slash heads, and accidentals from sharp
        /// and double sharp through flat, double flat and natural. The ids use their own NoteItemID
        /// type, separate from SymbolItemID, so they cannot be mixed into the symbol table or the
        /// category lists. Each id appears once in this table.
        /// </summary>
        public static readonly SVGFileInfoNote[] note =
        {
            new SVGFileInfoNote(NoteItemID.SVGPartsNoteHead1,     "OnpuTamaZen.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsNoteHead2,     "OnpuTama2.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsNoteHeadBlack, "OnpuTamaKuro.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsFlag8,         "OnpuHata8.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsFlag16,        "OnpuHata16.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsFlag32,        "OnpuHata32.svg"),

            new SVGFileInfoNote(NoteItemID.SVGPartsRest1,         "KyuuhuZen.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsRest2,         "Kyuuhu2.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsRest4,         "Kyuuhu4.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsRest8,         "Kyuuhu8.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsRest16,        "Kyuuhu16.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsRest32,        "Kyuuhu32.svg"),

            new SVGFileInfoNote(NoteItemID.SVGPartsSlash1,        "SlashTamaZen.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsSlash2,        "SlashTamaShiro.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsSlashBlack,    "SlashTamaKuro.svg"),

            new SVGFileInfoNote(NoteItemID.SVGPartsSharp,         "HenkaSharpX1.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsDoubleSharp,   "HenkaSharpX2.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsFlat,          "HenkaFlatX1.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsDoubleFlat,    "HenkaFlatX2.svg"),
            new SVGFileInfoNote(NoteItemID.SVGPartsNatural,       "HenkaNatural.svg"),
        };


        /// <summary>
        /// Unlike the other two tables, each entry takes a single ChordResourceNames value and no
        /// separate file name. Step1 entries cover root letters. For each sharp or flat root there
        /// is also a Denomi entry after it. Step2 and Step3 entries cover the suffixes after the
        /// root, and several different spellings each get their own entry, such as Plus5, Aug and
        /// Sharp5. The last two entries are the slash and hyphen parts.
        /// </summary>
        public static readonly SVGFileInfoChord[] chord =
        {
            new SVGFileInfoChord(ChordResourceNames.Step1C),
            new SVGFileInfoChord(ChordResourceNames.Step1Csharp),
            new SVGFileInfoChord(ChordResourceNames.Step1CsharpDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1Dflat),
            new SVGFileInfoChord(ChordResourceNames.Step1DflatDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1D),
            new SVGFileInfoChord(ChordResourceNames.Step1Dsharp),
            new SVGFileInfoChord(ChordResourceNames.Step1DsharpDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1Eflat),
            new SVGFileInfoChord(ChordResourceNames.Step1EflatDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1E),
            new SVGFileInfoChord(ChordResourceNames.Step1F),
            new SVGFileInfoChord(ChordResourceNames.Step1Fsharp),
            new SVGFileInfoChord(ChordResourceNames.Step1FsharpDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1Gflat),
            new SVGFileInfoChord(ChordResourceNames.Step1GflatDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1G),
            new SVGFileInfoChord(ChordResourceNames.Step1Gsharp),
            new SVGFileInfoChord(ChordResourceNames.Step1GsharpDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1Aflat),
            new SVGFileInfoChord(ChordResourceNames.Step1AflatDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1A),
            new SVGFileInfoChord(ChordResourceNames.Step1Asharp),
            new SVGFileInfoChord(ChordResourceNames.Step1AsharpDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1Bflat),
            new SVGFileInfoChord(ChordResourceNames.Step1BflatDenomi),
            new SVGFileInfoChord(ChordResourceNames.Step1B),
            new SVGFileInfoChord(ChordResourceNames.Step26),
            new SVGFileInfoChord(ChordResourceNames.Step2M),
            new SVGFileInfoChord(ChordResourceNames.Step2Minus),
            new SVGFileInfoChord(ChordResourceNames.Step2M7Minus5),
            new SVGFileInfoChord(ChordResourceNames.Step2Minus7Minus5),
            new SVGFileInfoChord(ChordResourceNames.Step2Phy),
            new SVGFileInfoChord(ChordResourceNames.Step2M7Flat5),
            new SVGFileInfoChord(ChordResourceNames.Step2Minus7Flat5),
            new SVGFileInfoChord(ChordResourceNames.Step27),
            new SVGFileInfoChord(ChordResourceNames.Step2M6),
            new SVGFileInfoChord(ChordResourceNames.Step2Minus6),
            new SVGFileInfoChord(ChordResourceNames.Step2Dim),
            new SVGFileInfoChord(ChordResourceNames.Step2Circle),
            new SVGFileInfoChord(ChordResourceNames.Step2Maj7),
            new SVGFileInfoChord(ChordResourceNames.Step2Delta7),
            new SVGFileInfoChord(ChordResourceNames.Step2M7),
            new SVGFileInfoChord(ChordResourceNames.Step2Minus7),
            new SVGFileInfoChord(ChordResourceNames.Step2Dim7),
            new SVGFileInfoChord(ChordResourceNames.Step2Circle7),
            new SVGFileInfoChord(ChordResourceNames.Step2MDelta7),
            new SVGFileInfoChord(ChordResourceNames.Step2MMaj7),
            new SVGFileInfoChord(ChordResourceNames.Step2MinusDelta7),
            new SVGFileInfoChord(ChordResourceNames.Step2MinusMaj7),
            new SVGFileInfoChord(ChordResourceNames.Step3Sus4),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus5),
            new SVGFileInfoChord(ChordResourceNames.Step3Aug),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp5),
            new SVGFileInfoChord(ChordResourceNames.Step36),
            new SVGFileInfoChord(ChordResourceNames.Step39),
            new SVGFileInfoChord(ChordResourceNames.Step311),
            new SVGFileInfoChord(ChordResourceNames.Step313),
            new SVGFileInfoChord(ChordResourceNames.Step3Omit3),
            new SVGFileInfoChord(ChordResourceNames.Step3Add9),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus5),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat5),
            new SVGFileInfoChord(ChordResourceNames.Step369),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat9),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus11),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp11),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus13),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat13),
            new SVGFileInfoChord(ChordResourceNames.Step3Omit5),
            new SVGFileInfoChord(ChordResourceNames.Step32),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus59),
            new SVGFileInfoChord(ChordResourceNames.Step3Aug9),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp59),
            new SVGFileInfoChord(ChordResourceNames.Step369Plus11),
            new SVGFileInfoChord(ChordResourceNames.Step369Sharp11),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp9),
            new SVGFileInfoChord(ChordResourceNames.Step31113),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus),
            new SVGFileInfoChord(ChordResourceNames.Step3Sus49),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus59),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat59),
            new SVGFileInfoChord(ChordResourceNames.Step3911),
            new SVGFileInfoChord(ChordResourceNames.Step311Minus13),
            new SVGFileInfoChord(ChordResourceNames.Step311Flat13),
            new SVGFileInfoChord(ChordResourceNames.Step3Sus4Minus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Sus4Flat9),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus5Minus9),
            new SVGFileInfoChord(ChordResourceNames.Step3AugMinus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp5Flat9),
            new SVGFileInfoChord(ChordResourceNames.Step3AugFlat9),
            new SVGFileInfoChord(ChordResourceNames.Step39Plus11),
            new SVGFileInfoChord(ChordResourceNames.Step39Sharp11),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus1113),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp1113),
            new SVGFileInfoChord(ChordResourceNames.Step34),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus5Minus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat5Flat9),
            new SVGFileInfoChord(ChordResourceNames.Step3913),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus11Minus13),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp11Flat13),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus5Plus9),
            new SVGFileInfoChord(ChordResourceNames.Step3AugPlus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp5Sharp9),
            new SVGFileInfoChord(ChordResourceNames.Step3AugSharp9),
            new SVGFileInfoChord(ChordResourceNames.Step39Minus13),
            new SVGFileInfoChord(ChordResourceNames.Step39Flat13),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus5Plus9),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat5Sharp9),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus913),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat913 ),
            new SVGFileInfoChord(ChordResourceNames.Step3Minus9Minus13),
            new SVGFileInfoChord(ChordResourceNames.Step3Flat9Flat13),
            new SVGFileInfoChord(ChordResourceNames.Step3Plus9Minus13),
            new SVGFileInfoChord(ChordResourceNames.Step3Sharp9Flat13),
            new SVGFileInfoChord(ChordResourceNames.SVGPartsSlash),
            new SVGFileInfoChord(ChordResourceNames.SVGPartsHyphen),
        };

    }

}
