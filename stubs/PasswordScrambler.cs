// Stand-in for the obfuscator's string table PasswordScrambler (outside code that cannot be had).
// Each key gives one stable readable text: the key's own name, so a name written is the name read back.
namespace MELVIZO.VODM642833
{
	internal static class PasswordScrambler
	{
		public static readonly string US03_overlaycleanup = nameof(US03_overlaycleanup);
		public static readonly string VODM9828blank10 = nameof(VODM9828blank10);
		public static readonly string VODM9828blank11 = nameof(VODM9828blank11);
		public static readonly string VODM9828blank12 = nameof(VODM9828blank12);
		public static readonly string VODM9828blank13 = nameof(VODM9828blank13);
		public static readonly string VODM9828blank2 = nameof(VODM9828blank2);
		public static readonly string VODM9828blank3 = nameof(VODM9828blank3);
		public static readonly string VODM9828blank4 = nameof(VODM9828blank4);
		public static readonly string VODM9828blank5 = nameof(VODM9828blank5);
		public static readonly string VODM9828blank9 = nameof(VODM9828blank9);
		public static readonly string VODM_3ZmGXUM9OglZab0UzYr = nameof(VODM_3ZmGXUM9OglZab0UzYr);
		public static readonly string VODM_5M1GlLMtVvlnF7sVg1p = nameof(VODM_5M1GlLMtVvlnF7sVg1p);
		public static readonly string VODM_6NnDyxKj2QO4CrIbWJA = nameof(VODM_6NnDyxKj2QO4CrIbWJA);
		public static readonly string VODM_7Gef0sCL1JL2QALlJZc = nameof(VODM_7Gef0sCL1JL2QALlJZc);
		public static readonly string VODM_8v21GV5Pm7wbv2ckazFb = nameof(VODM_8v21GV5Pm7wbv2ckazFb);
		public static readonly string VODM_EOYSIbdKe0kQuv89GZ = nameof(VODM_EOYSIbdKe0kQuv89GZ);
		public static readonly string VODM_GKUcpMtzv2S3b = nameof(VODM_GKUcpMtzv2S3b);
		public static readonly string VODM_GKaeJOMcUU2yBhTMFw8 = nameof(VODM_GKaeJOMcUU2yBhTMFw8);
		public static readonly string VODM_HL5BRa8iszcOtX0Hp4l = nameof(VODM_HL5BRa8iszcOtX0Hp4l);
		public static readonly string VODM_OF728cMxQtDl14Y7l8g = nameof(VODM_OF728cMxQtDl14Y7l8g);
		public static readonly string VODM_bafmeOQN2WCZA64TOl6 = nameof(VODM_bafmeOQN2WCZA64TOl6);
		public static readonly string VODM_czj94kNveIIYoiEq2xP = nameof(VODM_czj94kNveIIYoiEq2xP);
		public static readonly string VODM_dxlfwnBH5NhTKj53lbB = nameof(VODM_dxlfwnBH5NhTKj53lbB);
		public static readonly string VODM_gU6mDV7hIEPnylJdV4a = nameof(VODM_gU6mDV7hIEPnylJdV4a);
		public static readonly string VODM_kQki0O7l83tn9GCxKpx = nameof(VODM_kQki0O7l83tn9GCxKpx);
		public static readonly string VODM_lgUyCMeWHtrvLFZ = nameof(VODM_lgUyCMeWHtrvLFZ);
		public static readonly string VODM_qHMMLLMmjeZsE5s1fVH = nameof(VODM_qHMMLLMmjeZsE5s1fVH);
		public static readonly string VODM_r0XVmWAE3SZq3i7AyzK = nameof(VODM_r0XVmWAE3SZq3i7AyzK);
		public static readonly string VODM_sAMcK7MKpg2mzs2ZhwE = nameof(VODM_sAMcK7MKpg2mzs2ZhwE);
		public static readonly string VODM_vH6X14M8jKlOA4DYuqa = nameof(VODM_vH6X14M8jKlOA4DYuqa);
		public static readonly string VODM_xDMa8vYJxTHgEx = nameof(VODM_xDMa8vYJxTHgEx);
		public static readonly string VODM_xoUWm0JL5U6dtioBy9W = nameof(VODM_xoUWm0JL5U6dtioBy9W);
		public static readonly string W7KDreUdf2 = nameof(W7KDreUdf2);
		public static readonly string W8Rav2rgy2 = nameof(W8Rav2rgy2);
		public static readonly string W9Rav2rgy2 = nameof(W9Rav2rgy2);
		public static readonly string WARav2rgy2 = nameof(WARav2rgy2);
		public static readonly string WBRav2rgy2 = nameof(WBRav2rgy2);
		public static readonly string WCRav2rgy2 = nameof(WCRav2rgy2);
		public static readonly string WERav2rgy2 = nameof(WERav2rgy2);
		public static readonly string WFRav2rgy2 = nameof(WFRav2rgy2);
		public static readonly string WJRav2rgy2 = nameof(WJRav2rgy2);
		public static readonly string WKRav2rgy2 = nameof(WKRav2rgy2);
		public static readonly string WLRav2rgy2 = nameof(WLRav2rgy2);
		public static readonly string WMRav2rgy2 = nameof(WMRav2rgy2);
	}
}
