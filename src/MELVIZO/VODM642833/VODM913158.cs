using System.Drawing;
using System.Windows.Forms;

namespace IXVOZO.VODM609209
{
	/// <summary>
	/// A menu command: a menu item that also carries the image shown beside its text.
	/// </summary>
	public class VODM913158 : MenuItem
	{
		public VODM913158()
		{
		}

		public VODM913158(string text, System.EventHandler onClick) : base(text, onClick)
		{
		}

		public Image Image { get; set; }
	}
}
