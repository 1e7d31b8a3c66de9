// Stand-in for the obfuscator's runtime class rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo
// (outside code that cannot be had): its start-up call has nothing to do here.
namespace rtMow7RxYAdnAesYLHp
{
	internal static class SCtaeqRlb3E58S0PYSo
	{
		public static void xBOBibMzpFDmP()
		{
		}
	}
}
