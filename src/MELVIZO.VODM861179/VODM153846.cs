/*
 * Holds the settings of one dockable content item: its hosted control, titles, image source, sizes
 * and location, four restore objects, and its caption bar and two button objects. Items come
 * either from the manager-based constructors, which all pass through Initialize, or from XML.
 * LoadFromBuffer and LoadFromFile wrap a stream, LoadFromStream prepares an XmlTextReader, and
 * LoadFromXml reads attributes and then child elements in a fixed order. Most public setters raise
 * the changing event, store the value, then raise PropertyChanged with the same old and new
 * values; the plain setters store without any notification.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using System.Windows.Forms;
using MELVIZO;


namespace MELVIZO.VODM861179
{
	public partial class VODM153846
	{
		/// <summary>
		/// Tells change handlers which property a notification is about. The mapping is not one to
		/// one: the default restore setter reports DisplaySize, the colour scheme setter reports
		/// Office2003BackColor and the tag setter reports Title.
		/// </summary>
		public enum VODM897170
		{
			Control,
			Title,
			FullTitle,
			ImageList,
			ImageIndex,
			Icon,
			CaptionBar,
			CloseButton,
			HideButton,
			DisplaySize,
			AutoHideSize,
			FloatingSize,
			DisplayLocation,
			Office2003BackColor,
			Office2007BackColor,
			MediaPlayerBackColor,
			UniqueName
		}

		// Fields
		bool _autoHidden;
		VODM905397 _parentWindow;
		CDnmRestore _defaultRestore;
		Size _size;
		bool _allowFloat;
		bool _allowHide;
		bool _allowClose;
		private Control _control;

		private static int _defaultCount = 0;
		private static int _defaultWidth = 150;
		private static int _defaultHeight = 150;
		private static int _defaultAutoHideWidth = 150;
		private static int _defaultAutoHideHeight = 150;
		private CDnmRestore _autoHideRestore;
		private Point _location;
		private Size _floatingSize;
		private bool _docked;
		private CDnmRestore _dockingRestore;
		private CDnmRestore _floatingRestore;
		private Size _savedSize;
		private string _uniqueName;
		private bool _visible;
		private Icon _icon;
		private int _imageIndex;
		private ImageList _imageList;
		private VODM440381 _manager;
		private MELVIZO.VODM642833.VODM874094 _captionBar;
		private MELVIZO.VODM642833.VODM736969 _closeButton;
		private MELVIZO.VODM642833.VODM736969 _hideButton;
		private int _order;
		private VODM511261 _colorScheme;
		private object _tag;
		private string _title;
		private string _fullTitle;
		private bool _enabled;
		
		/// <summary>
		/// For the changing event the new value is not yet stored, so reading the property inside a
		/// handler still returns oldValue.
		/// </summary>
		public delegate void PropChangeHandler(VODM153846 content, VODM897170 prop, object oldValue, object newValue);
		public event PropChangeHandler VODM279853;
		public event PropChangeHandler PropertyChanged;

		// Constructors
		public VODM153846(VODM440381 manager)
		{
			Initialize(manager, null, null, null, 0, null);
		}

		public VODM153846(VODM440381 manager, Control control)
		{
			Initialize(manager, control, null, null, 0, null);
		}

		/// <summary>
		/// Builds the item from XML without calling Initialize, so manager, control and image list
		/// stay unset. Because applyUniqueName is false, the trailing name element is consumed but
		/// not applied; the earlier name element still sets _uniqueName.
		/// </summary>
		public VODM153846(XmlTextReader xmlIn, int formatVersion)
		{
			LoadFromXml(xmlIn, formatVersion, false);
		}

		public VODM153846(VODM440381 manager, Control control, string title)
		{
			Initialize(manager, control, title, null, 0, null);
		}

		public VODM153846(VODM440381 manager, Control control, string title, Icon icon)
		{
			Initialize(manager, control, title, null, 0, icon);
		}

		public VODM153846(VODM440381 manager, Control control, string title, ImageList imageList, int imageIndex)
		{
			Initialize(manager, control, title, imageList, imageIndex, null);
		}

		/// <summary>
		/// Brackets a caption-bar change made without the CaptionBar setter.
		/// NotifyCaptionBarChanging reports the current bar as old and null as new; this method
		/// then reports null as old and the current bar as new.
		/// </summary>
		public void VODM680467()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, VODM897170.CaptionBar, null, _captionBar);

		}
		internal void NotifyCaptionBarChanging()
		{
			if (VODM279853 != null)
				VODM279853(this, VODM897170.CaptionBar, _captionBar, null);
		}

		void Initialize(VODM440381 manager, Control control, string title, ImageList imageList, int imageIndex, Icon icon)
		{
			_manager = manager;
			_control = control;
			_title = title;
			_imageList = imageList;
			_imageIndex = imageIndex;
			_icon = icon;
		}

		public void LoadFromBuffer(byte[] buffer)
		{
			MemoryStream stream;
			stream = new MemoryStream(buffer);
			LoadFromStream(stream);
			stream.Close();
		}

		/// <summary>
		/// FileMode.Open throws if the file is missing, and the finally block closes the file even
		/// when parsing throws.
		/// </summary>
		public void LoadFromFile(string filename)
		{
			FileStream stream;
			stream = new FileStream(filename, FileMode.Open, FileAccess.Read);
			try { LoadFromStream(stream); }
			finally { stream.Close(); }
		}

		public void LoadFromStream(Stream stream)
		{
			XmlTextReader xmlIn;

			xmlIn = new XmlTextReader(stream);
			// Whitespace nodes are dropped so that each Read in LoadFromXml lands on the next
			// element or end tag. MoveToContent then places the reader on the root element, whose
			// attributes are read first.
			xmlIn.DtdProcessing = DtdProcessing.Prohibit;
			xmlIn.WhitespaceHandling = WhitespaceHandling.None;
			xmlIn.MoveToContent();

			LoadFromXml(xmlIn, VODM_k8rNQMhrD.VODM1013191, true);
		}

		/// <summary>
		/// Expects the reader on the item's element. Up to four restore elements are taken by
		/// position, and the optional elements after them are checked by name, so a missing one
		/// leaves the reader in place for the next check.
		/// </summary>
		internal void LoadFromXml(XmlTextReader xmlIn, int formatVersion, bool applyUniqueName)
		{
			// Newer formats are rejected and older ones accepted: with a supported version of 3, a
			// file of version 4 throws while version 2 loads.
			if (VODM_k8rNQMhrD.VODM1013191 < formatVersion)
				throw new Exception(VODM0f4uTe1S7UA1JA(394358980));

			DockPanelLib dockPanel;

            object allowClose = xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(395014114));
            // The close flag is optional and defaults to false. The hide, float, width and height
            // attributes are required, because parsing a missing attribute throws.
            _allowClose = (allowClose == null) ? false : bool.Parse(allowClose.ToString());
            _allowHide = bool.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(394571835)));
            _allowFloat = bool.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(395654853)));
            _size = new Size(int.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(396240149))), int.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(394663610))));
			if (xmlIn.MoveToAttribute(VODM0f4uTe1S7UA1JA(394485159)))
                _parentWindow = (VODM905397)Enum.Parse(typeof(VODM905397), xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(394485159)), true);

			if (xmlIn.MoveToAttribute(VODM0f4uTe1S7UA1JA(395164784)))
				VODM080376 = int.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(395164784)));
			// MoveToAttribute left the reader on an attribute, so it must return to the element
			// before Read can step into the children.
			xmlIn.MoveToElement();

			// The first child always becomes the default restore. Each following element fills the
			// auto-hide, docking and floating restores in turn, without any name check, with one
			// Read after each.
			if (xmlIn.Read() && xmlIn.NodeType == XmlNodeType.Element)
			{
				_defaultRestore = new CDnmRestore(xmlIn, formatVersion);
				xmlIn.Read();

				if (xmlIn.NodeType == XmlNodeType.Element)
				{
					_autoHideRestore = new CDnmRestore(xmlIn, formatVersion);
					xmlIn.Read();
				}

				if (xmlIn.NodeType == XmlNodeType.Element)
				{
					_dockingRestore = new CDnmRestore(xmlIn, formatVersion);
					xmlIn.Read();
				}

				if (xmlIn.NodeType == XmlNodeType.Element)
				{
					_floatingRestore = new CDnmRestore(xmlIn, formatVersion);
					xmlIn.Read();
				}

                _uniqueName = xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395026333) ? xmlIn.ReadElementString() : null;

                if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395615694))
                    xmlIn.ReadElementString();

                // Width and height come from the size element's attributes, or Size.Empty when the
                // element is absent; the next line steps past the element with Read.
                _savedSize = xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(396567791) ? new Size(int.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(396240149))), int.Parse(xmlIn.GetAttribute(VODM0f4uTe1S7UA1JA(394663610)))) : Size.Empty;
                if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(396567791)) xmlIn.Read();

                _title = xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(394432842) ? xmlIn.ReadElementString() : null;
                _fullTitle = xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395079095) ? xmlIn.ReadElementString() : null;
                // Enabled defaults to true when the element is absent, and non-boolean text makes
                // bool.Parse throw.
                _enabled = xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395840326) ? bool.Parse(xmlIn.ReadElementString()) : true;

				if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395645199))
                    _icon = new Icon((Stream)VODM_895wWfqsTmxDGI.VODM294326(xmlIn.ReadElementString()));

				// Caption bar, close button and hide button are three consecutive elements. Every
				// branch reads all three, so the reader stays aligned: without a dock panel all
				// three are skipped, and when VODM542430 is set or the bar is null the two buttons
				// are read and discarded.
				if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395417585))
					if ((dockPanel = (DockPanelLib)VODM0rorQ2w1HM.DockPanel) != null)
					{
                        _captionBar = (MELVIZO.VODM642833.VODM874094)dockPanel.VODM552335.VODM825159(xmlIn.ReadElementString());

						if (!dockPanel.VODM542430 && _captionBar != null)
						{
                            _closeButton = (MELVIZO.VODM642833.VODM736969)dockPanel.VODM552335.VODM825159(xmlIn.ReadElementString());
                            _hideButton = (MELVIZO.VODM642833.VODM736969)dockPanel.VODM552335.VODM825159(xmlIn.ReadElementString());
						}
						else { xmlIn.ReadElementString(); xmlIn.ReadElementString(); }
					}
					else
					{
						xmlIn.ReadElementString();
						xmlIn.ReadElementString();
						xmlIn.ReadElementString();
					}
			}
            // Order is positional: if the current element has this name, order becomes 0 and its
            // text is dropped. Otherwise the current element is parsed as the order, and int.Parse
            // throws on non-numeric text.
            if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395559666))
			{
				_order = 0;
				xmlIn.ReadElementString();
			}
			else
				_order = int.Parse(xmlIn.ReadElementString());

			// When applied, this overwrites the name read earlier, and it sets the name to null
			// when this element is absent.
			string uniqueName = xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == VODM0f4uTe1S7UA1JA(395886741) ? xmlIn.ReadElementString() : null;

			if (applyUniqueName)
				this.UniqueName = uniqueName;
		}

		protected virtual void OnPropertyChanged(VODM897170 prop, object oldValue, object newValue)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, prop, oldValue, newValue);
		}

		protected virtual void OnPropertyChanging(VODM897170 prop, object oldValue, object newValue)
		{
			if (VODM279853 != null)
				VODM279853(this, prop, oldValue, newValue);
		}

		// Properties
		internal bool AutoHidden { get { return _autoHidden; } set { _autoHidden = value; } }
		internal VODM905397 ParentWindow { get { return _parentWindow; } set { _parentWindow = value; } }
		/// <summary>
		/// Its setter notifies under DisplaySize, so DisplaySize handlers also receive restore
		/// objects as their old and new values.
		/// </summary>
		public CDnmRestore VODM448925
		{
			get
			{ 
				return _defaultRestore;
			}

			set 
			{
				object old = _defaultRestore;
				OnPropertyChanging(VODM897170.DisplaySize, old, value); 
				_defaultRestore = value; 
				OnPropertyChanged(VODM897170.DisplaySize, old, value); 
			}
		}
		/// <summary>
		/// The old size is boxed before assignment, so handlers of both events see, for example,
		/// old 150x150 and new 200x150.
		/// </summary>
		public Size DisplaySize { get { return _size; } set { object old = _size; OnPropertyChanging(VODM897170.DisplaySize, old, value); _size = value; OnPropertyChanged(VODM897170.DisplaySize, old, value); } }
		/// <summary>
		/// The Allow flags, non-default restores, SavedSize, UniqueName and VODM837650 store values
		/// without raising either event.
		/// </summary>
		public bool AllowClose { get { return _allowClose; } set { _allowClose = value; } }
		public bool VODM788876 { get { return _allowHide; } set { _allowHide = value; } }
		public bool AllowFloat { get { return _allowFloat; } set { _allowFloat = value; } }
		public Control VODM609209 { get { return _control; } set { object old = _control; OnPropertyChanging(VODM897170.Control, old, value); _control = value; OnPropertyChanged(VODM897170.Control, old, value); } }
		public CDnmRestore VODM177116 { get { return _autoHideRestore; } set { _autoHideRestore = value; } }
		public Point DisplayLocation { get { return _location; } set { object old = _location; OnPropertyChanging(VODM897170.DisplayLocation, old, value); _location = value; OnPropertyChanged(VODM897170.DisplayLocation, old, value); } }
		public Size FloatingSize { get { return _floatingSize; } set { object old = _floatingSize; OnPropertyChanging(VODM897170.FloatingSize, old, value); _floatingSize = value; OnPropertyChanged(VODM897170.FloatingSize, old, value); } }
		internal bool Docked { get { return _docked; } set { _docked = value; } }
		public VODM440381 VODM440381 { get { return _manager; } set { _manager = value; } }
		public CDnmRestore VODM550508 { get { return _dockingRestore; } set { _dockingRestore = value; } }
		public CDnmRestore VODM388786 { get { return _floatingRestore; } set { _floatingRestore = value; } }
		public Size SavedSize { get { return _savedSize; } set { _savedSize = value; } }
		public string UniqueName { get { return _uniqueName; } set { _uniqueName = value; } }
		public bool VODM837650 { get { return _visible; } set { _visible = value; } }
		public Icon VODM848257 { get { return _icon; } set { object old = _icon; OnPropertyChanging(VODM897170.Icon, old, value); _icon = value; OnPropertyChanged(VODM897170.Icon, old, value); } }
		public int VODM080376 { get { return _imageIndex; } set { object old = _imageIndex; OnPropertyChanging(VODM897170.ImageIndex, old, value); _imageIndex = value; OnPropertyChanged(VODM897170.ImageIndex, old, value); } }
		public ImageList VODM367796 { get { return _imageList; } set { object old = _imageList; OnPropertyChanging(VODM897170.ImageList, old, value); _imageList = value; OnPropertyChanged(VODM897170.ImageList, old, value); } }
		public MELVIZO.VODM642833.VODM874094 CaptionBar { get { return _captionBar; } set { object old = _captionBar; OnPropertyChanging(VODM897170.CaptionBar, old, value); _captionBar = value; OnPropertyChanged(VODM897170.CaptionBar, old, value); } }
		public MELVIZO.VODM642833.VODM736969 CloseButton { get { return _closeButton; } set { object old = _closeButton; OnPropertyChanging(VODM897170.CloseButton, old, value); _closeButton = value; OnPropertyChanged(VODM897170.CloseButton, old, value); } }
		public MELVIZO.VODM642833.VODM736969 HideButton { get { return _hideButton; } set { object old = _hideButton; OnPropertyChanging(VODM897170.HideButton, old, value); _hideButton = value; OnPropertyChanged(VODM897170.HideButton, old, value); } }
		/// <summary>
		/// Read-only; only LoadFromXml sets it.
		/// </summary>
		public int Order { get { return _order; } }
		public VODM511261 VODM360842 { get { return _colorScheme; } set { object old = _colorScheme; OnPropertyChanging(VODM897170.Office2003BackColor, old, value); _colorScheme = value; OnPropertyChanged(VODM897170.Office2003BackColor, old, value); } }
		public object VODM821275 { get { return _tag; } set { object old = _tag; OnPropertyChanging(VODM897170.Title, old, value); _tag = value; OnPropertyChanged(VODM897170.Title, old, value); } }
		public string VODM143460 { get { return _title; } set { object old = _title; OnPropertyChanging(VODM897170.Title, old, value); _title = value; OnPropertyChanged(VODM897170.Title, old, value); } }
		public string FullTitle { get { return _fullTitle; } set { object old = _fullTitle; OnPropertyChanging(VODM897170.FullTitle, old, value); _fullTitle = value; OnPropertyChanged(VODM897170.FullTitle, old, value); } }
		/// <summary>
		/// Read-only; it is true by default for items loaded from XML, but stays false for items
		/// built through Initialize.
		/// </summary>
		public bool VODM921019 { get { return _enabled; } }
	}
}
