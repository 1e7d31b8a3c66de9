namespace VODM545729
{
	/// <summary>
	/// Default values of a caption attribute
	/// </summary>
	public static class VODM042904
	{
		public static readonly bool VODM742014 = true;

		public static readonly bool VODM134934 = true;

		public static readonly bool VODM257128 = true;

		public static readonly int VODM659550 = 0;

		public static readonly int VODM559921 = 0;

		public static readonly int VODM013754 = 0;
	}
}
