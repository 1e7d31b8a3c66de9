using System;
using System.Collections.Specialized;

namespace EVRANIA.Smtp
{
	/// <summary>
	/// The service extensions a server names in its EHLO reply (RFC 1869):
	/// keyword (SIZE, 8BITMIME, AUTH, ...) to its parameters.
	/// </summary>
	[Serializable]
	public class SmtpExtensionList : NameValueCollection
	{
		public SmtpExtensionList() : base(StringComparer.OrdinalIgnoreCase)
		{}

		/// <summary>Reads the lines of an EHLO reply after the greeting line.</summary>
		public static SmtpExtensionList Parse(string ehloReply)
		{
			SmtpExtensionList list = new SmtpExtensionList();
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
