// Stand-in for System.Windows.Forms.WebBrowser as used by the Word-to-CHM project (VODM545729.Word2CHM):
// Mono's WebBrowser has no browser engine here and its Navigate does nothing. This read-only text view
// keeps the address it is sent to and shows the text of a local page without its tags.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VODM545729.Word2CHM
{
	public class WebBrowser : TextBox
	{
		public WebBrowser()
		{
			this.Multiline = true;
			this.ReadOnly = true;
			this.ScrollBars = ScrollBars.Both;
		}

		public Uri Url { get; private set; }

		public void Navigate(Uri url)
		{
			this.Url = url;
			this.Text = url.IsFile ? WebUtility.HtmlDecode(Regex.Replace(File.ReadAllText(url.LocalPath), "<[^>]*>", "")).Trim() : url.ToString();
		}
	}
}
