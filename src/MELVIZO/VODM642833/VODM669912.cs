using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// A docked or floating window: the panel that holds a content control,
	/// with its caption in Text.
	/// </summary>
	public class VODM669912 : Panel
	{
		public VODM669912()
		{
		}

		public VODM669912(string title)
		{
			this.Text = title;
		}
	}
}
