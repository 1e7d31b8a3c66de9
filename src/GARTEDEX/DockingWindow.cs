using System;
using System.Windows.Forms;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// A window inside a docking zone: holds its caption and content and its share
	/// of the zone's space.
	/// </summary>
	public class DockingWindow : Panel
	{
		private decimal space;

		private EventHandler stateChanged;

		/// <summary>Share of the zone's space taken by this window.</summary>
		public decimal Space
		{
			get { return this.space; }
			set { this.space = value; }
		}

		/// <summary>Removes a handler of the window's docking state change.</summary>
		public void VODM573977(EventHandler handler)
		{
			this.stateChanged -= handler;
		}

	}
}
