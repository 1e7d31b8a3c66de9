/*
 * VODM733412 is a docking overlay drawn on a VODM397942 layout. InternalConstruct stores the drag
 * context, places the control at the given offset and sets up three indicator panes with their
 * filler placements. VODM859370 draws the background shape and the single corner square chosen by
 * VODM666215. Mouse handling moves panes while the left button is held and docks on release. Most
 * coordinates are multiples of Gap. The layout property and the context fields are assigned only
 * in InternalConstruct, so it must run before VODM859370 and the mouse handlers use them.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Collections;

namespace MELVIZO.VODM861179
{
	public class VODM733412 : VODM369951
	{
		/// <summary>
		/// One shape object is reused for every figure drawn in VODM859370, and its rectangle is
		/// reset with VODM080902 before each draw that needs a position.
		/// </summary>
		private VODM861849 shape;
		private MELVIZO.GARTEDEX.VODM397942 layout;
		protected MELVIZO.GARTEDEX.VODM397942 VODM397942
		{ 
			get { return this.layout; } 
			set { this.layout = value; }
		}

		private const int Gap = 5;
		private const int Spacing = 2;

		private VODM420695 lastTarget = null;

		public override void VODM859370()
		{
			base.VODM859370();
			
			this.VODM397942.KDcttfkYGx();

			this.shape = new VODM861849();
			this.shape.VODM947685 = true;
			this.shape.VODM587718 = false;

			VODM984893 drawPen = new VODM984893(VODM622797.VODM622797.VODM342675, 1);
			VODM835450 drawBrush = new VODM948330(VODM622797.VODM622797.VODM060429);

			if (this.squares)
			{
				this.VODM397942.VODM370106(this.shape, drawPen, drawBrush);
			}
			else
			{
				// This is an inset rectangle at x = 2*Gap-1 = 9 whose width and height shrink by
				// 3*Gap = 15. For example, a 200x120 overall area gives (9, 0, 185, 105).
				this.shape.VODM080902(Gap + Gap - 1, 0, this.overallRect.Width - (Gap*3), this.overallRect.Height - (Gap * 3));
				this.VODM397942.VODM061626(this.shape, drawPen, drawBrush, 0);
			}

			Debug.Assert(callingControl != null);

			// At most one corner square is added, chosen by VODM666215. Any other value, such as
			// Undecided, draws nothing more.
			switch (this.VODM666215())
			{
				case Pane.Best.TopLeft:
					// The top-left square is a third of PaneOverlayHeight, while the other three
					// corners use the full height. With a height of 30 it is 10x10 at (5, 0).
					int i = PaneOverlayHeight /3 ;
					this.shape.VODM080902(Gap, 0, i, i);
					this.VODM397942.VODM487282(this.shape, drawPen, drawBrush);
					break;
				case Pane.Best.TopRight:
					// x reduces to Width - Gap - PaneOverlayHeight. Width 200 and height 30 give
					// 200 - 15 - 30 + 10 = 165, so the square ends 5 pixels from the right edge.
					this.shape.VODM080902(this.overallRect.Width-(Gap*3)-PaneOverlayHeight + (Gap * 2), 0, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM397942.VODM487282(this.shape, drawPen, drawBrush);
					break;
				case Pane.Best.BottomLeft:
					this.shape.VODM080902(Gap, this.overallRect.Height- PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM397942.VODM487282(this.shape, drawPen, drawBrush);
					break;
				case Pane.Best.BottomRight:
					this.shape.VODM080902(this.overallRect.Width-(Gap*3)-PaneOverlayHeight + (Gap * 2), this.overallRect.Height-PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM397942.VODM487282(this.shape, drawPen, drawBrush);
					break;
			}
			
			// VODM033495 is called on the pen and the brush only after every draw call above has
			// used them.
			drawPen.VODM033495();
			drawBrush.VODM033495();

		}


		public override bool VODM973790(MouseEventArgs e)
		{
			// Always returns false, whatever the event.
			return false;
		}

		private void DockToTarget()
		{
			// This uses the same VODM666215 result as VODM859370, so the corner drawn there
			// decides the docking here. TopLeft maps to DockLeft, TopRight to DockRight,
			// BottomLeft to DockBottom and BottomRight to DockTop.
			switch (this.VODM666215())
			{
				// With no corner chosen, the style comes from the calling control. An IMdiPane
				// gets it through c.VODM892926 from its VODM183261 and VODM849930. Any other
				// control is cast to ContentManager.IControlEx and passed to VODM453106, and that
				// cast throws InvalidCastException if the control implements neither interface.
				case Pane.Best.Undecided:
					if (this.callingControl is IMdiPane)
					{
						IMdiPane ipane = (IMdiPane) this.callingControl;
						c.VODM004767(c.VODM892926(ipane.VODM183261, this.VODM849930), this.targetMouseOver, true);
					}
					else 
						c.VODM453106(((ContentManager.IControlEx)this.callingControl).VODM847267, this.targetMouseOver, ((ContentManager.IControlEx)this.callingControl).VODM282924);
				break;
				case Pane.Best.TopLeft:
					c.VODM004767(FENNOZA.VODM092455.DockLeft, this.targetMouseOver, true);
					break;
				case Pane.Best.TopRight:
					c.VODM004767(FENNOZA.VODM092455.DockRight, this.targetMouseOver, true);
					break;
				case Pane.Best.BottomLeft:
					c.VODM004767(FENNOZA.VODM092455.DockBottom, this.targetMouseOver, true);
					break;
				case Pane.Best.BottomRight:
					c.VODM004767(FENNOZA.VODM092455.DockTop, this.targetMouseOver, true);
					break;

			}
		}

		private void AddBottomRightTarget(ArrayList targets, Rectangle bounds, int leftOffset, int bottomOffset)
		{
			// The square is PaneOverlayHeight wide. It sits 3*Gap right of bounds.Left plus
			// leftOffset, and 3*Gap plus bottomOffset above the bottom. Bounds (0,0,200,300),
			// offsets 0 and a height of 30 give (15, 255, 30, 30).
			targets.Add(new VODM048171(new Rectangle(
				bounds.Left+leftOffset+Gap+Gap+Gap,bounds.Top+bounds.Height-(Gap*3)-bottomOffset-PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight), Pane.Best.BottomRight, this));
		}

		private void HighlightTargets(ArrayList targets, int state)
		{
			// Calls VODM072832 for each target in list order, passing state, the target's
			// VODM883075 and VODM025408, and always false.
			for (int i=0; i<targets.Count; i++)
			{
				VODM048171 target = (VODM048171) targets[i];
				this.VODM072832(state, target.VODM883075, target.VODM025408, false);
			}
		}

		/// <summary>
		/// Shrinks every rectangle in VODM827614 and VODM715546 to zero size and moves its corner
		/// by half of size. A 30x20 size turns (15, 255) into (30, 265) with width and height 0.
		/// </summary>
		private void CollapseTargets(Size size)
		{
			for (int i=0; i<this.VODM827614.Count; i++)
			{
				VODM048171 target = (VODM048171) this.VODM827614[i];
				target.VODM569516.VODM080902(
					target.VODM569516.Left+(size.Width/2),
					target.VODM569516.Top+(size.Height/2),0,0);
			}
			for (int i=0; i<this.VODM715546.Count; i++)
			{
				VODM048171 target = (VODM048171) this.VODM715546[i];
				target.VODM569516.VODM080902(
					target.VODM569516.Left+(size.Width/2),
					target.VODM569516.Top+(size.Height/2),0,0);
			}
		}

		private void AddBottomLeftTarget(ArrayList targets, Rectangle bounds, int leftOffset, int bottomOffset)
		{
			// This target is shifted right by a third of PaneOverlayHeight and raised by only two
			// thirds of it, unlike the bottom-right target. With a height of 30 and the bounds
			// above, it gives (25, 265, 30, 30).
			targets.Add(new VODM048171(new Rectangle(
				bounds.Left+leftOffset+PaneOverlayHeight / 3 +Gap+Gap+Gap,bounds.Top+bounds.Height-(Gap*3)-bottomOffset-(PaneOverlayHeight*2/3), PaneOverlayHeight, PaneOverlayHeight), Pane.Best.BottomLeft, this));
		}

		private void AddTopLeftTarget(ArrayList targets, Rectangle bounds, int leftOffset, int topOffset)
		{
			// A third-size square 3*Gap from the left and 2*Gap below bounds.Top. A height of 30
			// gives (15, 10, 10, 10).
			targets.Add(new VODM048171(new Rectangle(
				bounds.Left+leftOffset+Gap+Gap+Gap,bounds.Top+Gap+Gap, PaneOverlayHeight / 3, PaneOverlayHeight / 3), Pane.Best.TopLeft, this));
		}

		private void AddTopRightTarget(ArrayList targets, Rectangle bounds, int leftOffset, int topOffset)
		{
			// Sits a third of PaneOverlayHeight below the top-left target's top, but at full size.
			// A height of 30 gives (15, 20, 30, 30).
			targets.Add(new VODM048171(new Rectangle(
				bounds.Left+leftOffset+Gap+Gap+Gap,bounds.Top+Gap+Gap+PaneOverlayHeight/3, PaneOverlayHeight, PaneOverlayHeight), Pane.Best.TopRight, this));
		}

		protected override void InternalConstruct(Boolean squares, Control callingControl, VODM800522 source, VODM153846 c, VODM511261 wc, VODM389418 ff, VODM440381 dm, Point offset)
		{
			// Only these two exact types are expected here, and Debug.Assert takes effect only in
			// debug builds.
			Debug.Assert(this.GetType() == typeof(VODM733412) || this.GetType() == typeof(VODM897609));
			// The MDI checks apply only to subclasses. For an IMdiPane caller, construction
			// continues only when both the form test and the VODM022363/VODM249765 test pass.
			// Otherwise the method returns before any field below is assigned.
			if (this.GetType() != typeof(VODM733412))
			{
				if (callingControl != null && callingControl is IMdiPane)
				{
					if ((FindForm().FindForm()==FindForm() || FindForm().FindForm()==wc.VODM727277.VODM072114) &&
						(!((IMdiPane)callingControl).VODM022363 || ((IMdiPane)callingControl).VODM249765==wc.VODM727277))
					{
						// do nothing..
					}
					else
						return;
				}
			}

			this.squares = squares;
			this.VODM100357 = source;
			this.callingControl = callingControl;
			this.offset = offset;
			this.c = c;

			this.positionAllWindowTo = wc;
			this.defaultFloatings = ff;
			this.currentDM = dm;

			// Each construction creates a new layout that starts at the origin with the control's
			// current Size. Bounds then moves the control to offset, keeping that size.
			this.VODM397942 = new MELVIZO.GARTEDEX.VODM397942(this);
			this.VODM397942.PkZtZWcJ3e= new Point(0,0);
			this.VODM397942.VODM840079 = this.Size;
			this.Bounds = new Rectangle((int)this.offset.X,(int)this.offset.Y,(int)this.VODM397942.VODM840079.Width,(int)this.VODM397942.VODM840079.Height);

			// The three panes are tagged Right, Bottom and Left through PaneIndicator, which
			// OnMouseMove reads from hit-test results. Their extents are Size less 2*Gap.
			this.VODM397942.VODM942604 = new Pane(PaneOverlayHeight, 0, 0, (Gap*2)+PaneOverlayHeight, this.Size.Height-(Gap*2)-(0), this.c);
			this.VODM397942.VODM942604.PaneIndicator = Pane.Indicator.Right;

			this.VODM397942.VODM176105 = new Pane(0, 0, (Gap*2), (Gap*2)+PaneOverlayHeight, 
				this.Size.Width-(Gap*2)-(0), this.c);
			this.VODM397942.VODM176105.PaneIndicator = Pane.Indicator.Bottom;

			this.VODM397942.VODM161908 = new Pane(0, 0, (Gap*2)+PaneOverlayHeight, 0, 
				this.Size.Height-(Gap*2)-(0),
				this.c);
			this.VODM397942.VODM161908.PaneIndicator = Pane.Indicator.Left;

			// This is the room left for a filler after two 2*Gap margins and one overlay. A height
			// of 300 with a height of 30 gives 300 - 10 - 10 - 30 = 250.
			int fillerHeight = this.Size.Height-(Gap*2)-(Gap*2)-PaneOverlayHeight;
			int fillerWidth = this.Size.Width-(Gap*2)-(Gap*2)-PaneOverlayHeight;

			// Either source value, or the VODM849930 value, selects this setup. Anything else
			// takes the else branch, which uses zero offsets and calls VODM461924 only once.
			if (source == VODM800522.VODM195310 ||
				this.VODM849930 == VODM124844.VODM663640 ||
				source == VODM800522.VODM989113)
			{
				this.VODM078236(this.OkUtWcsktV, this.VODM397942.VODM942604, 0, Gap, PaneOverlayHeight, fillerHeight);
				this.VODM078236(this.buH2.EndsRight, this.VODM397942.VODM176105, 100, Gap, fillerWidth, PaneOverlayHeight);
				this.VODM078236(this.VODM784031.FCHjAs2b5i3SdfZrT3, this.VODM397942.VODM161908, 0, Gap, PaneOverlayHeight, fillerHeight);

				// VODM461924 runs with squares before the extra placements and with its inverse at
				// the end of this branch.
				this.VODM461924(this.squares);

				// (Gap*3)/2 is the integer 7, so a 400-wide client area compares 353 with
				// VODM015372.Width. The second set of placements is added only when that width is
				// larger.
				if (this.FindForm().ClientRectangle.Width-40-(Gap*3)/2 < this.VODM015372.Width)
				{
					this.VODM078236(this.ycaH7MOoCO, this.VODM397942.VODM942604, fillerHeight, 0, PaneOverlayHeight, fillerHeight);
					this.VODM078236(this.FL9HC5EQ.CTVgoWB9nT, this.VODM397942.VODM176105, Gap, 100, fillerWidth, PaneOverlayHeight);
					this.VODM078236(this.VODM784031.rgA2tNtSNhuSaqiv2R, this.VODM397942.VODM161908, fillerHeight, 0, PaneOverlayHeight, fillerHeight);
				}

				// Both sets place squares of PaneOverlayHeight on every side. The first set needs
				// an IMdiPane caller and both wc checks true. The second is used otherwise, unless
				// VODM849930 equals VODM965724, in which case neither set is added.
				if ((this.callingControl is IMdiPane && wc.VODM250322.VODM108150() && wc.VODM873725.VODM108150()))
				{
					this.VODM078236(this.hcN3PMRzS0, this.VODM397942.VODM942604, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM078236(this.OfookYJUD1, this.VODM397942.VODM176105, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM078236(this.eLN65inWB, this.VODM397942.VODM161908, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
				}
				else if (this.VODM849930 != VODM124844.VODM965724)
				{
					this.VODM078236(this.L8i00mazO, this.VODM397942.VODM942604, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM078236(this.wmzn0aaZ, this.VODM397942.VODM176105, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
					this.VODM078236(this.XOcdXBNX, this.VODM397942.VODM161908, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight, PaneOverlayHeight);
				}

				this.VODM461924(!this.squares);

			}
			else
			{

				this.VODM078236(this.LG8wL2pAyG, this.VODM397942.VODM942604, 0, 0, PaneOverlayHeight, fillerHeight);
				this.VODM078236(this.APpCSUEi.a0ImOj72DB, this.VODM397942.VODM176105, 0, 0, fillerWidth, PaneOverlayHeight);
				this.VODM078236(this.VODM784031.ts0uZq2hB0RsOmsrEc, this.VODM397942.VODM161908, 0, 0, PaneOverlayHeight, fillerHeight);

				this.VODM461924(this.squares);

				// Same width test as in the first branch.
				if (this.FindForm().ClientRectangle.Width-40-(Gap*3)/2 < this.VODM015372.Width)
				{
					this.VODM078236(this.U0Ow1qfuL, this.VODM397942.VODM942604, fillerHeight, 0, PaneOverlayHeight, fillerHeight);
					this.VODM078236(this.Z9qC6ii4e.OmQQdRpvE, this.VODM397942.VODM176105, 0, 0, fillerWidth, PaneOverlayHeight);
					this.VODM078236(this.VODM784031.KnfXvEoZw3fSscZbExs, this.VODM397942.VODM161908, fillerHeight, 0, PaneOverlayHeight, fillerHeight);
				}
			}

		}

		public override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
			
			// Reacts only while the left button is held. Movement with other buttons goes only to
			// the base handler.
			if ((e.Button & MouseButtons.Left)!=0)
			{
				// A null hit-test result gives a null target, and the switch below then matches no
				// case. A non-Pane result throws InvalidCastException at this cast.
				Pane target = (Pane) this.VODM397942.VODM817193(new Point(e.X, e.Y), true);
			switch (target?.PaneIndicator)
			{
				// Each indicator re-places its pane's filler so that it spans the overall
				// rectangle less one PaneOverlayHeight.
				case Pane.Indicator.Left:
					this.VODM078236(this.VODM784031.KnfXvEoZw3fSscZbExs, this.VODM397942.VODM161908, 0, 0, PaneOverlayHeight, this.overallRect.Height-PaneOverlayHeight);
					break;
				case Pane.Indicator.Bottom:
					this.VODM078236(this.Z9qC6ii4e.OmQQdRpvE, this.VODM397942.VODM176105, 0, 0, this.overallRect.Width-PaneOverlayHeight, PaneOverlayHeight);
					break;
				case Pane.Indicator.Right:
					this.VODM078236(this.U0Ow1qfuL, this.VODM397942.VODM942604, this.overallRect.Height-PaneOverlayHeight, 0, PaneOverlayHeight, this.overallRect.Height-PaneOverlayHeight);
					break;
			}
		}
		}

		public override bool OnMouseUp(MouseEventArgs e)
		{
			// Docking is skipped when the base handles the release, and the method returns true
			// either way.
			bool b = base.OnMouseUp (e);
			
			if (b)
			{
				return true;
			}
			
			this.DockToTarget();
			return true;
		}

		public override void VODM761451(MouseEventArgs e)
		{
			// Only resets the cursor and does not read the event data.
			this.Cursor = Cursors.Default;
		}
	}
}
