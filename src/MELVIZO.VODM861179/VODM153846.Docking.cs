using System.Collections.Generic;
using System.Windows.Forms;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// What the content does for the dock manager: it docks its window to an edge
	/// and hands its manager's registry and host on to the redockers.
	/// </summary>
	public partial class VODM153846
	{
		/// <summary>The restore record of the content's docked place.</summary>
		public CDnmRestore VODM394567
		{
			get { return _dockingRestore; }
			set { _dockingRestore = value; }
		}

		/// <summary>Docks the content's window (or its control) to the edge.</summary>
		public void VODM004767(FENNOZA.VODM092455 edge, object target, bool activate)
		{
			if (_control == null)
				return;
			Control window = _control.Parent is VODM511261 ? _control.Parent : _control;
			switch (edge)
			{
				case FENNOZA.VODM092455.DockLeft: window.Dock = DockStyle.Left; break;
				case FENNOZA.VODM092455.DockRight: window.Dock = DockStyle.Right; break;
				case FENNOZA.VODM092455.DockTop: window.Dock = DockStyle.Top; break;
				case FENNOZA.VODM092455.DockBottom: window.Dock = DockStyle.Bottom; break;
				default: return;
			}
			if (window.Dock == DockStyle.Left || window.Dock == DockStyle.Right)
				window.Width = _size.IsEmpty ? _defaultWidth : _size.Width;
			else
				window.Height = _size.IsEmpty ? _defaultHeight : _size.Height;
			window.SendToBack();
			_docked = true;
			if (activate)
				window.Select();
		}

		/// <summary>The dock edge of a pane's dock style.</summary>
		public FENNOZA.VODM092455 VODM892926(DockStyle dock, VODM124844 kind)
		{
			switch (dock)
			{
				case DockStyle.Left: return FENNOZA.VODM092455.DockLeft;
				case DockStyle.Right: return FENNOZA.VODM092455.DockRight;
				case DockStyle.Top: return FENNOZA.VODM092455.DockTop;
				default: return FENNOZA.VODM092455.DockBottom;
			}
		}

		/// <summary>Docks the content as a content manager's control asks.</summary>
		public void VODM453106(FENNOZA.VODM092455 edge, object target, bool activate)
		{
			VODM004767(edge, target, activate);
		}

		internal VODM8WiMkJNCw VODM323305
		{
			get { return _manager.VODM323305; }
		}

		internal Dictionary<string, VODM369951> VODM_tqCO1SOvpx
		{
			get { return _manager.VODM_tqCO1SOvpx; }
		}

		internal VODM440381 VODM968565
		{
			get { return _manager; }
		}

		internal CDnmRestore VODM_MpQHewTvrhiqb2L()
		{
			return _dockingRestore;
		}

		internal void VODM_f95LDJwFQY6AKf()
		{
			_visible = true;
		}
	}
}
