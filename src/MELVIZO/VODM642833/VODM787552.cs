using System.Windows.Forms;
using System.Xml;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// A node of the tabbed-group layout: a leaf (VODM511434, a tab group) or a sequence of
	/// groups. It shows through one control, saves to and loads from the docking XML.
	/// </summary>
	public abstract class VODM787552
	{
		/// <summary>What changed in the layout that a group is told of.</summary>
		public enum NotifyCode
		{
			StyleChanged,
			ProminentChanged,
			ImageListChanged
		}

		/// <summary>The number of tab pages (leaf) or groups (sequence) it holds.</summary>
		public abstract int Count { get; }

		/// <summary>The control that shows the group.</summary>
		public abstract Control GroupControl { get; }

		public abstract bool IsLeaf { get; }

		public abstract bool IsSequence { get; }

		/// <summary>Whether the group holds the prominent (active) page.</summary>
		public abstract bool ContainsProminent(bool recurse);

		public abstract void Dispose();

		public abstract void Notify(NotifyCode code);

		/// <summary>Loads the group from the docking XML.</summary>
		public abstract void VODM917657(XmlTextReader xmlIn);

		/// <summary>Saves the group to the docking XML.</summary>
		public abstract void VODM676096(XmlTextWriter xmlOut);
	}
}
