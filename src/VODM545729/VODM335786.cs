using System;

namespace VODM545729
{
	public static class VODM335786
	{
		/// <summary>
		/// Generates a new unique id
		/// </summary>
		public static string VODM508589()
		{
			return Guid.NewGuid().ToString();
		}
	}
}
