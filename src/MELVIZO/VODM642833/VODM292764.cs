using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO.VODM642833
{
	/// <summary>
	/// Tab control of the docking windows: shows VODM432686 pages, one tab each, with its own
	/// extra buttons beside the tabs.
	/// </summary>
	public partial class VODM292764 : Panel
	{
		private const int TabHeight = 20;

		private VODM432686 selected;

		public VODM292764()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		/// <summary>Below the tabs, where the selected page is shown.</summary>
		public override Rectangle DisplayRectangle
		{
			get
			{
				Rectangle area = base.DisplayRectangle;
				if (this.selected != null)
				{
					area.Y += TabHeight;
					area.Height -= TabHeight;
				}
				return area;
			}
		}

		/// <summary>Hides the extra buttons (every child that is not a page): the caption shows its own.</summary>
		public void VODM494659()
		{
			foreach (Control child in this.Controls)
				if (!(child is VODM432686))
					child.Visible = false;
		}

		private List<VODM432686> Pages()
		{
			List<VODM432686> pages = new List<VODM432686>();
			foreach (Control child in this.Controls)
				if (child is VODM432686)
					pages.Add((VODM432686)child);
			return pages;
		}

		/// <summary>The tab of each page, in the pages' order, captioned with its title or else its text.</summary>
		private Rectangle[] Tabs(List<VODM432686> pages)
		{
			Rectangle[] tabs = new Rectangle[pages.Count];
			int x = 0;
			for (int i = 0; i < pages.Count; i++)
			{
				int width = TextRenderer.MeasureText(Caption(pages[i]), this.Font).Width + 12;
				tabs[i] = new Rectangle(x, 0, width, TabHeight);
				x += width;
			}
			return tabs;
		}

		private static string Caption(VODM432686 page)
		{
			return page.VODM143460.Length > 0 ? page.VODM143460 : page.Text;
		}

		private void ShowPage(VODM432686 page)
		{
			this.selected = page;
			foreach (VODM432686 each in Pages())
				each.Visible = each == page;
			this.PerformLayout();
			this.Invalidate();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			VODM432686 page = e.Control as VODM432686;
			if (page == null)
				return;
			page.Dock = DockStyle.Fill;
			ShowPage(this.selected ?? page);
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (e.Control == this.selected)
			{
				List<VODM432686> pages = Pages();
				ShowPage(pages.Count > 0 ? pages[0] : null);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			List<VODM432686> pages = Pages();
			Rectangle[] tabs = Tabs(pages);
			for (int i = 0; i < tabs.Length; i++)
				if (tabs[i].Contains(e.Location))
					ShowPage(pages[i]);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			List<VODM432686> pages = Pages();
			Rectangle[] tabs = Tabs(pages);
			for (int i = 0; i < tabs.Length; i++)
			{
				e.Graphics.FillRectangle(pages[i] == this.selected ? SystemBrushes.Window : SystemBrushes.Control, tabs[i]);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, tabs[i].X, tabs[i].Y, tabs[i].Width - 1, tabs[i].Height - 1);
				TextRenderer.DrawText(e.Graphics, Caption(pages[i]), this.Font, tabs[i], this.ForeColor);
			}
		}
	}
}
