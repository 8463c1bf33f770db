/*
 * Sorts symbol ids into categories and answers per-category questions about them.
 * GetSymbolCategory masks an id down to its category value, and the other two methods switch on
 * that value. GetSymbolListForCategory returns the fixed list of ids for one category mask, and
 * IsConflictToLongRest decides from an id's category whether it clashes with a long rest. The
 * method returns the private arrays themselves, not copies, so a caller that writes into a
 * returned array changes what every later call returns.
 */
namespace Pellafen.Clover.ThemeUtility
{

    /// <summary> 記号カテゴリリスト
    /// </summary>
    public static class SymbolCategoryList
    {
        /// <summary>
        /// The argument must equal one of the twelve mask values exactly. A full symbol id matches
        /// a case only if it equals a mask, so pass the result of GetSymbolCategory for an
        /// arbitrary id. For example, passing TempoMask returns SymbolListTempo.
        /// </summary>
        public static SymbolItemID[] GetSymbolListForCategory(SymbolItemID mask)
        {
            switch(mask)
            {
            case SymbolItemID.ClefMask:
                return SymbolListClef;

            case SymbolItemID.KeySignatureMask:
                return SymbolListKey;

            case SymbolItemID.TimeSignatureMask:
                return SymbolListTime;

            case SymbolItemID.ReharsalMarkMask:
                return SymbolListMark;

            case SymbolItemID.BarlineMask:
                return SymbolListBarline;

            case SymbolItemID.RepeatMask:
                return SymbolListRepeat;

            case SymbolItemID.DynamicsMask:
                return SymbolListDynamics;

            case SymbolItemID.OctaveMask:
                return SymbolListOctave;

            case SymbolItemID.TempoMask:
                return SymbolListTempo;

            case SymbolItemID.PushMask:
                return SymbolListPush;

            case SymbolItemID.ArticulationMask:
                return SymbolListArticulation;

            case SymbolItemID.ToolsMask:
                return SymbolListTools;
            }

            // Reached only when no case matched. The ArgumentException is thrown with no message
            // or parameter name.
            throw new System.ArgumentException();
        }


        /// <summary>
        /// Keeps the upper 16 bits, which hold the category, and clears the lower 16 bits, which
        /// number the symbol within that category. The result therefore equals one of the mask
        /// values only if every mask has zero in its lower 16 bits. For example, an id whose upper
        /// half equals that of TempoMask returns TempoMask, whatever its lower half is.
        /// </summary>
        public static SymbolItemID GetSymbolCategory(SymbolItemID id)
        {
            return id & (SymbolItemID)ThemeUtilityConstants.CategoryMask;
        }


        /// <summary>
        /// This method works only if GetSymbolCategory returns values exactly equal to the masks
        /// named in the cases. Any other category value falls to the default case and returns
        /// false.
        /// </summary>
        public static bool IsConflictToLongRest(SymbolItemID id)
        {
            switch(GetSymbolCategory(id))
            {
            // Every id in these four categories conflicts, for example DynamicsF or Push8.
            case SymbolItemID.DynamicsMask:
            case SymbolItemID.OctaveMask:
            case SymbolItemID.PushMask:
            case SymbolItemID.ArticulationMask:
                return true;

            case SymbolItemID.TempoMask:
                // The comparison is against the full id, not its category, so TempoSpeedo is the
                // only tempo id excluded. Tracing TempoRit: its category is TempoMask, it is not
                // TempoSpeedo, so the method returns true. Tracing TempoSpeedo gives false.
                if(id != SymbolItemID.TempoSpeedo)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            // Clefs, key and time signatures, rehearsal marks, barlines, repeats and tools,
            // including RepeatLongRest itself, all return false.
            default:
                return false;
            }
        }


        private static readonly SymbolItemID[] SymbolListClef =
        {
            SymbolItemID.ClefTreble, SymbolItemID.ClefBass,
        };

        private static readonly SymbolItemID[] SymbolListKey =
        {
            SymbolItemID.KeySignatureSharpX1, SymbolItemID.KeySignatureSharpX2, SymbolItemID.KeySignatureSharpX3, SymbolItemID.KeySignatureSharpX4, SymbolItemID.KeySignatureSharpX5, SymbolItemID.KeySignatureSharpX6, SymbolItemID.KeySignatureSharpX7,
            SymbolItemID.KeySignatureFlatX1, SymbolItemID.KeySignatureFlatX2, SymbolItemID.KeySignatureFlatX3, SymbolItemID.KeySignatureFlatX4, SymbolItemID.KeySignatureFlatX5, SymbolItemID.KeySignatureFlatX6, SymbolItemID.KeySignatureFlatX7,
        };

        private static readonly SymbolItemID[] SymbolListTime =
        {
            SymbolItemID.TimeSignature_1_4, SymbolItemID.TimeSignature_2_4, SymbolItemID.TimeSignature_3_4, SymbolItemID.TimeSignature_4_4, SymbolItemID.TimeSignature_C,
            SymbolItemID.TimeSignature_5_4, SymbolItemID.TimeSignature_6_4, SymbolItemID.TimeSignature_7_4, SymbolItemID.TimeSignature_3_8,
            SymbolItemID.TimeSignature_5_8, SymbolItemID.TimeSignature_6_8, SymbolItemID.TimeSignature_7_8, SymbolItemID.TimeSignature_9_8, SymbolItemID.TimeSignature_12_8,
        };

        /// <summary>
        /// None of these rehearsal-mark ids has an entry in SVGFileTable.symbol.
        /// </summary>
        private static readonly SymbolItemID[] SymbolListMark =
        {
            SymbolItemID.ReharsalMarkIntro, SymbolItemID.ReharsalMarkInter, SymbolItemID.ReharsalMarkVamp, SymbolItemID.ReharsalMarkSolo, SymbolItemID.ReharsalMarkEnd, SymbolItemID.ReharsalMarkVerse, SymbolItemID.ReharsalMarkChorus,
            SymbolItemID.ReharsalMarkA, SymbolItemID.ReharsalMarkB, SymbolItemID.ReharsalMarkC, SymbolItemID.ReharsalMarkD, SymbolItemID.ReharsalMarkE, SymbolItemID.ReharsalMarkF, SymbolItemID.ReharsalMarkG, SymbolItemID.ReharsalMarkH, SymbolItemID.ReharsalMarkI, SymbolItemID.ReharsalMarkJ,
            SymbolItemID.ReharsalMark1, SymbolItemID.ReharsalMark2, SymbolItemID.ReharsalMark3, SymbolItemID.ReharsalMark4, SymbolItemID.ReharsalMark5, SymbolItemID.ReharsalMark6, SymbolItemID.ReharsalMark7, SymbolItemID.ReharsalMark8,
        };

        /// <summary>
        /// The last four ids have no file in SVGFileTable.symbol. The repeat barlines there appear
        /// only as upper and lower SVGParts pieces.
        /// </summary>
        private static readonly SymbolItemID[] SymbolListBarline =
        {
            SymbolItemID.BarlineSingle, SymbolItemID.BarlineDotted, SymbolItemID.BarlineGreatDouble, SymbolItemID.BarlineDouble, SymbolItemID.BarlineRepeatForward, SymbolItemID.BarlineRepeatBackward, SymbolItemID.BarlineRepeatBoth, SymbolItemID.BarlineTransparent,
        };

        /// <summary>
        /// RepeatRepeat has no file of its own. The symbol table has only count pieces,
        /// SVGPartsRepeatX2 to X12.
        /// </summary>
        private static readonly SymbolItemID[] SymbolListRepeat =
        {
            SymbolItemID.RepeatDaCapo, SymbolItemID.RepeatDalSegno, SymbolItemID.RepeatToCoda, SymbolItemID.RepeatCoda, SymbolItemID.RepeatSegno, SymbolItemID.RepeatFine,
            SymbolItemID.RepeatVoltaSingle, SymbolItemID.RepeatVoltaEnd, SymbolItemID.RepeatBis, SymbolItemID.RepeatBisEnd, SymbolItemID.RepeatStraight, SymbolItemID.RepeatRepeat, SymbolItemID.RepeatSimile, SymbolItemID.RepeatTacet, SymbolItemID.RepeatLongRest,
            SymbolItemID.RepeatPrevBar, SymbolItemID.RepeatPrev2Bar, SymbolItemID.RepeatPrev4Bar,
        };

        private static readonly SymbolItemID[] SymbolListDynamics =
        {
            SymbolItemID.DynamicsFFF, SymbolItemID.DynamicsFF, SymbolItemID.DynamicsF, SymbolItemID.DynamicsMF,
            SymbolItemID.DynamicsPPP, SymbolItemID.DynamicsPP, SymbolItemID.DynamicsP, SymbolItemID.DynamicsMP, SymbolItemID.DynamicsFP,
            SymbolItemID.DynamicsSF, SymbolItemID.DynamicsSFZ, SymbolItemID.DynamicsFZ,
            SymbolItemID.DynamicsCrescendo, SymbolItemID.DynamicsDecrescendo
        };

        private static readonly SymbolItemID[] SymbolListOctave =
        {
            SymbolItemID.Octave8va, SymbolItemID.Octave8vaBassa, SymbolItemID.Octave15ma, SymbolItemID.Octave15maBassa
        };

        /// <summary>
        /// TempoSpeedo is the only id here that IsConflictToLongRest treats as not conflicting.
        /// </summary>
        private static readonly SymbolItemID[] SymbolListTempo =
        {
            SymbolItemID.TempoRit, SymbolItemID.TempoPocoRit, SymbolItemID.TempoAccel, SymbolItemID.TempoPocoAccel, SymbolItemID.TempoATempo, SymbolItemID.TempoRubato, SymbolItemID.TempoSpeedo,
            SymbolItemID.TempoShuffle8, SymbolItemID.TempoShuffle16
        };

        private static readonly SymbolItemID[] SymbolListPush =
        {
            SymbolItemID.Push8, SymbolItemID.Push16
        };

        /// <summary>
        /// ArticulationSlur is in this list but has no file in SVGFileTable.symbol.
        /// </summary>
        private static readonly SymbolItemID[] SymbolListArticulation =
        {
            SymbolItemID.ArticulationTenuto, SymbolItemID.ArticulationStaccato, SymbolItemID.ArticulationFermata, SymbolItemID.ArticulationAccento, SymbolItemID.ArticulationMarcato,
            SymbolItemID.ArticulationArpegio, SymbolItemID.ArticulationSlur
        };

        /// <summary>
        /// None of the tool ids has an entry in SVGFileTable.symbol.
        /// </summary>
        private static readonly SymbolItemID[] SymbolListTools =
        {
            SymbolItemID.ToolsText, SymbolItemID.ToolsArrow, SymbolItemID.ToolsWave, SymbolItemID.ToolsLine
        };
    }

}
