/*
 * Defines identifiers for the parts of a written chord symbol. Each one is tied by XmlEnum to the
 * text that XmlSerializer reads and writes, so "C" in serialized XML becomes Step1C. Members sit
 * in groups, each built as a distinct power-of-two base plus a small offset: note names on 65536,
 * chord qualities on 131072, added tones and alterations on 262144, and one SVG part on 524288.
 * Because every offset stays far below its base, a value's group shows in which base bit it
 * carries.
 */
using System.Xml.Serialization;

namespace Pellafen.Clover.ThemeUtility
{
    public enum ChordItemID
    {
        /// <summary>
        /// Invalid has the value 0 and is written "none". It carries none of the group bits.
        /// </summary>
        [XmlEnum("none")]
        Invalid,
        /// <summary>
        /// The base members have no XmlEnum, so XmlSerializer would write them under their member
        /// names.
        /// </summary>
        Step1Mask = 65536,  // 1 << 16
        [XmlEnum("C")]
        Step1C = Step1Mask + 1,
        [XmlEnum("C#")]
        Step1Csharp = Step1Mask + 2,
        [XmlEnum("Db")]
        Step1Dflat = Step1Mask + 3,
        [XmlEnum("D")]
        Step1D = Step1Mask + 4,
        [XmlEnum("D#")]
        Step1Dsharp = Step1Mask + 5,
        [XmlEnum("Eb")]
        Step1Eflat = Step1Mask + 6,
        [XmlEnum("E")]
        Step1E = Step1Mask + 7,
        [XmlEnum("F")]
        Step1F = Step1Mask + 8,
        [XmlEnum("F#")]
        Step1Fsharp = Step1Mask + 9,
        [XmlEnum("Gb")]
        Step1Gflat = Step1Mask + 10,
        [XmlEnum("G")]
        Step1G = Step1Mask + 11,
        [XmlEnum("G#")]
        Step1Gsharp = Step1Mask + 12,
        [XmlEnum("Ab")]
        Step1Aflat = Step1Mask + 13,
        [XmlEnum("A")]
        Step1A = Step1Mask + 14,
        [XmlEnum("A#")]
        Step1Asharp = Step1Mask + 15,
        [XmlEnum("Bb")]
        Step1Bflat = Step1Mask + 16,
        [XmlEnum("B")]
        Step1B = Step1Mask + 17,
        /// <summary>
        /// Base of the second group. Its offsets run from 1 to 10, ending at Step2MMaj7 = 131082.
        /// </summary>
        Step2Mask = 131072, // 1 << 17
        /// <summary>
        /// The sixth of the third group is written "add6", so that "6" names this member alone.
        /// </summary>
        [XmlEnum("6")]
        Step26 = Step2Mask + 1,
        [XmlEnum("m")]
        Step2M = Step2Mask + 2,
        [XmlEnum("m7-5")]
        Step2M7Minus5 = Step2Mask + 3,
        [XmlEnum("7")]
        Step27 = Step2Mask + 4,
        [XmlEnum("m6")]
        Step2M6 = Step2Mask + 5,
        [XmlEnum("dim")]
        Step2Dim = Step2Mask + 6,
        [XmlEnum("maj7")]
        Step2Maj7 = Step2Mask + 7,
        [XmlEnum("m7")]
        Step2M7 = Step2Mask + 8,
        [XmlEnum("dim7")]
        Step2Dim7 = Step2Mask + 9,
        [XmlEnum("mmaj7")]
        Step2MMaj7 = Step2Mask + 10,
        /// <summary>
        /// Base of the third group. Its offsets run from 1 to 38 without gaps, ending at
        /// Step3Plus9Minus13 = 262182.
        /// </summary>
        Step3Mask = 262144, // 1 << 18
        [XmlEnum("sus4")]
        Step3sus4 = Step3Mask + 1,
        [XmlEnum("+5")]
        Step3plus5 = Step3Mask + 2,
        [XmlEnum("add6")]
        Step36 = Step3Mask + 3,
        [XmlEnum("9")]
        Step39 = Step3Mask + 4,
        [XmlEnum("11")]
        Step311 = Step3Mask + 5,
        [XmlEnum("13")]
        Step313 = Step3Mask + 6,
        [XmlEnum("omit3")]
        Step3Omit3 = Step3Mask + 7,
        [XmlEnum("add9")]
        Step3Add9 = Step3Mask + 8,
        [XmlEnum("-5")]
        Step3Minus5 = Step3Mask + 9,
        [XmlEnum("6/9")]
        Step369 = Step3Mask + 10,
        [XmlEnum("-9")]
        Step3Minus9 = Step3Mask + 11,
        [XmlEnum("+11")]
        Step3Plus11 = Step3Mask + 12,
        [XmlEnum("-13")]
        Step3Minus13 = Step3Mask + 13,
        [XmlEnum("omit5")]
        Step3Omit5 = Step3Mask + 14,
        [XmlEnum("2")]
        Step32 = Step3Mask + 15,
        [XmlEnum("+5(9)")]
        Step3Plus59 = Step3Mask + 16,
        [XmlEnum("6/9(+11)")]
        Step369Plus11 = Step3Mask + 17,
        [XmlEnum("+9")]
        Step3Plus9 = Step3Mask + 18,
        [XmlEnum("11(13)")]
        Step31113 = Step3Mask + 19,
        /// <summary>
        /// The match is on the whole string, so "+" alone and "+5" map to different members.
        /// </summary>
        [XmlEnum("+")]
        Step3Plus = Step3Mask + 20,
        [XmlEnum("sus4(9)")]
        Step3Sus49 = Step3Mask + 21,
        [XmlEnum("-5(9)")]
        Step3Minus59 = Step3Mask + 22,
        [XmlEnum("9(11)")]
        Step3911 = Step3Mask + 23,
        [XmlEnum("11(-13)")]
        Step311Minus13 = Step3Mask + 24,
        [XmlEnum("sus4(-9)")]
        Step3Sus4Minus9 = Step3Mask + 25,
        [XmlEnum("+5(-9)")]
        Step3Plus5Minus9 = Step3Mask + 26,
        [XmlEnum("9(+11)")]
        Step39Plus11 = Step3Mask + 27,
        [XmlEnum("+11(13)")]
        Step3Plus1113 = Step3Mask + 28,
        [XmlEnum("4")]
        Step34 = Step3Mask + 29,
        [XmlEnum("-5(-9)")]
        Step3Minus5Minus9 = Step3Mask + 30,
        [XmlEnum("9(13)")]
        Step3913 = Step3Mask + 31,
        [XmlEnum("+11(-13)")]
        Step3Plus11Minus13 = Step3Mask + 32,
        [XmlEnum("+5(+9)")]
        Step3Plus5Plus9 = Step3Mask + 33,
        [XmlEnum("9(-13)")]
        Step39Minus13 = Step3Mask + 34,
        [XmlEnum("-5(+9)")]
        Step3Minus5Plus9 = Step3Mask + 35,
        [XmlEnum("-9(13)")]
        Step3Minus913 = Step3Mask + 36,
        [XmlEnum("-9(-13)")]
        Step3Minus9Minus13 = Step3Mask + 37,
        [XmlEnum("+9(-13)")]
        Step3Plus9Minus13 = Step3Mask + 38,
        /// <summary>
        /// The SVG part group holds only the slash, 524288 + 1 = 524289. Like the bases, it has no
        /// XmlEnum text.
        /// </summary>
        SVGPartsMask = 524288,      // 1 << 19
        SVGPartsSlash = SVGPartsMask + 1,
    }
}
