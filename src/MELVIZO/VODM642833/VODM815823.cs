using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.GARTEDEX;
using MELVIZO.VODM861179;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Base of the docking drag handlers ("redockers"): while a window is dragged over its
	/// host form it finds the drop target under the mouse and shows feedback for it.
	/// </summary>
	public abstract class VODM815823
	{
		/// <summary>Counts the feedback updates of a drag (0: none shown).</summary>
		public class FeedbackState
		{
			public int _id;

			/// <summary>Starts a new feedback update.</summary>
			public void VODM_wXwgwGFXPGPaf3m()
			{
				_id++;
			}
		}

		/// <summary>The host form the window is dragged over.</summary>
		public VODM8WiMkJNCw VODM8WiMkJNCw { get; set; }

		/// <summary>Owner of the overlay's target list.</summary>
		protected VODM815823 VODM_RQCNEuR4NB8YwrW
		{
			get { return this; }
		}

		/// <summary>The overlay's target list.</summary>
		public VODM529240 VODM290450 { get; set; }

		protected IDisposable VODM897lEyU2d8pUe_idleTimer;

		protected readonly FeedbackState gVODM_x2jh0BYGDmlf907b = new FeedbackState();

		/// <summary>The targets that show feedback.</summary>
		protected List<DropTarget> m_targets;

		/// <summary>The overlay window drawn over the host during the drag.</summary>
		protected Control VODM_igSMZvsw5xitgr;

		protected object gVODM_HgAo8RAi5ZfjCT400_overlayandwatermenu;

		/// <summary>The drop target under the mouse, or null.</summary>
		protected virtual DropTarget FindTarget(Point mousePos)
		{
			return null;
		}

		/// <summary>Starts a drag.</summary>
		protected virtual void Initialize()
		{
			m_targets = new List<DropTarget>();
		}

		/// <summary>Ends a drag.</summary>
		public virtual void Quit()
		{
		}

		/// <summary>Shows the plain feedback: the target under the mouse alone.</summary>
		protected virtual void UpdateFeedbackForTarget(DropTarget t)
		{
			gVODM_x2jh0BYGDmlf907b.VODM_wXwgwGFXPGPaf3m();
			if (VODM8WiMkJNCw.VODM733437 == null)
				return;
			VODM8WiMkJNCw.VODM733437.VODM099142();
			if (t != null)
				VODM8WiMkJNCw.VODM733437.VODM_yT9JpwMjU60IX6k(t.DrawRect, t.HotRect, VODM200060.VODM766190);
		}

		/// <summary>Takes a target's feedback away.</summary>
		protected void VODM_iNXxFpnrhcYkUN(DropTarget target)
		{
			if (VODM8WiMkJNCw.VODM733437 != null)
				VODM8WiMkJNCw.VODM733437.VODM_oYqhYk1LGe(target);
		}

		/// <summary>Where a pane's feedback is drawn.</summary>
		protected Rectangle VODM(DropTarget pane)
		{
			return pane.DrawRect;
		}

		/// <summary>Where the target reacts to the mouse.</summary>
		protected Rectangle VODM_eoBihEAa1(DropTarget target)
		{
			return target.HotRect;
		}
	}
}
