using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace VodIO
{
	/// <summary>Handler of a dock host's closing.</summary>
	public delegate void VODM_GuUWmp3WKjEai3(object sender, EventArgs e);
}

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// Host form of the docking: the form whose client area a dock manager fills
	/// with contents.
	/// </summary>
	public partial class VODM8WiMkJNCw : Form
	{
		/// <summary>The host's string resources (VODM871260.resx).</summary>
		public static class VODM871260
		{
			public static readonly ResourceManager Resources = new ResourceManager("MELVIZO.VODM861179.VODM871260", typeof(VODM871260).Assembly);
		}

		/// <summary>Flags the redockers set on the host while they run.</summary>
		public int VODM095124;

		/// <summary>The host's dock manager.</summary>
		public VODM440381 VODM861179;

		/// <summary>Raised when the host is closed.</summary>
		public event VodIO.VODM_GuUWmp3WKjEai3 VODM_YBtJdG5oU;

		/// <summary>Raised when the mouse moves over the host.</summary>
		public event MouseEventHandler VODM_yhk1qRxYC0;

		/// <summary>Raised when the host is activated.</summary>
		public event EventHandler VODM_cMn3MKG3D;

		/// <summary>The top host (the owner form, if it is a host too).</summary>
		public VODM8WiMkJNCw VODM016763
		{
			get { return (Owner as VODM8WiMkJNCw) ?? this; }
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (VODM_YBtJdG5oU != null)
				VODM_YBtJdG5oU(this, e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (VODM_yhk1qRxYC0 != null)
				VODM_yhk1qRxYC0(this, e);
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			if (VODM_cMn3MKG3D != null)
				VODM_cMn3MKG3D(this, e);
		}
	}

	/// <summary>
	/// A host form with a tab strip of documents.
	/// </summary>
	public class TabbedForm : VODM8WiMkJNCw
	{
		public readonly Control VODM_ArAcAjZ68 = new MELVIZO.VODM642833.VODM292764();

		public TabbedForm()
		{
			VODM_ArAcAjZ68.Dock = DockStyle.Top;
			Controls.Add(VODM_ArAcAjZ68);
		}
	}

	/// <summary>
	/// Adds pages to a host's tab strip.
	/// </summary>
	public static class VODM533064
	{
		/// <summary>Adds a page of that title to the strip, at most count of them; returns the page.</summary>
		public static Control VODM_oTnWMrhIXh8u3n(string title, Control strip, int count)
		{
			MELVIZO.VODM642833.VODM432686 page = new MELVIZO.VODM642833.VODM432686(title, null);
			if (strip.Controls.Count < count)
				strip.Controls.Add(page);
			return page;
		}
	}

	/// <summary>
	/// The dock manager: its host form, the contents registered with it by unique
	/// name, and the zone that floating contents go back to.
	/// </summary>
	public class VODM440381
	{
		private readonly VODM8WiMkJNCw _host;

		private readonly Dictionary<string, VODM369951> _contents = new Dictionary<string, VODM369951>();

		private readonly System.Collections.ArrayList _hosts = new System.Collections.ArrayList();

		private VODM912271 _floatingZone;

		private int _serial;

		/// <summary>The redocker last registered with the manager.</summary>
		public VODM369951 VODM051172;

		/// <summary>Colour scheme of the captions.</summary>
		public ColorScheme VODM327445;

		public VODM440381(VODM8WiMkJNCw host)
		{
			_host = host;
			if (host != null)
				host.VODM861179 = this;
		}

		public VODM8WiMkJNCw VODM323305
		{
			get { return _host; }
		}

		public Form VODM072114
		{
			get { return _host; }
		}

		/// <summary>The registered contents by unique name.</summary>
		public Dictionary<string, VODM369951> VODM_tqCO1SOvpx
		{
			get { return _contents; }
		}

		/// <summary>Adds a redocker hosting a content.</summary>
		public void VODM770305(VODM369951 host)
		{
			_hosts.Add(host);
		}

		/// <summary>A new serial number (names of contents that have none).</summary>
		public int VODM_fUHQrPOkS()
		{
			return ++_serial;
		}

		/// <summary>The zone that floating contents are restored into.</summary>
		public VODM912271 _VODM920926()
		{
			if (_floatingZone == null)
				_floatingZone = new VODM912271(this, CDnmDockingState.eCDMFloating);
			return _floatingZone;
		}
	}

	/// <summary>
	/// Colour scheme of the captions.
	/// </summary>
	public enum ColorScheme
	{
		Default,
		Office2003
	}
}
