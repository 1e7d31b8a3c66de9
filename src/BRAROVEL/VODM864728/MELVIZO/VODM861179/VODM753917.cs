/*
 * A control kept out of the designer toolbox, derived from VODM676880 and built around a
 * VODM548948 caption. VODM139178.VODM899868 returns this type.
 */
namespace MELVIZO.VODM861179
{
	using System.ComponentModel;
	using System.Windows.Forms;

	[ToolboxItem(false)]
    public class VODM753917 : MELVIZO.VODM642833.VODM676880
	{
#region Private fields
        private VODM548948 caption;
#endregion

#region Construction
		public VODM753917(VODM548948 caption)
		{
		}
#endregion

#region Override
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}
#endregion
	}
}
