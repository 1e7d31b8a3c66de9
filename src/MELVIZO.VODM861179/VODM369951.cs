using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// Drag-to-dock overlay: laid over the host form while a content or window is
	/// dragged, it follows the drag source's mouse, shows the indicator panes and
	/// targets, and on mouse-up lets the subclass dock to the target chosen.
	/// </summary>
	public class VODM369951 : VODM481890
	{
		/// <summary>What is dragged: a window, a floating form, or a content in its own window.</summary>
		public class VODM800522
		{
			public static readonly VODM800522 VODM195310 = new VODM800522(null);

			public static readonly VODM800522 VODM989113 = new VODM800522(null);

			public readonly VODM511261 VODM_VdZtHLwaW;

			public VODM800522(VODM511261 window)
			{
				VODM_VdZtHLwaW = window;
			}
		}

		/// <summary>Pictures of the indicator panes (plain placeholders: normal and highlighted).</summary>
		public class ImageSet
		{
			private readonly Image _normal;

			private readonly Image _hot;

			public ImageSet(Image normal, Image hot)
			{
				_normal = normal;
				_hot = hot;
			}

			public Image EndsRight { get { return _normal; } }
			public Image FCHjAs2b5i3SdfZrT3 { get { return _normal; } }
			public Image rgA2tNtSNhuSaqiv2R { get { return _normal; } }
			public Image ts0uZq2hB0RsOmsrEc { get { return _normal; } }
			public Image KnfXvEoZw3fSscZbExs { get { return _hot; } }
			public Image CTVgoWB9nT { get { return _normal; } }
			public Image a0ImOj72DB { get { return _normal; } }
			public Image OmQQdRpvE { get { return _hot; } }
		}

		protected bool squares;
		protected Control callingControl;
		protected Point offset;
		protected VODM153846 c;
		protected VODM511261 positionAllWindowTo;
		protected VODM389418 defaultFloatings;
		protected VODM440381 currentDM;
		protected VODM800522 VODM100357;
		protected Rectangle overallRect;
		protected internal int PaneOverlayHeight = 32;
		protected VODM048171 targetMouseOver;
		protected VODM124844 VODM849930;
		protected int VODM_eQMtZcbLLWHcbB = 1;
		protected ArrayList VODM827614 = new ArrayList();
		protected ArrayList VODM715546 = new ArrayList();

		protected Image OkUtWcsktV, ycaH7MOoCO, hcN3PMRzS0, OfookYJUD1, eLN65inWB, L8i00mazO, wmzn0aaZ, XOcdXBNX, LG8wL2pAyG, U0Ow1qfuL;
		protected ImageSet buH2, VODM784031, FL9HC5EQ, APpCSUEi, Z9qC6ii4e;

		internal VODM397942 Layout;
		internal bool ShowTargets;
		private Pane _overPane;

		public VODM369951()
		{
			Visible = false;
			BackColor = SystemColors.AppWorkspace;
			DoubleBuffered = true;
			Image normal = Picture(Color.LightSteelBlue), hot = Picture(Color.Orange);
			OkUtWcsktV = ycaH7MOoCO = hcN3PMRzS0 = OfookYJUD1 = eLN65inWB = L8i00mazO = wmzn0aaZ = XOcdXBNX = LG8wL2pAyG = normal;
			U0Ow1qfuL = hot;
			buH2 = VODM784031 = FL9HC5EQ = APpCSUEi = Z9qC6ii4e = new ImageSet(normal, hot);
			MouseMove += delegate(object sender, MouseEventArgs e) { OnMouseMove(e); };
			MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
		}

		private static Image Picture(Color color)
		{
			Bitmap image = new Bitmap(8, 8);
			using (Graphics g = Graphics.FromImage(image))
				g.Clear(color);
			return image;
		}

		/// <summary>The content being dragged or registered.</summary>
		public VODM153846 VODM153846
		{
			get { return c; }
		}

		/// <summary>The content of the redocker last registered with the dock manager.</summary>
		protected VODM153846 VODM0rorQ2w1HM
		{
			get { return currentDM != null && currentDM.VODM051172 != null ? currentDM.VODM051172.c : null; }
		}

		protected Size VODM015372
		{
			get { return Size; }
		}

		/// <summary>Lays the overlay over the drag source's form, builds it and follows the source's mouse.</summary>
		internal VODM369951 Construct(bool squares, Control callingControl, VODM800522 source, VODM153846 c, VODM511261 wc, VODM389418 ff, VODM440381 dm, Point offset)
		{
			this.callingControl = callingControl;
			this.c = c;
			this.currentDM = dm;
			Form host = callingControl != null ? callingControl.FindForm() : (dm != null ? dm.VODM072114 : null);
			if (host != null)
			{
				Size = host.ClientSize;
				host.Controls.Add(this);
			}
			overallRect = new Rectangle(Point.Empty, Size);
			InternalConstruct(squares, callingControl, source, c, wc, ff, dm, offset);
			PlaceTargets();
			if (callingControl != null)
			{
				callingControl.MouseMove += OnSourceMouseMove;
				callingControl.MouseUp += OnSourceMouseUp;
			}
			return this;
		}

		protected virtual void InternalConstruct(bool squares, Control callingControl, VODM800522 source, VODM153846 c, VODM511261 wc, VODM389418 ff, VODM440381 dm, Point offset)
		{
		}

		private void PlaceTargets()
		{
			int t = PaneOverlayHeight, x = Width / 2, y = Height / 2;
			VODM733412 owner = this as VODM733412;
			VODM827614.Clear();
			VODM827614.Add(new VODM048171(new Rectangle(x - t - 2, y - t - 2, t, t), Pane.Best.TopLeft, owner));
			VODM827614.Add(new VODM048171(new Rectangle(x + 2, y - t - 2, t, t), Pane.Best.TopRight, owner));
			VODM827614.Add(new VODM048171(new Rectangle(x - t - 2, y + 2, t, t), Pane.Best.BottomLeft, owner));
			VODM827614.Add(new VODM048171(new Rectangle(x + 2, y + 2, t, t), Pane.Best.BottomRight, owner));
		}

		private MouseEventArgs FromSource(MouseEventArgs e)
		{
			Point p = PointToClient(callingControl.PointToScreen(e.Location));
			return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
		}

		private void OnSourceMouseMove(object sender, MouseEventArgs e)
		{
			OnMouseMove(FromSource(e));
		}

		private void OnSourceMouseUp(object sender, MouseEventArgs e)
		{
			OnMouseUp(FromSource(e));
		}

		/// <summary>The target chosen: a corner target, else the pane under the mouse.</summary>
		protected Pane.Best VODM666215()
		{
			if (targetMouseOver != null)
				return targetMouseOver.VODM025408;
			if (_overPane == null)
				return Pane.Best.Undecided;
			switch (_overPane.PaneIndicator)
			{
				case Pane.Indicator.Left: return Pane.Best.TopLeft;
				case Pane.Indicator.Right: return Pane.Best.TopRight;
				default: return Pane.Best.BottomLeft;
			}
		}

		/// <summary>Shows the part (x, y, width, height) of the image on the pane.</summary>
		protected void VODM078236(Image image, Pane pane, int x, int y, int width, int height)
		{
			pane.Picture = image;
			pane.PicturePart = new Rectangle(x, y, width, height);
			Invalidate();
		}

		/// <summary>Whether the corner targets show.</summary>
		protected void VODM461924(bool show)
		{
			ShowTargets = show;
		}

		/// <summary>Draws a target as hot (state 1) or normal.</summary>
		protected void VODM072832(int state, Rectangle bounds, Pane.Best best, bool refresh)
		{
			using (Graphics g = CreateGraphics())
				g.FillRectangle(state != 0 ? Brushes.Orange : Brushes.LightSteelBlue, bounds);
		}

		internal VODM048171 HotTarget
		{
			get { return targetMouseOver; }
		}

		internal IEnumerable Targets
		{
			get { return VODM827614; }
		}

		public override void OnMouseMove(MouseEventArgs e)
		{
			if (!Visible)
			{
				Visible = true;
				BringToFront();
			}
			targetMouseOver = null;
			if (ShowTargets)
				foreach (VODM048171 target in VODM827614)
					if (target.VODM883075.Contains(e.Location))
						targetMouseOver = target;
			_overPane = Layout != null ? Layout.VODM817193(e.Location, true) as Pane : null;
			VODM761451(e);
			Invalidate();
		}

		/// <summary>Ends the drag; true when it is cancelled (released outside, or over nothing the source cannot place).</summary>
		public override bool OnMouseUp(MouseEventArgs e)
		{
			bool cancelled = !ClientRectangle.Contains(e.Location) ||
				(targetMouseOver == null && _overPane == null && !(callingControl is IMdiPane) && !(callingControl is ContentManager.IControlEx));
			if (callingControl != null)
			{
				callingControl.MouseMove -= OnSourceMouseMove;
				callingControl.MouseUp -= OnSourceMouseUp;
			}
			Visible = false;
			if (Parent != null)
				Parent.Controls.Remove(this);
			return cancelled;
		}
	}
}
