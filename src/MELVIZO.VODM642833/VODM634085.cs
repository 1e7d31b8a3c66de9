using System.Collections.Generic;
using MELVIZO.VODM642833;

namespace MELVIZO.GARTEDEX
{
	/// <summary>The drop panes of a host during a drag.</summary>
	public class VODM634085 : List<DropTarget>
	{
	}
}
