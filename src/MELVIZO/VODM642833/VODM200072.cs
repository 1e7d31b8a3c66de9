/*
 * Drag helper built around a pane set stored in VODM8WiMkJNCw.VODM733437. Initialize creates that
 * set if needed, keeps its pane list in _targetPanes and hands the list to the VODM290450 object.
 * FindTarget hit-tests panes during the drag, and UpdateFeedbackForTarget refreshes each pane for
 * the current target. Quit tears all of this down and assumes Initialize created both objects.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


using MELVIZO.GARTEDEX;
using MELVIZO.VODM861179;

namespace MELVIZO.VODM642833
{
	public partial class VODM200072 : VODM815823
	{
		/// <summary>
		/// Returns the window of the first VODM867056 pane whose display rectangle contains the
		/// point, not the pane itself, or null when no pane matches.
		/// </summary>
		protected override DropTarget FindTarget(Point mousePos)
		{
			if (VODM8WiMkJNCw.VODM733437 == null)
				VODM8WiMkJNCw.VODM733437 = new VODM545010(VODM8WiMkJNCw);

			foreach (VODM118195 pane in VODM8WiMkJNCw.VODM733437.VODM_BJGxMvT1VQL())
				if (pane is VODM867056 && pane.VODM537881.DisplayRectangle.Contains(mousePos))
					return pane.VODM537881;

			return null;
		}

		private MELVIZO.GARTEDEX.VODM634085 _targetPanes;

		protected override void Initialize()
		{
			base.Initialize();
			if (VODM8WiMkJNCw.VODM733437 == null)
				VODM8WiMkJNCw.VODM733437 = new VODM545010(VODM8WiMkJNCw);

			_targetPanes = VODM8WiMkJNCw.VODM733437.VODM_BJGxMvT1VQL();

			VODM8WiMkJNCw.VODM733437.VODM099142();

			if (VODM_RQCNEuR4NB8YwrW.VODM290450 == null)
				VODM_RQCNEuR4NB8YwrW.VODM290450 = new VODM529240(VODM_RQCNEuR4NB8YwrW);

			VODM_RQCNEuR4NB8YwrW.VODM290450.VODM792369 = _targetPanes;
		}

		/// <summary>
		/// All steps share one try with an empty catch, so an exception silently skips the rest of
		/// the teardown. Clearing VODM542430 at the end matters because, while it is set, content
		/// loading skips the button elements.
		/// </summary>
		public override void Quit()
		{
			try
			{
				if (VODM897lEyU2d8pUe_idleTimer != null)
				{
					VODM897lEyU2d8pUe_idleTimer.Dispose();
					VODM897lEyU2d8pUe_idleTimer = null;
				}

				VODM8WiMkJNCw.VODM733437.VODM099142();
				VODM8WiMkJNCw.VODM733437 = null;
				VODM_RQCNEuR4NB8YwrW.VODM290450.VODM792369 = null;
				VODM_RQCNEuR4NB8YwrW.VODM290450 = null;

				gVODM_x2jh0BYGDmlf907b._id = 0;
				foreach (DropTarget target in m_targets)
					this.VODM_iNXxFpnrhcYkUN(target);
				m_targets = null;

				if (VODM_igSMZvsw5xitgr != null)
				{
					VODM_igSMZvsw5xitgr.Parent.Controls.Remove(VODM_igSMZvsw5xitgr);
					VODM_igSMZvsw5xitgr.Dispose();
					VODM_igSMZvsw5xitgr = null;
				}
				gVODM_HgAo8RAi5ZfjCT400_overlayandwatermenu = null;

				if (VODM0rorQ2w1HM.DockPanel != null)
					VODM0rorQ2w1HM.DockPanel.VODM542430 = false;
			}
			catch { }
		}

		private VODM593612 _feedbackMode;
		protected override void UpdateFeedbackForTarget(DropTarget t)
		{
			// Mode VODM462217 uses the base feedback. Otherwise each pane gets VODM534444 when its
			// container type is VODM892584, else VODM766190, through a call chosen by the target's
			// type.
			if (_feedbackMode == VODM593612.VODM462217)
			{
				base.UpdateFeedbackForTarget(t);
				return;
			}


			gVODM_x2jh0BYGDmlf907b.VODM_wXwgwGFXPGPaf3m();
			VODM545010 dragPanes = VODM8WiMkJNCw.VODM733437;

			if (t is VODM118195)
			{
				foreach (DropTarget pane in _targetPanes)
				{
					if (pane.ContainerType == VODM567014.VODM892584)
						dragPanes.VODM_YOtw87twO(pane, (VODM118195)t, VODM200060.VODM534444);
					else
						dragPanes.VODM_YOtw87twO(pane, (VODM118195)t, VODM200060.VODM766190);
				}
			}
			else if (t is VODM867056)
			{
				foreach (DropTarget pane in _targetPanes)
				{
					if (pane.ContainerType == VODM567014.VODM892584)
						dragPanes.VODM_yT9JpwMjU60IX6k(VODM(pane), VODM_eoBihEAa1(t), VODM200060.VODM534444);
					else
						dragPanes.VODM_yT9JpwMjU60IX6k(VODM(pane), VODM_eoBihEAa1(t), VODM200060.VODM766190);
				}
			}
		}

	}
}
