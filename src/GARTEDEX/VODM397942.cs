using System.Drawing;
using System.Windows.Forms;
using MELVIZO.VODM861179;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Layout and painter of the drag-to-dock overlay: places its three indicator
	/// panes, paints them with their pictures and targets, hit-tests them, and draws
	/// the feedback shapes the overlay asks for.
	/// </summary>
	public class VODM397942
	{
		private const int Gap = 5;

		private readonly Control owner;

		private Graphics graphics;

		public Point PkZtZWcJ3e;

		public Size VODM840079;

		/// <summary>Right, bottom and left indicator panes.</summary>
		public Pane VODM942604, VODM176105, VODM161908;

		public VODM397942(Control owner)
		{
			this.owner = owner;
			owner.Paint += OnPaint;
			VODM369951 overlay = owner as VODM369951;
			if (overlay != null)
				overlay.Layout = this;
		}

		private int PaneSize
		{
			get { return owner is VODM369951 ? ((VODM369951)owner).PaneOverlayHeight : 32; }
		}

		/// <summary>Where the pane lies in the owner.</summary>
		public Rectangle Bounds(Pane pane)
		{
			Size s = owner.ClientSize;
			int t = PaneSize, side = s.Height - 3 * Gap - t;
			switch (pane.PaneIndicator)
			{
				case Pane.Indicator.Left: return new Rectangle(Gap, Gap, t, side);
				case Pane.Indicator.Right: return new Rectangle(s.Width - Gap - t, Gap, t, side);
				default: return new Rectangle(Gap, s.Height - Gap - t, s.Width - 2 * Gap, t);
			}
		}

		private Pane[] Panes
		{
			get { return new Pane[] { VODM161908, VODM942604, VODM176105 }; }
		}

		/// <summary>The pane at the point (or null).</summary>
		public object VODM817193(Point p, bool panesOnly)
		{
			foreach (Pane pane in Panes)
				if (pane != null && Bounds(pane).Contains(p))
					return pane;
			return null;
		}

		/// <summary>Starts drawing on the owner.</summary>
		public void KDcttfkYGx()
		{
			if (graphics == null)
				graphics = owner.CreateGraphics();
		}

		/// <summary>Draws the panes as squares: a small square at each pane's centre.</summary>
		public void VODM370106(VODM861849 shape, VODM984893 pen, VODM835450 brush)
		{
			foreach (Pane pane in Panes)
				if (pane != null)
				{
					Rectangle r = Bounds(pane);
					int t = PaneSize / 2;
					graphics.DrawRectangle(pen.Pen, r.X + r.Width / 2 - t / 2, r.Y + r.Height / 2 - t / 2, t, t);
				}
		}

		/// <summary>Fills the shape: the place the content would dock to.</summary>
		public void VODM487282(VODM861849 shape, VODM984893 pen, VODM835450 brush)
		{
			if (shape.VODM947685)
				graphics.FillRectangle(brush.Brush, shape.Bounds);
			graphics.DrawRectangle(pen.Pen, shape.Bounds);
		}

		/// <summary>Outlines the shape, inset by the given width.</summary>
		public void VODM061626(VODM861849 shape, VODM984893 pen, VODM835450 brush, int inset)
		{
			Rectangle r = shape.Bounds;
			r.Inflate(-inset, -inset);
			graphics.DrawRectangle(pen.Pen, r);
		}

		private void OnPaint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			foreach (Pane pane in Panes)
			{
				if (pane == null)
					continue;
				Rectangle r = Bounds(pane);
				g.FillRectangle(Brushes.White, r);
				if (pane.Picture != null)
				{
					Rectangle part = Rectangle.Intersect(pane.PicturePart, new Rectangle(Point.Empty, pane.Picture.Size));
					g.DrawImage(pane.Picture, r, part.IsEmpty ? new Rectangle(Point.Empty, pane.Picture.Size) : part, GraphicsUnit.Pixel);
				}
				g.DrawRectangle(Pens.RoyalBlue, r);
			}
			VODM369951 overlay = owner as VODM369951;
			if (overlay == null)
				return;
			if (overlay.ShowTargets)
				foreach (VODM048171 target in overlay.Targets)
				{
					g.FillRectangle(target == overlay.HotTarget ? Brushes.Orange : Brushes.LightSteelBlue, target.VODM883075);
					g.DrawRectangle(Pens.RoyalBlue, target.VODM883075);
				}
			graphics = g;
			overlay.VODM859370();
			graphics = null;
		}
	}
}
