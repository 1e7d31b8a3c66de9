using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELVIZO.VODM521086
{
	public class CustomFrameForm : System.Windows.Forms.Form
	{

		private bool isActive;
		private bool isTracking;
		private IntPtr windowHandle;
		private static bool visualStylesEnabled;
		private bool isSuspended;

		static CustomFrameForm()
		{
			sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
			try {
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
			this.isActive = true;
			this.VODM527568();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			this.isActive = false;
			this.VODM527568();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			this.windowHandle = this.Handle;
			this.VODM908492(this.windowHandle);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.VODM194969(e.Graphics, new Rectangle(Point.Empty, this.ClientSize));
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


		protected virtual bool VODM782171(Point pt)
		{
			return true;
		}


		protected virtual void VODM649053()
		{
		}


		protected virtual IntPtr VODM408915(Point pt)
		{
			return this.Handle;
		}


		protected virtual bool VODM699761(Point pt)
		{
			return true;
		}


		protected virtual bool VODM553966(Point pt)
		{
			return true;
		}


		protected virtual void VODM064782()
		{
		}


		protected virtual void VODM885073(Point pt)
		{
		}


		protected virtual void VODM194969(Graphics g, Rectangle bounds)
		{
		}


		protected virtual void VODM527568()
		{
		}

		// The frame's mouse hooks get the client messages: the frame is drawn in the client area.
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			Point pt = new Point((short)((long)m.LParam & 0xFFFF), (short)(((long)m.LParam >> 16) & 0xFFFF));
			switch (m.Msg)
			{
				case 0x0200: // WM_MOUSEMOVE
					this.VODM885073(pt);
					break;
				case 0x0201: // WM_LBUTTONDOWN
					if (!this.VODM699761(pt))
						return;
					break;
				case 0x0202: // WM_LBUTTONUP
					if (!this.VODM553966(pt))
						return;
					break;
				case 0x02A3: // WM_MOUSELEAVE
					this.VODM064782();
					break;
			}
			base.WndProc(ref m);
		}

		protected internal bool VODM180994
		{
			get { return this.isTracking; }
			set { this.isTracking = value; }
		}

		private bool GetState()
		{
			return this.isActive;
		}

		protected bool VODM978934 {
			get { return this.isActive; }
		}
	}
}
