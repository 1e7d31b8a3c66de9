using System;
using System.Xml;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// Docking state of a content or zone when it is saved (one instance a state;
	/// null where none is known).
	/// </summary>
	public sealed class CDnmDockingState
	{
		public static readonly CDnmDockingState eCDMFloating = new CDnmDockingState("eCDMFloating");
		public static readonly CDnmDockingState eCDMDockLeft = new CDnmDockingState("eCDMDockLeft");
		public static readonly CDnmDockingState eCDMDockRight = new CDnmDockingState("eCDMDockRight");
		public static readonly CDnmDockingState eCDMDockTop = new CDnmDockingState("eCDMDockTop");
		public static readonly CDnmDockingState eCDMDockBottom = new CDnmDockingState("eCDMDockBottom");
		public static readonly CDnmDockingState eCDMAutoHide = new CDnmDockingState("eCDMAutoHide");

		private static readonly CDnmDockingState[] _all = { eCDMFloating, eCDMDockLeft, eCDMDockRight, eCDMDockTop, eCDMDockBottom, eCDMAutoHide };

		private readonly string _name;

		private CDnmDockingState(string name)
		{
			_name = name;
		}

		public override string ToString()
		{
			return _name;
		}

		/// <summary>The state of that name (null for an empty or unknown one).</summary>
		public static CDnmDockingState Parse(string name)
		{
			foreach (CDnmDockingState state in _all)
				if (state._name == name)
					return state;
			return null;
		}
	}

	/// <summary>
	/// Restore record of the docking layout: saved to and loaded from XML, then
	/// reconnected to the live dock manager or zone. It may wrap a child record.
	/// An element holds the record's class in its Type attribute, its child in a
	/// Child element, then the class's own elements.
	/// </summary>
	public class CDnmRestore
	{
		public static CDnmRestore VODM240279 = new CDnmRestore();

		private CDnmRestore _child;

		public CDnmRestore()
		{
		}

		public CDnmRestore(CDnmRestore child)
		{
			_child = child;
		}

		/// <summary>Reads the record at the reader's element; a stored subclass becomes this record's child.</summary>
		public CDnmRestore(XmlTextReader xmlIn, int formatVersion)
		{
			Type type = Type.GetType(xmlIn.GetAttribute("Type") ?? "");
			if (type != null && type != typeof(CDnmRestore) && typeof(CDnmRestore).IsAssignableFrom(type))
			{
				_child = (CDnmRestore)Activator.CreateInstance(type);
				_child.VODM859117(xmlIn, formatVersion);
			}
			else
				VODM859117(xmlIn, formatVersion);
		}

		/// <summary>The wrapped record.</summary>
		public CDnmRestore Child
		{
			get { return _child; }
		}

		/// <summary>Load: from the record's start element to its end element.</summary>
		public virtual void VODM859117(XmlTextReader xmlIn, int formatVersion)
		{
			xmlIn.Read();
			if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == "Child")
			{
				_child = new CDnmRestore(xmlIn, formatVersion).Child;
				xmlIn.Read();
			}
		}

		/// <summary>Save: the record's elements.</summary>
		public virtual void VODM807431(XmlTextWriter xmlOut)
		{
			if (_child != null)
				_child.VODM807431(xmlOut, "Child");
		}

		/// <summary>Save as one element of that name.</summary>
		public void VODM807431(XmlTextWriter xmlOut, string elementName)
		{
			xmlOut.WriteStartElement(elementName);
			xmlOut.WriteAttributeString("Type", GetType().FullName);
			VODM807431(xmlOut);
			xmlOut.WriteFullEndElement();
		}

		/// <summary>Reconnect to the dock manager after a load.</summary>
		public virtual void VODM011546(VODM440381 dm)
		{
			if (_child != null)
				_child.VODM011546(dm);
		}

		/// <summary>Reconnect to a zone after a load.</summary>
		public virtual void VODM011546(VODM912271 z)
		{
			if (_child != null)
				_child.VODM011546(z);
		}
	}

	/// <summary>
	/// Restore record of one content: saves the content's unique name and finds the
	/// content again by that name in the dock manager.
	/// </summary>
	public class CDnmRestoreContent : CDnmRestore
	{
		protected VODM153846 _content;

		protected string _contentName;

		public CDnmRestoreContent()
		{
		}

		public CDnmRestoreContent(CDnmRestore child, VODM153846 content) : base(child)
		{
			_content = content;
			_contentName = content != null ? content.UniqueName : null;
		}

		public override void VODM859117(XmlTextReader xmlIn, int formatVersion)
		{
			base.VODM859117(xmlIn, formatVersion);
			_contentName = xmlIn.ReadElementString("Content");
		}

		public override void VODM807431(XmlTextWriter xmlOut)
		{
			base.VODM807431(xmlOut);
			xmlOut.WriteElementString("Content", _contentName ?? "");
		}

		public override void VODM011546(VODM440381 dm)
		{
			base.VODM011546(dm);
			Reconnect(dm);
		}

		public override void VODM011546(VODM912271 z)
		{
			base.VODM011546(z);
			if (z != null)
				Reconnect(z.VODM440381);
		}

		private void Reconnect(VODM440381 dm)
		{
			VODM369951 host;
			if (dm != null && _contentName != null && dm.VODM_tqCO1SOvpx.TryGetValue(_contentName, out host))
				_content = host.VODM153846;
		}
	}

	/// <summary>
	/// Restore record of a content with the docking state it had.
	/// </summary>
	public class CDnmRestoreContentState : CDnmRestoreContent
	{
		protected CDnmDockingState _state;

		public CDnmRestoreContentState()
		{
		}

		public CDnmRestoreContentState(CDnmRestore child, CDnmDockingState state, VODM153846 content) : base(child, content)
		{
			_state = state;
		}

		/// <summary>The content, once found again.</summary>
		public VODM153846 CDnmRestoreContent
		{
			get { return _content; }
		}

		public override void VODM859117(XmlTextReader xmlIn, int formatVersion)
		{
			base.VODM859117(xmlIn, formatVersion);
			_state = CDnmDockingState.Parse(xmlIn.ReadElementString("State"));
		}

		public override void VODM807431(XmlTextWriter xmlOut)
		{
			base.VODM807431(xmlOut);
			xmlOut.WriteElementString("State", _state != null ? _state.ToString() : "");
		}
	}
}
