using System.Collections.Generic;
using System.Linq;

namespace VODM545729
{
	public static class VODM221617
	{
		/// <summary>
		/// Sorts the link items of a header by their index in the header (stable), descending if asked
		/// </summary>
		public static void VODM303957(List<VmhLinkItem> lst, bool bDescending)
		{
			List<VmhLinkItem> sorted = (bDescending ? lst.OrderByDescending(item => item.VODM459856) : lst.OrderBy(item => item.VODM459856)).ToList();
			lst.Clear();
			lst.AddRange(sorted);
		}
	}
}
