using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIZO.GARTEDEX;
using MELVIZO.VODM642833;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// Caption bar of a docking window: paints the title (hot-tracked under the
	/// mouse), holds the window's buttons and closes the window with its close
	/// button. Subclasses create their buttons and choose their look.
	/// </summary>
	public class VODM987378 : Control
	{
		/// <summary>The title's text bounds (mutable edges).</summary>
		public struct TextBounds
		{
			public int Left, Top, Right, Bottom;
		}

		/// <summary>Layout of the caption's text.</summary>
		public class TextLayout
		{
			public TextBounds VODM396083;
		}

		/// <summary>The caption's other parts.</summary>
		public class CaptionParts
		{
			/// <summary>Tab control of the window, whose own buttons the caption hides.</summary>
			public VODM292764 VODM078281;
		}

		/// <summary>Font of a docking state.</summary>
		public class CaptionMetrics
		{
			public Font VODM273279;
		}

		private DockingWindow _window;

		protected VODM335567 VODM404522;
		protected Control VODM572787 = new Control();
		protected Control VODM656319 = new Control();
		protected VODM335567 VODM450512 = new VODM335567();
		protected VODM764872 VODM047655 = new VODM764872();
		protected TextLayout VODM280024 = new TextLayout();
		protected CaptionParts VODM234477 = new CaptionParts();
		protected VODM440381 VODM004503;
		protected bool VODM621992;
		protected bool VODM380782;
		protected Font _normalFont, _boldFont, _captionShortFont;
		protected Color CloseButtonColor, CloseButtonHighlightColor;
		protected string VODM579023 = "";
		protected string VODM015728 = "";

		public VODM987378()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			Height = 20;
			VODM004503 = new VODM440381(null);
			VODM047655.VODM023401();
			VODM047655.Dock = DockStyle.Right;
			VODM047655.VODM707831(Button_Click);
			Controls.Add(VODM047655);
			VODM117828();
			VODM630960();
			VODM387579();
			VODM456381();
		}

		/// <summary>The window the caption belongs to.</summary>
		public DockingWindow VODM768579
		{
			get { return _window; }
			set { _window = value; }
		}

		public virtual void VODM023401(DockingWindow parent)
		{
			VODM768579 = parent;
		}

		/// <summary>Sets the title; an empty one hides it.</summary>
		public virtual void VODM124809(string title)
		{
			VODM579023 = title ?? "";
			Invalidate();
		}

		protected virtual void VODM536717()
		{
		}

		/// <summary>Creates the button bar.</summary>
		protected virtual void VODM117828()
		{
			VODM404522 = new VODM335567();
			VODM667221();
		}

		/// <summary>Sets up fonts, colours and layout.</summary>
		protected virtual void VODM630960()
		{
			VODM104148();
			VODM096214();
			VODM379176();
		}

		protected virtual void VODM960208()
		{
		}

		public virtual void VODM626396(CDnmDockingState newState)
		{
			Invalidate();
		}

		public virtual void VODM084256(VODM199689 name, object value)
		{
			if (name == VODM199689.VODM507664)
				VODM500050();
		}

		/// <summary>Lays out the title text between the edges and the close button.</summary>
		protected virtual void VODM456381()
		{
			VODM280024.VODM396083.Left = 4;
			VODM280024.VODM396083.Top = 0;
			VODM280024.VODM396083.Right = Width;
			VODM280024.VODM396083.Bottom = Height;
			VODM450512.VODM021017.VODM080902(0, 0, Width - VODM047655.Width, Height);
		}

		public virtual void VODM922213(DockingWindow parent)
		{
			VODM768579 = parent;
		}

		/// <summary>Applies the manager's colour scheme.</summary>
		protected virtual void VODM500050()
		{
			VODM387579();
			Invalidate();
		}

		/// <summary>Sets the colours of the caption and its buttons.</summary>
		protected virtual void VODM387579()
		{
			VODM010843();
			VODM047655.VODM321380 = CloseButtonColor;
			VODM047655.VODM623707 = CloseButtonHighlightColor;
		}

		public virtual void VODM226220()
		{
		}

		public virtual void VODM636699()
		{
		}

		protected virtual ImageList VODM412489
		{
			get { return null; }
		}

		/// <summary>Adds the button bar to the caption.</summary>
		protected void VODM667221()
		{
			VODM404522.Dock = DockStyle.Right;
			VODM404522.Width = 0;
			VODM404522.Controls.Add(VODM572787);
			VODM404522.Controls.Add(VODM656319);
			Controls.Add(VODM404522);
		}

		protected void VODM104148()
		{
			_normalFont = SystemFonts.CaptionFont ?? Control.DefaultFont;
			_boldFont = new Font(_normalFont, FontStyle.Bold);
			_captionShortFont = new Font(_normalFont.FontFamily, _normalFont.Size - 1);
			Font = _normalFont;
		}

		protected void VODM096214()
		{
			CloseButtonColor = SystemColors.ControlText;
			CloseButtonHighlightColor = Color.Firebrick;
		}

		protected void VODM379176()
		{
			VODM047655.Width = Height;
		}

		/// <summary>Paints the background and the title (underlined while hot).</summary>
		protected void VODM011892(Graphics g)
		{
			Color back = VODM004503.VODM327445 == ColorScheme.Office2003 ? Color.LightSteelBlue : SystemColors.ActiveCaption;
			using (Brush brush = new SolidBrush(back))
				g.FillRectangle(brush, ClientRectangle);
			if (!VODM450512.Visible || VODM579023.Length == 0)
				return;
			TextBounds b = VODM280024.VODM396083;
			Rectangle text = new Rectangle(b.Left, b.Top, Math.Max(0, b.Right - b.Left), Math.Max(0, b.Bottom - b.Top));
			using (Font font = new Font(Font, VODM621992 ? FontStyle.Underline : Font.Style))
				TextRenderer.DrawText(g, VODM579023, font, text, VODM621992 ? Color.Gold : SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}

		protected CaptionMetrics VODM873522(CDnmDockingState state)
		{
			CaptionMetrics metrics = new CaptionMetrics();
			metrics.VODM273279 = state == CDnmDockingState.eCDMFloating ? _boldFont : _normalFont;
			return metrics;
		}

		protected void VODM012383()
		{
			BackColor = VODM004503.VODM327445 == ColorScheme.Office2003 ? Color.LightSteelBlue : SystemColors.ActiveCaption;
		}

		/// <summary>The caption font changed: lay out again.</summary>
		protected void VODM099788()
		{
			VODM456381();
			Invalidate();
		}

		protected void VODM010843()
		{
			if (CloseButtonColor.IsEmpty)
				VODM096214();
		}

		/// <summary>Whether the short caption font fits better.</summary>
		protected bool VODM259463()
		{
			return Width < 100;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			VODM456381();
		}

		protected void CmDnmState_Changed(object sender, EventArgs e)
		{
			Invalidate();
		}

		/// <summary>Close button clicked: the window is closed (hidden).</summary>
		protected void Button_Click(object sender, EventArgs e)
		{
			if (VODM768579 != null)
				VODM768579.Hide();
		}
	}

	/// <summary>
	/// A bar of the caption: holds buttons in a row or a column, and the area it
	/// hit-tests.
	/// </summary>
	public class VODM335567 : Panel
	{
		private VODM335567 _inner;

		public Orientation Orientation;

		public VODM335567()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		/// <summary>The area the bar takes in its caption.</summary>
		public readonly VODM861849 VODM021017 = new VODM861849();

		/// <summary>The bar's inner row of buttons.</summary>
		public VODM335567 VODM016310
		{
			get
			{
				if (_inner == null)
				{
					_inner = new VODM335567();
					_inner.Dock = DockStyle.Fill;
					Controls.Add(_inner);
				}
				return _inner;
			}
		}
	}

	/// <summary>
	/// Close button of a caption: draws a cross (highlighted under the mouse) and
	/// runs its click handlers.
	/// </summary>
	public class VODM764872 : Control
	{
		private bool _hot;
		private bool _office2003;

		public Color VODM321380 = SystemColors.ControlText;
		public Color VODM623707 = Color.Firebrick;

		/// <summary>Sets the button up.</summary>
		public void VODM023401()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
			Size = new Size(16, 16);
		}

		public void VODM707831(EventHandler handler)
		{
			Click += handler;
		}

		public void VODM740683(EventHandler handler)
		{
			Click -= handler;
		}

		/// <summary>Sets the button's text (its tooltip title).</summary>
		public void VODM579023(string text)
		{
			Text = text;
		}

		/// <summary>Office 2003 look (a box around the cross when hot).</summary>
		public void VODM300899(bool office2003)
		{
			_office2003 = office2003;
			Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			_hot = true;
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			_hot = false;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle r = ClientRectangle;
			r.Inflate(-4, -4);
			using (Pen pen = new Pen(_hot ? VODM623707 : VODM321380, 2))
			{
				e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
				e.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
				if (_hot && _office2003)
					e.Graphics.DrawRectangle(Pens.Navy, 1, 1, Width - 3, Height - 3);
			}
		}
	}

	/// <summary>Caption of a tabbed window, with its own button sizes.</summary>
	public class VODM555192 : VODM987378
	{
		protected virtual void VODM828543()
		{
		}

		public virtual int VODM724255
		{
			get { return 0; }
		}

		public virtual int VODM067984
		{
			get { return 0; }
		}

		public virtual int VODM580517
		{
			get { return 0; }
		}
	}

	/// <summary>Caption of a floating window.</summary>
	public class VODM923330 : VODM987378
	{
	}

	/// <summary>Caption of an auto-hide window.</summary>
	public class VODM701785 : VODM987378
	{
	}

	/// <summary>Caption of an MDI window.</summary>
	public class VODM401881 : VODM987378
	{
	}

	/// <summary>Button of a tabbed window's caption.</summary>
	public class VODM463973 : Control
	{
	}

	/// <summary>Button of an auto-hide window's caption.</summary>
	public class VODM908038 : Control
	{
	}
}
