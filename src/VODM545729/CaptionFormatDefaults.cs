using System.Drawing;

namespace VODM545729
{
	/// <summary>
	/// Default values of a caption format
	/// </summary>
	public static class CaptionFormatDefaults
	{
		public static readonly Color ForeColor = Color.White;

		public static readonly Color BackColor = Color.Black;

		public static readonly int VODM579279 = 0;

		public static readonly int VODM921019 = 0;

		public static readonly Font Font = null;

		public static readonly Point VODM887146 = Point.Empty;

		public static readonly string Text = NyqAV0ztcFr5.BDMAVQ7KRE9(32834);

		public static readonly string VODM305423 = MA6xlN40TZUv0QneQ.iba1VhiidXo7C(19513);
	}
}
