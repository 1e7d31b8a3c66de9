/*
 * Declares the designer-visible settings of TreeControl and an event whose handlers are kept in
 * nodeSearchMode. The static constructor runs two static setup calls before it builds the shared
 * image list kept in kiUii8tenI, so those calls come first. The setters differ in what follows the
 * store: one repaints, one reports a node change, and the rest only keep the value.
 */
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
	public partial class TreeControl : Control
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TreeControl()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
			// Built once for all instances from a single indicator image, cut into 13 by 13 pixel
			// cells.
			TreeControl.kiUii8tenI = MELVIZO.GARTEDEX.ImageHelper.CreateImageList(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_Indicators_NOMARK), new Size(13, 13), 114);
		}

		[DefaultValue(false)]
		[Category("")]
		[Description("")]
		public bool VODM514681
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return hideSelection;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Invalidate forces a repaint so the changed selection display shows at once.
				hideSelection = value; Invalidate();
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
				return checkStyle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				checkStyle = value;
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
				return nodeSpacing;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Passes null for all three arguments, so the change is reported without naming
				// any node; unlike the setters that only store, spacing needs the control to
				// react.
				nodeSpacing = value; OnNodeChanged(null, null, null);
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
				return labelProvider;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				labelProvider = value;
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
				return nodeFilter;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				nodeFilter = value;
			}
		}

		public event TreeControl.VODM431729 VODM094740
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				// Delegate.Combine builds a new multicast delegate each time; adding a null
				// handler leaves the list as it was.
				nodeSearchMode = (TreeControl.VODM431729)Delegate.Combine(nodeSearchMode, value);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				nodeSearchMode = (TreeControl.VODM431729)Delegate.Remove(nodeSearchMode, value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual string VODM370146(EventArgs e)
		{
			// The base version returns null; a derived control may override it to supply a string
			// for the given event.
			return null;
		}
	}
}
