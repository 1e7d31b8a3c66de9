using System.Drawing;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// An indicator pane of the drag-to-dock overlay (left, right or bottom strip).
	/// </summary>
	public class Pane
	{
		/// <summary>Target chosen by the drag.</summary>
		public enum Best
		{
			Undecided,
			TopLeft,
			TopRight,
			BottomLeft,
			BottomRight
		}

		/// <summary>Which strip a pane is.</summary>
		public enum Indicator
		{
			Left,
			Right,
			Bottom
		}

		public readonly int X, Y, LeftMargin, TopMargin, Length;

		public readonly VODM153846 Content;

		/// <summary>The strip this pane is.</summary>
		public Indicator PaneIndicator;

		/// <summary>The picture shown on the pane, and the part of it shown.</summary>
		public Image Picture;

		public Rectangle PicturePart;

		public Pane(int x, int y, int leftMargin, int topMargin, int length, VODM153846 content)
		{
			X = x;
			Y = y;
			LeftMargin = leftMargin;
			TopMargin = topMargin;
			Length = length;
			Content = content;
		}
	}

	/// <summary>
	/// A target square of the overlay: its bounds, the target it stands for and its shape.
	/// </summary>
	public class VODM048171
	{
		public readonly Rectangle VODM883075;

		public readonly Pane.Best VODM025408;

		public readonly VODM861849 VODM569516 = new VODM861849();

		public readonly VODM733412 Owner;

		public VODM048171(Rectangle bounds, Pane.Best best, VODM733412 owner)
		{
			VODM883075 = bounds;
			VODM025408 = best;
			Owner = owner;
			VODM569516.VODM080902(bounds.X, bounds.Y, bounds.Width, bounds.Height);
		}
	}

	/// <summary>
	/// A hot-zone shape: a rectangle that the drag feedback draws and hit-tests.
	/// </summary>
	public class VODM861849
	{
		private Rectangle _bounds;

		/// <summary>Filled when drawn.</summary>
		public bool VODM947685;

		/// <summary>Drawn as an outline only.</summary>
		public bool VODM587718;

		public void VODM080902(int x, int y, int width, int height)
		{
			_bounds = new Rectangle(x, y, width, height);
		}

		public Rectangle Bounds
		{
			get { return _bounds; }
		}

		public int Left
		{
			get { return _bounds.Left; }
		}

		public int Top
		{
			get { return _bounds.Top; }
		}

		/// <summary>Whether the point lies in the shape.</summary>
		public bool VODM246196(Point p)
		{
			return _bounds.Contains(p);
		}

		/// <summary>Whether the drag at this screen point is over the zone.</summary>
		public virtual bool VODM792872(Point screenPos, VODM481890 parent)
		{
			return parent != null && _bounds.Contains(parent.PointToClient(screenPos));
		}

		/// <summary>Draws the zone's feedback in the rectangle.</summary>
		public virtual void VODM548608(MELVIZO.GARTEDEX.VODM397942 dragFeedback, Rectangle rect)
		{
			VODM080902(rect.X, rect.Y, rect.Width, rect.Height);
		}
	}

	/// <summary>A pen of the drag feedback.</summary>
	public class VODM984893
	{
		public readonly Pen Pen;

		public VODM984893(Color color, int width)
		{
			Pen = new Pen(color, width);
		}

		public void VODM033495()
		{
			Pen.Dispose();
		}
	}

	/// <summary>A brush of the drag feedback.</summary>
	public class VODM835450
	{
		public Brush Brush;

		public void VODM033495()
		{
			if (Brush != null)
				Brush.Dispose();
		}
	}

	/// <summary>A solid brush of the drag feedback.</summary>
	public class VODM948330 : VODM835450
	{
		public VODM948330(Color color)
		{
			Brush = new SolidBrush(color);
		}
	}
}

namespace MELVIZO.VODM861179.VODM622797
{
	/// <summary>Colours of the drag feedback.</summary>
	public static class VODM622797
	{
		public static readonly Color VODM342675 = Color.RoyalBlue;

		public static readonly Color VODM060429 = Color.FromArgb(96, Color.RoyalBlue);
	}
}
