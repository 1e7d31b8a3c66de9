using MELVIZO.VODM642833;

namespace MELVIZO.VODM861179
{
	public partial class VODM8WiMkJNCw
	{
		/// <summary>The drop panes of a drag over this host (set by the redocker while it runs).</summary>
		public VODM545010 VODM733437;
	}
}
