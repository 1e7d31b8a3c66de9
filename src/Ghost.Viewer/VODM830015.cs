using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using sudGnjR4vVC50YZvnmj;
using IXVOZO;
using MELVIZO;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833
{
	[ToolboxItem(false)]
	public class VODM830015 : ToolStripButton
	{
		private EventHandler clickHandler;

		private EventHandler propertyChangedHandler;

		public event EventHandler Click
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		public event EventHandler VODM279853
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClick(EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnPropertyChanged(EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PerformClick()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void VODM532976()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetImage()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void VODM956512()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void VODM394268()
		{
		}

		internal VODM676880 Control
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.control;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Category("")]
		[Description("")]
		[DefaultValue(true)]
		public bool Enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		static VODM830015()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
		}

		[Category("")]
		[Description("")]
		[DefaultValue(null)]
		public Image Image
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.image;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[DefaultValue(3)]
		[Description("")]
		[Category("")]
		public int VODM848009
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Category("")]
		[Description("")]
		[DefaultValue(true)]
		public bool Visible
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM830015()
		{
			this.control = VODM676880.VODM974243;
			this.enabled = true;
			this.image = null;
			this.numericValue = 3;
			this.visible = true;
		}

		private VODM676880 control;

		private bool enabled;

		private Image image;

		private int numericValue;

		private bool visible;
	}
}
