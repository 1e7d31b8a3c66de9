using System.Collections;
using System.Windows.Forms;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// A docking window: shows its current content's control, fill-docked, and
	/// follows the content's property changes.
	/// </summary>
	public class VODM511261 : Panel
	{
		private readonly ArrayList _contents = new ArrayList();

		private VODM153846 _current;

		/// <summary>The dock manager of the window.</summary>
		public VODM440381 VODM727277;

		/// <summary>The redocker the window is registered by.</summary>
		public VODM369951 VODM285540;

		/// <summary>Neighbour windows.</summary>
		public VODM511261 VODM250322, VODM873725;

		/// <summary>Adds the content and shows it.</summary>
		public virtual void VODM737067(VODM153846 c)
		{
			_contents.Add(c);
			VODM966703(_contents.Count - 1, c);
			c.PropertyChanged += OnContentChanged;
			Show(c);
		}

		private void Show(VODM153846 c)
		{
			_current = c;
			Controls.Clear();
			if (c.VODM609209 != null)
			{
				c.VODM609209.Dock = DockStyle.Fill;
				Controls.Add(c.VODM609209);
			}
			Text = c.VODM143460;
		}

		private void OnContentChanged(VODM153846 c, VODM153846.VODM897170 prop, object oldValue, object newValue)
		{
			VODM795742(c, prop);
		}

		/// <summary>A content's property changed: the current one's control or title is shown again.</summary>
		protected virtual void VODM795742(VODM153846 obj, VODM153846.VODM897170 prop)
		{
			if (obj == _current && (prop == VODM153846.VODM897170.Control || prop == VODM153846.VODM897170.Title))
				Show(obj);
		}

		/// <summary>A content was inserted at the index.</summary>
		protected virtual void VODM966703(int index, object value)
		{
		}

		/// <summary>A content was removed from the index.</summary>
		protected virtual void VODM452603(int index, object value)
		{
		}

		/// <summary>The contents were cleared.</summary>
		protected virtual void VODM411236()
		{
		}

		public virtual void VODM084256(VODM199689 name, object value)
		{
		}

		/// <summary>The restore record of a child content.</summary>
		public virtual CDnmRestore VODM816227(object child)
		{
			return new CDnmRestoreContent(null, child as VODM153846);
		}

		public virtual void WindowDetailGotFocus(VODM115757 wd)
		{
		}

		public virtual VODM153846 DnmCurrentContent
		{
			get { return _current; }
		}

		/// <summary>Whether the window shows a content.</summary>
		public bool VODM108150()
		{
			return _current != null;
		}
	}
}
