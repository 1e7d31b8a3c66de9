using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using rtMow7RxYAdnAesYLHp;
using IXVOZO;
using MELVIZO;
using MELVIZO.GARTEDEX;
using sudGnjR4vVC50YZvnmj;

namespace MELVIZO.VODM642833
{
	public partial class VODM402224 : Control
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static VODM402224()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
			VODM402224.kiUii8tenI = MELVIZO.GARTEDEX.VODM910467.VODM122708(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Indicators_NOMARK), new Size(13, 13), 114);
		}

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM514681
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

		[Description("")]
		[Category("")]
		[DefaultValue(typeof(VODM042892), "")]
		public VODM042892 VODM042892
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return h.fieldimpl78;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[DefaultValue(0)]
		[Description("")]
		[Category("")]
		public int VODM464173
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

		[DefaultValue(typeof(VODM518115), "")]
		[Description("")]
		[Category("")]
		public VODM518115 VODM968677
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return h.fieldimpl74;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Category("")]
		[DefaultValue(typeof(VODM985997), "")]
		[Description("")]
		public VODM985997 VODM985997
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return h.fieldimpl79;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public event VODM402224.VODM431729 VODM094740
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
		protected virtual string VODM370146(EventArgs e)
		{
			return null;
		}
	}
}
