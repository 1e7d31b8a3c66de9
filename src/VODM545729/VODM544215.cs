using System;

namespace VODM545729
{
	/// <summary>
	/// Default values of the 3.12 headers
	/// </summary>
	public class VODM544215
	{
		public static readonly VODM544215 VODM096677 = new VODM544215();

		public DateTime Timestamp = DateTime.MinValue;
	}
}
