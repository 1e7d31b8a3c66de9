/*
 * Keeps a tab group's ordered page collection as the source of truth and mirrors it into a tab
 * control, which is docked to fill its parent. The control is refreshed from the collection each
 * time the group's control is read, after loading from XML, and after the close commands. A
 * context menu sets this group's locked and split flags and closes pages. Saving writes a Leaf
 * element with Locked and Split attributes and one Page child per page carrying its title, and
 * loading reads that same shape back.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using IXVOZO.VODM609209;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833 {

	public class VODM511434 : VODM787552 {
		private const int ImageSize = 16;
		private const int ModeNone = 0;
		private const int ModeActive = 1;
		private const int TabImageIndex = 16;
		private bool          tabsLocked;
		private bool          isSplit;
		private VODM397942    manager;
		/// <summary>
		/// Built once and shared by every instance of the class, because it is a static field.
		/// </summary>
		private static System.Windows.Forms.ImageList tabImages = ImageHelper.CreateImageList(IXVOZO.VODM632099.VODM595197.VODM061749(IXVOZO.VODM632099.VODM595197.VODM650430.eImageIndexDNM_ImagesTabbedGroups_NOMARK), new Size(16,16), 111);
		private VODM913158 tabsPanelMenuItem;
		private VODM913158 splitAllMenuItem;
		private VODM913158 unsplitAllMenuItem;
		private VODM913158 unsplitOthersMenuItem;
		private VODM913158 lockOthersMenuItem;
		private VODM913158 unlockOthersMenuItem;
		private VODM913158 closeOthersMenuItem;
		private VODM913158 closeAllMenuItem;
		private VODM913158 pinOthersMenuItem;
		private System.Drawing.Color activeColor;
		private System.Drawing.Color inactiveColor;
		private System.Windows.Forms.Cursor dragCursor;
		private VODM292764       tabControl;
		private VODM815823             tabLayout;
		private VODM913158[]   menuItems;
		private ContextMenu  contextMenu;
		/// <summary>
		/// Pages are added, removed and ordered here, and the tab control only reflects this
		/// collection once RecalculateLayout runs.
		/// </summary>
		private TabPageCollection   pages = new TabPageCollection();

		public VODM511434()
		{
			tabControl = new VODM292764();
			// Docks the control with Fill before any pages are added to it.
			RegisterTabControl(tabControl);
			splitAllMenuItem = new VODM913158("Split All", new EventHandler(OnSplitAllClick));
			unsplitAllMenuItem = new VODM913158("Unsplit All", new EventHandler(OnUnsplitAllClick));
			// Lock and Unlock both act on this group alone, passing true or false to
			// SetGroupLocked.
			lockOthersMenuItem = new VODM913158("Lock", delegate { SetGroupLocked(this, true); });
			unlockOthersMenuItem = new VODM913158("Unlock", delegate { SetGroupLocked(this, false); });
			closeOthersMenuItem = new VODM913158("Close Others", new EventHandler(OnCloseOthersClick));
			closeAllMenuItem = new VODM913158("Close All", new EventHandler(OnCloseAllClick));
			menuItems = new VODM913158[] { splitAllMenuItem, unsplitAllMenuItem, lockOthersMenuItem, unlockOthersMenuItem, closeOthersMenuItem, closeAllMenuItem };
			contextMenu = new ContextMenu(menuItems);
			// Refreshes the check marks just before the menu opens, so they also reflect changes
			// made through the property or by loading XML, which do not touch the menu items.
			contextMenu.Popup += delegate { SetMenusChecked(tabsLocked); };
			tabControl.ContextMenu = contextMenu;
		}

		#region Properties
		public bool               VODM293910 
		{
			get
			{
				return tabsLocked;
			}
			set
			{
				tabsLocked = value;
			}
		}

		#region VODM787552 Members
		public override int Count 
		{
			get
			{
				return pages.Count;
			}
		}

		public override Control GroupControl
		{
			get
			{
				// Syncing on every read means callers always receive a control that matches the
				// current page collection.
				RecalculateLayout();
				return tabControl;
			}
		}

		public override bool IsLeaf
		{
			get
			{				
				return true;
			}
		}

		public override bool IsSequence
		{
			get
			{				
				return false;
			}
		}
		#endregion

		public VODM292764 VODM292764
		{
			get
			{
				return tabControl;
			}
		}

		public TabPageCollection TabPages 
		{
			get
			{
				return pages;
			}
		}
		#endregion

		private void RemoveLayout(VODM397769 layout, bool recurse)
		{
		}

		private void MoveToLayout(VODM397769 layout, VODM511434 group, bool focus)
		{
		}

		public override bool ContainsProminent (bool recurse)
		{			
			return true;			
		}

		internal void SetOtherMenusEnabled(bool enable)
		{
		}

		internal void SetMenusChecked(bool check)
		{
			lockOthersMenuItem.Checked = check;
			// Exactly one of Lock and Unlock is checked at any time.
			unlockOthersMenuItem.Checked = !check;
		}

		private void RegisterTabControl(VODM292764 control)
		{
			control.Dock = DockStyle.Fill;
		}

		private void OnControlMouseDown(object sender, MouseEventArgs e)
		{
		}

		public override void Dispose()
		{
			// Emptying the collection first leaves no page referenced by the group, and pages
			// still parented to the tab control are disposed together with it.
			pages.Clear();
			contextMenu.Dispose();
			tabControl.Dispose();
		}

		/// <summary>Shows the group's pages in its tab control, in their order.</summary>
		private void RecalculateLayout()
		{
			// Walks backwards so that RemoveAt does not shift the indices still to be visited.
			// Only children of the page type that are missing from the collection are removed, and
			// other child controls stay.
			for (int i = tabControl.Controls.Count - 1; i >= 0; i--)
				if (tabControl.Controls[i] is VODM432686 && !pages.Contains((VODM432686)tabControl.Controls[i]))
					tabControl.Controls.RemoveAt(i);
			foreach (VODM432686 page in pages)
			{
				page.Dock = DockStyle.Fill;
				if (page.Parent != tabControl)
					tabControl.Controls.Add(page);
				// Moves each page to its index in the collection. For pages [A, B] with B already
				// present and A new, A is added and set to index 0, and B is moved to index 1.
				tabControl.Controls.SetChildIndex(page, pages.IndexOf(page));
			}
		}

		private object GetDragData(DragEventArgs e)
		{
			return null;
		}

		private VODM966948.VODM388229 GetTransfer(DragEventArgs e)
		{
			return null;
		}

		#region XmlDesktop Docking File Support
		/// <summary>
		/// Loads the tabbed group from XmlTextReader
		/// </summary>
		/// <param name="xmlIn"></param>
		public override void VODM917657(XmlTextReader xmlIn)
		{		
			// Matches the strings "True" and "False" written by bool.ToString on save. A missing
			// attribute yields null, which reads as false.
			tabsLocked = xmlIn.GetAttribute("Locked") == "True";
			isSplit = xmlIn.GetAttribute("Split") == "True";
			// A self-closing Leaf has no end tag to stop the loop, so reading it would run past
			// the element.
			if (xmlIn.IsEmptyElement)
				return;
			// Pages are appended to any already in the collection. Saved Page elements carry only
			// attributes, so the first end tag met is the Leaf's own.
			while (xmlIn.Read() && xmlIn.NodeType != XmlNodeType.EndElement)
				if (xmlIn.NodeType == XmlNodeType.Element && xmlIn.Name == "Page")
					pages.Add(new VODM432686 { VODM143460 = xmlIn.GetAttribute("Title") });
			RecalculateLayout();
		}
		#endregion

		internal void AttachGroup(VODM511434 group)
		{
		}

		internal void SetGroupLocked(VODM511434 group, bool value)
		{
			group.tabsLocked = value;
		}

		internal void SetGroupSplit(VODM511434 group, bool value)
		{
			group.isSplit = value;
		}

		public override void Notify(VODM787552.NotifyCode code)
		{
		}
			
		#region Event Handlers

		internal void OnSelectionChanged(object sender, System.EventArgs e)
		{
		}

		private void OnDropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
		{
		}

		private void OnDropDownOpening(object sender, CancelEventArgs e)
		{
		}

		private void OnDragOver(object sender, DragEventArgs e)
		{
		}

		private void OnDragEnter(object sender, DragEventArgs e)
		{
		}

		private void OnDragLeave(object sender, EventArgs e)
		{
		}

		private void OnDragDrop(object sender, DragEventArgs e)
		{
		}

		private void OnTabsMenuClick(object sender, EventArgs e)
		{
		}

		internal void OnSplitAllClick(object sender, EventArgs e)
		{
			SetGroupSplit(this, true);
		}

		internal void OnUnsplitAllClick(object sender, EventArgs e)
		{
			SetGroupSplit(this, false);
		}

		/// <summary>Closes every page but the one shown first.</summary>
		internal void OnCloseOthersClick(object sender, EventArgs e)
		{
			// Always removes index 1, so the first page is kept: [A, B, C] becomes [A, C] and then
			// [A]. With zero or one page nothing is removed.
			while (pages.Count > 1)
				pages.RemoveAt(1);
			// Removes the closed pages from the tab control too, since they are no longer in the
			// collection.
			RecalculateLayout();
		}

		internal void OnCloseAllClick(object sender, EventArgs e)
		{
			pages.Clear();
			RecalculateLayout();
		}

		private void OnTabControlMouseDown(VODM292764 control, MouseEventArgs e)
		{
		}

		private void OnTabControlMouseUp(object sender, MouseEventArgs e)
		{
		}

		private void OnTabControlDoubleClick(VODM292764 control, MouseEventArgs e)
		{
		}

		private void OnTabPageMouseClick(VODM292764 control, VODM432686 page, MouseEventArgs e)
		{
		}

		internal void OnPinOthersClick(object sender, EventArgs e)
		{
		}
		#endregion

		#region SYSMenu
		private void BuildSystemMenu()
		{
		}

		private void OnSystemMenuSelect(int nTab, object item)
		{
		}

		private void OnSystemMenuHighlight(int nTab, object item)
		{
		}

		private void OnTabPageSelected(VODM292764 control, VODM432686 page)
		{
		}

		internal void SelectTabUnderCursor(object sender, EventArgs e)
		{
		}
		#endregion

		#region XmlDesktop Docking File Support
		/// <summary>
		/// Save the tabbed group to XmlTextWriter
		/// </summary>
		/// <param name="xmlOut"></param>
		public override void VODM676096(XmlTextWriter xmlOut)
		{
			xmlOut.WriteStartElement("Leaf");
			// bool.ToString writes "True" or "False", which is exactly what the load method
			// compares against.
			xmlOut.WriteAttributeString("Locked", tabsLocked.ToString());
			xmlOut.WriteAttributeString("Split", isSplit.ToString());
			// Pages are written in collection order, so loading restores the same tab order.
			foreach (VODM432686 page in pages)
			{
				xmlOut.WriteStartElement("Page");
				xmlOut.WriteAttributeString("Title", page.VODM143460);
				xmlOut.WriteEndElement();
			}
			xmlOut.WriteEndElement();
		}
		#endregion

		private void MoveToNextGroup(VODM397769 layout, VODM511434 group, bool focus)
		{
		}

		private void CloseLayout(VODM397769 layout, bool recurse)
		{
		}

		private bool CanDrop(DragEventArgs e)
		{
			return true;
		}

		private bool IsLeafTransfer(DragEventArgs e)
		{
			return true;
		}

		private bool IsTabTransfer(DragEventArgs e, bool checkSequence)
		{						
			return true;
		}
	}
}
