using System.Collections.Generic;

namespace VODM545729.Word2CHM
{
	/// <summary>
	/// Children of a CHM table-of-contents node
	/// </summary>
	public class TocNodeList : List<VODM679817>
	{
	}
}
