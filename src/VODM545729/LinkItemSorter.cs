using System.Collections.Generic;
using System.Linq;

namespace VODM545729
{
	public static class LinkItemSorter
	{
		/// <summary>
		/// Sorts the link items of a header by their index in the header (stable), descending if asked
		/// </summary>
		public static void SortByIndex(List<VmhLinkItem> lst, bool bDescending)
		{
			List<VmhLinkItem> sorted = (bDescending ? lst.OrderByDescending(item => item.Index) : lst.OrderBy(item => item.Index)).ToList();
			lst.Clear();
			lst.AddRange(sorted);
		}
	}
}
