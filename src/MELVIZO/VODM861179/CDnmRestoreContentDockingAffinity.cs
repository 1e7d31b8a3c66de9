/*
 * Adds a set of VODM103392 references, a point and a size to the base restore state, and saves
 * them to XML and reads them back. VODM807431 writes the base fields first and then Best, the
 * location, Next, Previous, NextAll, PreviousAll and the size. VODM859117 reads them in the same
 * order. VODM011546 runs the base step and then points the restore content's VODM394567 back at
 * this object.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.CompilerServices;

namespace MELVIZO.VODM861179
{
	public class CDnmRestoreContentDockingAffinity : CDnmRestoreContentState
	{
		private VODM103392 best = null;
		private Point location = new Point(0, 0);
		private VODM103392 next = null;
		private VODM103392 previous = null;
		private VODM103392 nextAll = null;
		private VODM103392 previousAll = null;
		/// <summary>
		/// Starts at width -1 and height 0 and keeps that value until VODM859117 reads a size.
		/// </summary>
		private Size size = new Size(-1, 0);

		public CDnmRestoreContentDockingAffinity()
		{
		}

		/// <summary>
		/// Location and size are not taken here, so they keep their field defaults until VODM859117
		/// reads them.
		/// </summary>
		public CDnmRestoreContentDockingAffinity(CDnmRestore child, CDnmDockingState state, VODM153846 content, VODM103392 best, VODM103392 next, VODM103392 previous, VODM103392 nextAll, VODM103392 previousAll)
			: base(child, state, content)
		{
			this.best = best;
			this.next = next;
			this.previous = previous;
			this.nextAll = nextAll;
			this.previousAll = previousAll;
		}

		public override void VODM859117(XmlTextReader xmlIn, int formatVersion)
		{
			base.VODM859117(xmlIn, formatVersion);

			// The reader moves forward only, so this sequence must match the write order in
			// VODM807431 item for item.
			best = DockingAbstract.VODM892601(xmlIn, "Best");
			location = DockingAbstract.VODM078203(xmlIn);
			next = DockingAbstract.VODM892601(xmlIn, "Next");
			previous = DockingAbstract.VODM892601(xmlIn, "Previous");
			nextAll = DockingAbstract.VODM892601(xmlIn, "NextAll");
			previousAll = DockingAbstract.VODM892601(xmlIn, "PreviousAll");
			size = DockingAbstract.VODM092252(xmlIn);
		}

		public override void VODM011546(VODM440381 dm)
		{
			base.VODM011546(dm);
			// The back-reference is set only when restore content exists.
			if (this.CDnmRestoreContent != null)
				this.CDnmRestoreContent.VODM394567 = this;
		}
	
		public override void VODM807431(XmlTextWriter xmlOut)
		{
			base.VODM807431(xmlOut);

			DockingAbstract.VODM516751(xmlOut, "Best", best);
			DockingAbstract.VODM749991(xmlOut, location);
			DockingAbstract.VODM516751(xmlOut, "Next", next);
			DockingAbstract.VODM516751(xmlOut, "Previous", previous);
			DockingAbstract.VODM516751(xmlOut, "NextAll", nextAll);
			DockingAbstract.VODM516751(xmlOut, "PreviousAll", previousAll);
			DockingAbstract.VODM773094(xmlOut, size);

		}
	}
}
