// Stand-in for the Shockwave Flash ActiveX control (COM, Windows only), named VODM545729.VODM313707
// by its callers: a plain managed control with no members beyond Control's.
using System.Windows.Forms;

namespace VODM545729
{
	public class VODM313707 : Control
	{
	}
}
