using System.Drawing;

namespace MELVIZO.GARTEDEX
{
	// Default values that stand where the first commit's bodies were removed.
	internal static class h
	{
		public static Color fieldimpl8;

		public static decimal fieldimpl13;

		public static Size fieldimpl15;

		public static Rectangle fieldimpl19;

		public static Point fieldimpl28;
	}
}
