using System.Drawing;

namespace VODM545729
{
	/// <summary>
	/// Link info of a VMH link item: its link texts, the file it opens and its place on the page.
	/// </summary>
	public class LinkInfo
	{
		public string VODM260381 { get; set; }

		public string Link { get; set; }

		public string FileName { get; set; }

		public string VODM666813 { get; set; }

		public string VODM396360 { get; set; }

		public Point Location { get; set; }
	}
}
