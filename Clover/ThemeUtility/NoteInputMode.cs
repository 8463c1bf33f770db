/*
 * Names four note input modes; Normal comes first and so has the value 0.
 */
namespace Pellafen.Clover.ThemeUtility
{
    public enum NoteInputMode
    {
        Normal,
        Tripelt,
        Sextuplet,
        BeatSlash,
    }
}
