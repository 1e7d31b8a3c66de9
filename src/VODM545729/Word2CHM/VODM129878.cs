using System.Collections.Generic;

namespace VODM545729.Word2CHM
{
	/// <summary>
	/// File names of a Word-to-CHM project
	/// </summary>
	public class VODM129878 : List<string>
	{
	}
}
