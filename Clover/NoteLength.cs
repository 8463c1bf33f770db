namespace Pellafen.Clover
{
	namespace ThemeUtility
	{
		/// <summary>
		/// Lengths are in ticks with 240 to a quarter and 960 to a whole note, matching the low 16
		/// bits of the NoteItemID note and rest IDs.
		/// </summary>
		public enum NoteLength
		{
			/// <summary>
			/// The 32nd note is the smallest unit, 30 ticks, and every plain length is a multiple
			/// of it.
			/// </summary>
			Length32 = 30, // 32分音符
			Length16 = 30 * 2, // 16分音符
			Length16D = 30 * 3, // 付点16分音符
			Length8 = 30 * 4, // 8分音符
			Length8D = 30 * 6, // 付点付き8分音符
			Length8DD = 30 * 7, // 付点×2付き8分音符
			Length4 = 30 * 8, // 4分音符
			Length4D = 30 * 12, // 付点付き4分音符
			Length4DD = 30 * 14, // 付点×2付き4分音符
			Length2 = 30 * 16, // 2分音符
			Length2D = 30 * 24, // 付点付き2分音符
			Length2DD = 30 * 28, // 付点×2付き2分音符
			Length1 = 30 * 32, // 全音符

			// 3連
			Triplet8 = 10 * 4, // 3連8分音符
			Triplet4 = 10 * 8, // 3連4分音符
			Triplet2 = 10 * 16, // 3連2分音符
			Triplet1 = 10 * 32, // 3連全音符

			// 6連
			Sextuplet4 = 5 * 8, // 6連4分音符
			Sextuplet2 = 5 * 16, // 6連2分音符
			Sextuplet1 = 5 * 32, // 6連全音符
		}
	}
}
