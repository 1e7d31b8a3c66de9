namespace VODM545729
{
	public static class VODM598635
	{
		/// <summary>
		/// Creates a new, empty link info
		/// </summary>
		public static VODM607533 VODM924186(int nKind)
		{
			return new VODM607533();
		}
	}
}
