/*
 * VODM897609 behaves like VODM733412 but passes the squares flag inverted, and it builds nothing
 * when the calling control is not on a form.
 */
using System;

namespace MELVIZO.VODM861179
{
	public class VODM897609 : VODM733412
	{
		protected override void InternalConstruct(Boolean squares, System.Windows.Forms.Control callingControl, VODM369951.VODM800522 source, VODM153846 c, VODM511261 wc, VODM389418 ff, VODM440381 dm, System.Drawing.Point offset)
		{
			if (callingControl != null && callingControl.FindForm() == null)
							return;
			base.InternalConstruct(!squares, callingControl, source, c, wc, ff, dm, offset);
			return;
		}
	}
}
