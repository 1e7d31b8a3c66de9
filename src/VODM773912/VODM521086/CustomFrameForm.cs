/*
 * A base form that routes activation, handle creation, painting and raw mouse messages into
 * overridable hooks for drawing a frame of its own. Activation and deactivation update the active
 * flag before calling RefreshFrame, so an override sees the new state through IsActive. OnPaint
 * passes PaintFrame the whole client area. WndProc decodes the cursor point from each mouse
 * message and hands it to the mouse hooks before the default handling runs.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELVIZO.Frames
{
	public class CustomFrameForm : System.Windows.Forms.Form
	{

		private bool isActive;
		private bool isTracking;
		private IntPtr windowHandle;
		/// <summary>
		/// Set once for all instances: true only when the user has visual styles on and a color
		/// scheme name is reported.
		/// </summary>
		private static bool visualStylesEnabled;
		private bool isSuspended;

		static CustomFrameForm()
		{
			sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
			try {
				// If reading the visual style information throws, the empty catch leaves the flag
				// at its default of false.
				visualStylesEnabled = System.Windows.Forms.VisualStyles.VisualStyleInformation.IsEnabledByUser && !string.IsNullOrEmpty(System.Windows.Forms.VisualStyles.VisualStyleInformation.ColorScheme);
			} catch {
			}
		}

		public CustomFrameForm()
		{
		}

		protected void VODM938852()
		{
		}

		protected void VODM161168()
		{
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// The flag is set before RefreshFrame so the refresh reads the new state.
			this.isActive = true;
			this.RefreshFrame();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			this.isActive = false;
			this.RefreshFrame();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// The handle is stored each time it is created, so a recreated handle replaces the old
			// one before the hook receives it.
			this.windowHandle = this.Handle;
			this.VODM908492(this.windowHandle);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The bounds start at the client origin, so the frame is drawn inside the client area.
			this.PaintFrame(e.Graphics, new Rectangle(Point.Empty, this.ClientSize));
		}

		protected virtual void VODM908492(IntPtr hWnd)
		{
		}

		protected virtual bool VODM756706(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM578542(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM562972(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM057840(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM410441(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM420149(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM449020(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM606893(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM101157(ref Message m)
		{
			return true;
		}


		protected virtual bool VODM989393(ref Message m)
		{
			return true;
		}

		protected internal Padding VODM209365()
		{
			return this.Padding;
		}

		protected Rectangle VODM067575()
		{
			return this.DisplayRectangle;
		}

		protected Point VODM435157(Point screenPt)
		{
			return this.PointToClient(screenPt);
		}

		internal void Register(QtIyfAWWLJA4VwOys35.CaptionButtonState item)
		{
		}


		protected virtual bool IsInCaption(Point pt)
		{
			return true;
		}


		protected virtual void InvalidateCaption()
		{
		}


		protected virtual IntPtr VODM408915(Point pt)
		{
			return this.Handle;
		}


		protected virtual bool OnFrameMouseDown(Point pt)
		{
			return true;
		}


		protected virtual bool OnFrameMouseUp(Point pt)
		{
			return true;
		}


		protected virtual void OnFrameMouseLeave()
		{
		}


		protected virtual void OnFrameMouseMove(Point pt)
		{
		}


		protected virtual void PaintFrame(Graphics g, Rectangle bounds)
		{
		}


		protected virtual void RefreshFrame()
		{
		}

		// The frame's mouse hooks get the client messages: the frame is drawn in the client area.
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// The low and high words are cast to short to keep them signed, so LParam 0x0005FFFF
			// gives x = -1, y = 5.
			Point pt = new Point((short)((long)m.LParam & 0xFFFF), (short)(((long)m.LParam >> 16) & 0xFFFF));
			switch (m.Msg)
			{
				case 0x0200: // WM_MOUSEMOVE
					this.OnFrameMouseMove(pt);
					break;
				case 0x0201: // WM_LBUTTONDOWN
					// A false result returns early and skips base.WndProc, so the default handling
					// of that click never runs.
					if (!this.OnFrameMouseDown(pt))
						return;
					break;
				case 0x0202: // WM_LBUTTONUP
					if (!this.OnFrameMouseUp(pt))
						return;
					break;
				case 0x02A3: // WM_MOUSELEAVE
					this.OnFrameMouseLeave();
					break;
			}
			// Every other message, and each mouse message a hook accepts, goes on to the default
			// handling.
			base.WndProc(ref m);
		}

		protected internal bool IsTracking
		{
			get { return this.isTracking; }
			set { this.isTracking = value; }
		}

		private bool GetState()
		{
			return this.isActive;
		}

		protected bool IsActive {
			get { return this.isActive; }
		}
	}
}
