using System;
using System.Collections.Specialized;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// The service extensions a server names in its EHLO reply (RFC 1869):
	/// keyword (SIZE, 8BITMIME, AUTH, ...) to its parameters.
	/// </summary>
	[Serializable]
	public class VODM346044 : NameValueCollection
	{
		public VODM346044() : base(StringComparer.OrdinalIgnoreCase)
		{}

		/// <summary>Reads the lines of an EHLO reply after the greeting line.</summary>
		public static VODM346044 Parse(string ehloReply)
		{
			VODM346044 list = new VODM346044();
			string[] lines = ehloReply.Replace("\r\n", "\n").Split('\n');
			for (int i = 1; i < lines.Length; i++)
			{
				if (lines[i].Length < 5) continue;
				string text = lines[i].Substring(4).Trim();
				int space = text.IndexOf(' ');
				list[space < 0 ? text : text.Substring(0, space)] = space < 0 ? "" : text.Substring(space + 1);
			}
			return list;
		}

		public bool Supports(string keyword)
		{
			return this[keyword] != null;
		}
	}
}
