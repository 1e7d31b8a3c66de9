using System.Collections;
using System.Windows.Forms;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM861179
{
	/// <summary>Floating form of a docking zone.</summary>
	public class VODM389418 : Form
	{
	}

	/// <summary>The object paired to a docked object (a window with its zone).</summary>
	public class VODM413273
	{
	}

	/// <summary>Resize bar between the windows of a zone.</summary>
	public class VODM485169 : Control
	{
	}

	/// <summary>Detail control of a window (caption, tab strip) that can take the focus.</summary>
	public class VODM115757 : Control
	{
	}

	/// <summary>Edge of a host form.</summary>
	public enum VODM114891
	{
		Left,
		Top,
		Right,
		Bottom
	}

	/// <summary>Handler of a caption's context menu request.</summary>
	public delegate void VODM158861(Control sender, System.Drawing.Point screenPos);

	/// <summary>Target of a redock (a splitter or a place in a zone).</summary>
	public class VODM420695
	{
	}

	/// <summary>How the drag feedback is shown.</summary>
	public enum VODM366663
	{
		/// <summary>Indicator panes with corner targets.</summary>
		Panes,
		/// <summary>Indicator panes drawn as squares.</summary>
		Squares,
		/// <summary>No feedback: the content is registered with the dock manager.</summary>
		Register
	}

	/// <summary>Area of a hot zone.</summary>
	public class VODM786173
	{
	}

	/// <summary>Item of a hot zone area.</summary>
	public class VODM542619
	{
	}

	/// <summary>Auto-hide panel of a host form's edge.</summary>
	public class VODM905397 : Panel
	{
		/// <summary>Tab group of an auto-hide panel.</summary>
		public class VODM956632 : Panel
		{
		}
	}

	/// <summary>Kind of pane a drag goes over.</summary>
	public enum VODM124844
	{
		VODM663640,
		VODM965724
	}

	/// <summary>Kind of dock area a content is registered from.</summary>
	public enum VODM_LAVWg4QVBIpiC8x
	{
		VODM229071,
		VODM528192,
		VODM305123
	}

	/// <summary>A group of windows in a zone, with its share of the zone's space.</summary>
	public class VODM459030 : DockingWindow
	{
		private readonly ArrayList _windows = new ArrayList();

		public ArrayList VODM944714
		{
			get { return _windows; }
		}
	}

	/// <summary>An MDI pane that a content can be dragged from.</summary>
	public interface IMdiPane
	{
		DockStyle VODM183261 { get; }

		bool VODM022363 { get; }

		VODM440381 VODM249765 { get; }
	}

	/// <summary>Sizing of a zone's windows.</summary>
	public interface VODM219749
	{
	}

	/// <summary>Maximizing of a zone's windows.</summary>
	public interface VODM117624
	{
	}
}

namespace MELVIZO
{
	public static partial class ContentManager
	{
		/// <summary>A control that knows where its content docks.</summary>
		public interface IControlEx
		{
			FENNOZA.VODM092455 VODM847267 { get; }

			bool VODM282924 { get; }
		}
	}
}

namespace NHOqsGWxyYsk58a9Je8
{
	/// <summary>A node of a triple (NodeTriple).</summary>
	internal class q0kuMIWlRXKoP5rfvjp
	{
	}
}
