using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>The wizard's caption (title of the current page).</summary>
	public class VODM756538 : Label
	{
		public Font VODM445150
		{
			get { return Font; }
			set { Font = value; }
		}
	}
}
