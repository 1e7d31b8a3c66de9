namespace FENNOZA
{
	/// <summary>
	/// Flag masks of the docking manager's window slots (primary, secondary, tertiary) and the bit after them.
	/// </summary>
	public static class VODM101481
	{
		public static int VODM931819() { return 1; }

		public static int VODM539242() { return 2; }

		public static int VODM674644() { return 4; }

		public static int VODM828160() { return 8; }
	}
}
