using System.Windows.Forms;
using MELVIZO.VODM861179;

namespace MELVIZO.VODM642833
{
	// A drop target is a dock area of its leaf's host form, of a container kind.
	public partial class DropTarget : VODM118195
	{
		/// <summary>The kind of container the target docks into.</summary>
		public VODM567014 ContainerType { get; set; }

		/// <summary>The host form of the target's leaf.</summary>
		public VODM8WiMkJNCw VODM537881
		{
			get { return _leaf == null ? null : _leaf.GroupControl.FindForm() as VODM8WiMkJNCw; }
		}

		/// <summary>A host form as a drop target covering its client area.</summary>
		public static implicit operator DropTarget(VODM8WiMkJNCw host)
		{
			return host == null ? null : new DropTarget(host.DisplayRectangle, host.DisplayRectangle, null, TargetActions.Transfer);
		}
	}
}
