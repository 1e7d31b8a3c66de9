namespace MELVIZO
{
	/// <summary>
	/// Docking content manager state shared by the docking panels.
	/// </summary>
	public static partial class ContentManager
	{
		/// <summary>
		/// Holder of the focus during a drag or docking operation; when set, it says
		/// whether the docking panels must keep the focus on their child.
		/// </summary>
		public interface IFocusHolder
		{
			bool KeepChildFocus();
		}

		/// <summary>The current focus holder, or null when none is running.</summary>
		public static IFocusHolder CurrentFocusHolder;
	}
}
