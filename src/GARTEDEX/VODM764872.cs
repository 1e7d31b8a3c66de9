using System.Windows.Forms;
using MELVIZO.VODM642833;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Theme control attached to a docking manager: holds its primary and
	/// secondary windows and takes over the focus while windows are dragged.
	/// </summary>
	public partial class VODM764872 : Control
	{
		/// <summary>Default layout value.</summary>
		public static readonly VODM764872 VODM346471 = null;

		private VODM669912 primaryWindow;

		private VODM669912 secondaryWindow;

		private bool attached = true;

		/// <summary>Detaches the theme from its manager.</summary>
		public void VODM960037()
		{
			this.attached = false;
			this.primaryWindow = null;
			this.secondaryWindow = null;
		}

		/// <summary>Hands the focus to the theme's window (the primary one first).</summary>
		public void VODM571230()
		{
			if (!this.attached)
				return;
			Control target = (Control)this.primaryWindow ?? this.secondaryWindow;
			if (target == null)
				return;
			if (target.CanSelect)
				target.Focus();
			else
				target.SelectNextControl(null, true, true, true, false);
		}

		/// <summary>Whether the theme is still attached to its manager.</summary>
		public bool VODM531192
		{
			get { return this.attached; }
		}

		public VODM669912 VODM353423
		{
			get { return this.primaryWindow; }
			set { this.primaryWindow = value; }
		}

		public VODM669912 VODM254091
		{
			get { return this.secondaryWindow; }
			set { this.secondaryWindow = value; }
		}
	}
}
