using System.Collections.Generic;
using System.Drawing;
using MELVIZO.GARTEDEX;
using MELVIZO.VODM861179;

namespace MELVIZO.VODM642833
{
	/// <summary>The kind of drop feedback a pane shows: as a tab, or as a side.</summary>
	public enum VODM200060
	{
		VODM534444,
		VODM766190
	}

	/// <summary>The kind of container a drop target docks into.</summary>
	public enum VODM567014
	{
		/// <summary>A tabbed group.</summary>
		VODM892584,
		/// <summary>A docked side.</summary>
		Docked
	}

	/// <summary>A drop target of a dockable pane.</summary>
	public class VODM867056 : DropTarget
	{
		public VODM867056(Rectangle hotRect, Rectangle drawRect, VODM511434 leaf)
			: base(hotRect, drawRect, leaf, TargetActions.Transfer)
		{
		}
	}

	/// <summary>
	/// The drop panes of a host form during a drag and the feedback each shows.
	/// </summary>
	public class VODM545010
	{
		private readonly VODM634085 panes = new VODM634085();
		private readonly List<KeyValuePair<Rectangle, VODM200060>> feedback = new List<KeyValuePair<Rectangle, VODM200060>>();

		public VODM545010(VODM8WiMkJNCw owner)
		{
		}

		/// <summary>The feedback shown: where, and of what kind.</summary>
		public IList<KeyValuePair<Rectangle, VODM200060>> Feedback
		{
			get { return feedback; }
		}

		/// <summary>The drop panes.</summary>
		public VODM634085 VODM_BJGxMvT1VQL()
		{
			return panes;
		}

		/// <summary>Clears the feedback.</summary>
		public void VODM099142()
		{
			feedback.Clear();
		}

		/// <summary>Shows a pane's feedback for a dock area under the mouse.</summary>
		public void VODM_YOtw87twO(DropTarget pane, VODM118195 area, VODM200060 kind)
		{
			feedback.Add(new KeyValuePair<Rectangle, VODM200060>(pane.DrawRect, kind));
		}

		/// <summary>Shows feedback at a pane's rectangle for the target's hot rectangle.</summary>
		public void VODM_yT9JpwMjU60IX6k(Rectangle pane, Rectangle target, VODM200060 kind)
		{
			feedback.Add(new KeyValuePair<Rectangle, VODM200060>(pane, kind));
		}

		/// <summary>Takes a target's feedback away.</summary>
		public void VODM_oYqhYk1LGe(DropTarget target)
		{
			feedback.RemoveAll(f => f.Key == target.DrawRect);
		}
	}

	/// <summary>The overlay's list of target panes.</summary>
	public class VODM529240
	{
		public VODM529240(VODM815823 owner)
		{
		}

		public VODM634085 VODM792369 { get; set; }
	}
}
