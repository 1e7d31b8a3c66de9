namespace VODM545729
{
	/// <summary>
	/// Constants of the VMH headers
	/// </summary>
	public static class VmhConstants
	{
		// default host name and separator of a help instance string
		public static readonly string VODM426213 = "";

		// path separator of the header's folders
		public static readonly string PathSeparator = "\\";

		// value of a reset link
		public static readonly string VODM026623 = "";

		public static readonly VODM688074 VODM025297 = VODM688074.VODM025297;

		public static readonly VODM688074 VODM337060 = VODM688074.VODM337060;
	}
}
