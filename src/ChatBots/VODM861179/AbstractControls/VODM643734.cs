using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using lTXEkwKkLO1hiWNZOm;
using MELVIZO.GARTEDEX;
using MELVIZO.VODM642833;
using FENNOZA;

namespace MELVIZO.VODM861179
{
	[ToolboxItem(false)]
	public class VODM643734 : VODM912271, t893iVJNx5ZNPRqFLE, VODM219749, VODM117624
	{
		private const int	SplitterWidth		= 5;
		private const int	MinimumSpace		= 3;
		
		// Private variables
		private VODM459030	windowGroup;
		private MELVIZO.GARTEDEX.DockingWindow activeWindow;
		private DockStyle		dockStyle;
		// we reserve the containing bar for this window
		// it must be set at creation, cannot change
		private VODM485169		reservedBar;		
		private VODM092455 container;		
		private bool			allowResize		= true;

		private bool			dynamicSplitting		= true;

		private System.EventHandler	layoutChanged;
	
		protected struct VODM445645 {
			public int VODM868017;
		}
	
		public VODM643734(VODM440381 manager, CDnmDockingState state) : base(manager, state)
		{
		}

		public event System.EventHandler VODM176444 {
			add { }
			remove { }
		}

		// Called to prepare for a redock from an auto hide window or a float
		public void VODM037091(VODM481890 redock, VODM420695 VODM072372)
		{
			// Start with something simple
			if(VODM022124.Space > 0)
				VODM102290(VODM022124, VODM022124.Space+0.1M);
			else if(VODM022124.Space < 0)
				VODM102290(VODM022124, VODM022124.Space-0.1M);
			else 
			{
				foreach(DockingWindow w in VODM022124.VODM944714)
				{
					if(w.Space != 0)
					{
						VODM102290(w, w.Space + 0.1M);
						break;
					}
				}
			}
		}

		internal void MoveSplitter(VODM420695 splitter, Rectangle bounds, int position, int delta)
		{
		}

		private void GetBarStats(ref VODM643734.VODM445645[] bars, ref int totalSpace, ref int barSpace)
		{
		}

		private void SortBars(ref VODM643734.VODM445645[] bars, int end)
		{
		}

		private void UpdateWindow(DockingWindow window)
		{
		}
	
		public bool VODM303654(VODM485169 bar)
		{
			return true;
		}

		public void VODM396591(VODM485169 bar, int delta)
		{
		}

		private void AdjustNeighbours(DockingWindow window, out VODM103392 previous, out VODM103392 next, out VODM103392 remaining)
		{
			previous = VODM103392.VODM304916;
			next = VODM103392.VODM304916;
			remaining = VODM103392.VODM304916;
		}

		private void GetSplitterNeighbours(VODM153846 splitter, out VODM103392 above, out VODM103392 below, out VODM103392 left, out VODM103392 right, out VODM103392 remaining)
		{
			above = VODM103392.VODM304916;
			below = VODM103392.VODM304916;
			left = VODM103392.VODM304916;
			right = VODM103392.VODM304916;
			remaining = VODM103392.VODM304916;
		}

		private void AttachGroup(VODM092455 host, VODM459030 group, bool visible)
		{
		}
		
		public bool VODM163064()
		{
			return true;
		}

		public bool VODM960080(DockingWindow w)
		{
			return true;
		}

		public void VODM010221(DockingWindow w)
		{
		}
		
		public void VODM102290(DockingWindow w, decimal newSpace)
		{
		}

		private void SetWindowSpace(DockingWindow window, int space)
		{
		}
		
		private bool IsSideDock(DockStyle dock)
		{
			return true;
		}
		
		protected override void OnDockChanged(EventArgs e)
		{
		}
		
		protected virtual void VODM733501(EventArgs e)
		{
		}

		protected override void OnResize(EventArgs e)
		{
		}

		protected override void VODM803808(int index, object value)
		{
			
		}
		
		protected override void VODM515669(int index, object value)
		{
			
		}

		protected override void VODM746219(int index, object value)
		{
		}
		
		protected override void VODM904600()
		{
		}

		public override void VODM084256(MELVIZO.GARTEDEX.VODM199689 name, object value)
		{
		}
		
		public override CDnmRestore VODM816227(DockingWindow w, object child, CDnmRestore childRestore)
		{			
			return null;
		}
		
		private decimal ToSpace(int size, decimal total)
		{
			return 0M;
		}
	
		public override void VODM320357()
		{
		}

		private void SetChildPosition(DockingWindow window)
		{
		}
	
		private void UpdateLayout()
		{
		}

		private void LayoutBars(ref VODM643734.VODM445645[] bars, Rectangle bounds, int barSpace)
		{
		}

		private void ValidateBounds(ref Rectangle bounds)
		{
		}

		public void VODM337090()
		{
		}

		public bool VODM234649(VODM485169 bar, ref Rectangle screenBoundary)
		{
			return true;
		}

		public void VODM424248()
		{
		}

		public Color VODM209018 
		{
			get { return Color.Empty; }
		}
		public VODM459030 VODM022124 
		{
			get { return windowGroup; }
			set { }
		}

		public override DockStyle Dock 
		{
			get { return dockStyle; }
			set { }
		}

		public override int VODM911571 
		{ 
			get { return 0; }
		}

		public override int VODM608352
		{
			get { return 0; }
		}

		public Color VODM023229
		{ 
			get { return Color.Empty; }
		}

		public int VODM798423
		{ 
			get { return 0; }
		}
		
		public override CDnmDockingState VODM002916
		{
			set { }
		}

		public VODM092455 Style 
		{
			get { return container; }
		}
	}
}
