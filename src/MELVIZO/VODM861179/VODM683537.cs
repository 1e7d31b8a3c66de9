/*
 * VODM683537 subclasses VODM555192, turns its four overridable hooks into no-ops, leaves painting
 * to the base class and returns 0 from each of its three integer properties.
 */
using System.Windows.Forms;

namespace MELVIZO.VODM861179
{
	public class VODM683537 : VODM555192
	{
		private const int NarrowSize = 13;
		private const int WideSize = 14;

		protected override void VODM536717()
		{
		}

		protected override void VODM117828()
		{
		}

		protected override void VODM960208()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}

		protected override void VODM828543()
		{
		}

		public override int VODM724255
		{
			get { return 0; }
		}

		public override int VODM067984
		{
			get { return 0; }
		}

		public override int VODM580517
		{
			get { return 0; }
		}
	}
}
