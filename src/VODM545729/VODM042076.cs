using System;

namespace VODM545729
{
	/// <summary>
	/// Link parser: tells the kind of a link, its type name and its parameter
	/// </summary>
	public class VODM042076
	{
		private string parameter = "";

		public VODM688074 VODM881718(string strLink, out string strAnchor)
		{
			int num = strLink.IndexOf('#');
			strAnchor = num >= 0 ? strLink.Substring(num + 1) : "";
			this.parameter = "";
			if (strLink.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || strLink.StartsWith("https:", StringComparison.OrdinalIgnoreCase) || strLink.StartsWith("ftp:", StringComparison.OrdinalIgnoreCase))
			{
				return VODM688074.VODM025297;
			}
			if (strLink.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase) || strLink.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
			{
				return VODM688074.VODM337060;
			}
			num = strLink.IndexOf('?');
			if (num >= 0)
			{
				this.parameter = strLink.Substring(num + 1);
				return VODM688074.VODM156768;
			}
			return VODM688074.VODM645631;
		}

		// type name of a topic link
		public string VODM353958()
		{
			return "topic";
		}

		// type name of the other links
		public string VODM534150()
		{
			return "link";
		}

		// parameter of the last link parsed
		public string VODM557765()
		{
			return this.parameter;
		}
	}
}
