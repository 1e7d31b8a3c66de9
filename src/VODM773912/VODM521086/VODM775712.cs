using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELVIZO.VODM521086
{
	public class VODM775712 : System.Windows.Forms.Form
	{

		private bool isActive;
		private bool isTracking;
		private IntPtr windowHandle;
		private static bool visualStylesEnabled;
		private bool isSuspended;

		static VODM775712()
		{
			sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
			rtMow7RxYAdnAesYLHp.SCtaeqRlb3E58S0PYSo.xBOBibMzpFDmP();
			try {
				visualStylesEnabled = System.Windows.Forms.VisualStyles.VisualStyleInformation.IsEnabledByUser && !string.IsNullOrEmpty(System.Windows.Forms.VisualStyles.VisualStyleInformation.ColorScheme);
			} catch {
			}
		}

		public VODM775712()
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
		}

		protected override void OnDeactivate(EventArgs e)
		{
		}

		protected override void OnHandleCreated(EventArgs e)
		{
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
			return this.PointToScreen(screenPt);
		}

		internal void Register(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt item)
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

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
		}

		protected internal bool VODM180994
		{
			get { return true; }
			set { }
		}

		private bool GetState()
		{
			return true;
		}

		protected bool VODM978934 {
			get { return true; }
		}
	}
}
