using System.Windows.Forms;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Base of the toolstrip renderers: the professional renderer with its colour table.
	/// </summary>
	public class VODM929563 : ToolStripProfessionalRenderer
	{
		public VODM929563()
		{
		}

		public VODM929563(ProfessionalColorTable colorTable) : base(colorTable)
		{
		}
	}
}
