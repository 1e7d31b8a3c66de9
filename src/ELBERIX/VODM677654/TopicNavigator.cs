/*
 * Builds a user control that lists topic entries, opens them through a hosted VODM667692 viewer,
 * and offers a context menu to open, print, locate, browse and list related topics. VODM454988
 * fills entries and the list view in the same order, so a row index equals an entry index, and it
 * resets the browse position. VODM605764 is the shared path for opening an entry. It records the
 * one-based position, selects the row, passes the entry to the viewer, refreshes Next/Previous and
 * raises VODM317590. VODM223014 creates the viewer, which printing and opening in a new window
 * call into directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VODM420952;
using VODM545729;
using MELVIZO.VODM642833;

namespace ELBERIX.VODM677654
{
    public partial class TopicNavigator : System.Windows.Forms.UserControl
    {

        #region Private member variables

        private System.Windows.Forms.ContextMenuStrip ctxNavigator;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenInNewWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintTopic;
        private System.Windows.Forms.ToolStripMenuItem tsmiLocateTopic;
        private System.Windows.Forms.ToolStripMenuItem tsmiNextTopic;
        private System.Windows.Forms.ToolStripMenuItem tsmiPreviousTopic;
        private System.Windows.Forms.ToolStripSeparator tsHelpPageSeparator;
        private ToolStripMenuItem tsmiHelpItem;
        private ToolStripMenuItem tsmiHelpAbout;
        private ToolStripSeparator tsSeparator;
        private ToolStripSeparator tsNavigatorSeparator;
        private ToolStripSeparator tsHelpSeparator;
        private IContainer components;
        private ToolStripSeparator tsLastSeparator;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripSeparator tsPrintSeparator;
        /// <summary>
        /// One-based position of the open entry, where entries[currentIndex - 1] is current and 0
        /// means none. Next opens entries[currentIndex] and Previous opens entries[currentIndex -
        /// 2].
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Entry last opened; Locate in Contents selects it. It is reset to null whenever the list
        /// is refilled.
        /// </summary>
        private LinkInfo currentEntry;
        /// <summary>
        /// Entries in the same order as the list view rows, so one index addresses both.
        /// </summary>
        private List<LinkInfo> entries;
        /// <summary>
        /// Image list loaded from resources with eleven slots (0 to 10). VODM454988 gives every row
        /// slot VODM459710.
        /// </summary>
        public System.Windows.Forms.ImageList VODM425971;
        private ToolStripSeparator tsOpenSeparator;
        private ToolStripMenuItem tsmiSeeAlso;
        /// <summary>
        /// Index passed to EntryAt to find the entry that the Open, Print, Open in New Window and
        /// See also items act on.
        /// </summary>
        private int contextMenuIndex;
        /// <summary>
        /// Stored by VODM223014.
        /// </summary>
        private VODM455371 browseSequences; // Browse sequences

        #endregion

        #region Private member variables
        //-------------------------------------------
        public VODM667692 VODM555844;
        //-------------------------------------------

        #endregion

        public enum VODM874569 : int
        {
            /// <summary>
            /// The values 0 to 10 line up with the eleven image slots of VODM425971 and are cast to
            /// int where an image index is needed.
            /// </summary>
            VODM174082 = 0,
            VODM476832 = 1,
            VODM459710 = 2,
            VODM404030 = 3,
            VODM971820 = 4,
            VODM751953 = 5,
            VODM750055 = 6,
            VODM846276 = 7,
            VODM336011 = 8,
            VODM317122 = 9,
            VODM097612 = 10,
        }

        #region Constructor

        /// <summary>
        /// Creates instance of TopicNavigator.
        /// </summary>
        public TopicNavigator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the context menu and image list in display order, loads the images from this
        /// type's resources, and calls InitializeTopicList before layout resumes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager VODM443593 = new System.Resources.ResourceManager(typeof(TopicNavigator));
            this.ctxNavigator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOpenSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOpenInNewWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrintTopic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLocateTopic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNextTopic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPreviousTopic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeeAlso = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsHelpPageSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHelpItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHelpSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsLastSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.VODM425971 = new System.Windows.Forms.ImageList(this.components);
            this.ctxNavigator.SuspendLayout();
            this.SuspendLayout();
            this.ctxNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpen,
            this.tsOpenSeparator,
            this.tsSeparator,
            this.tsmiOpenInNewWindow,
            this.tsmiPrintTopic,
            this.tsPrintSeparator,
            this.tsmiLocateTopic,
            this.tsmiNextTopic,
            this.tsmiPreviousTopic,
            this.tsmiSeeAlso,
            this.tsNavigatorSeparator,
            this.tsHelpPageSeparator,
            this.tsmiHelpItem,
            this.tsmiHelpAbout,
            this.tsHelpSeparator,
            this.tsLastSeparator});
            this.ctxNavigator.Name = "ctxNavigator";
            this.ctxNavigator.Size = new System.Drawing.Size(203, 214);
            this.tsmiOpen.Image = global::ELBERIX.VODM910667.VODM177713.VODM714333;
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new System.Drawing.Size(202, 24);
            this.tsmiOpen.Text = "&Open";
            this.tsOpenSeparator.Name = "tsPrintSeparator";
            this.tsOpenSeparator.Size = new System.Drawing.Size(199, 6);
            this.tsSeparator.Name = "tsSeparator";
            this.tsSeparator.Size = new System.Drawing.Size(199, 6);
            this.tsmiOpenInNewWindow.Name = "tsmiOpenInNewWindow";
            this.tsmiOpenInNewWindow.Size = new System.Drawing.Size(202, 24);
            this.tsmiOpenInNewWindow.Text = "Open in &New Window";
            this.tsmiPrintTopic.Image = global::ELBERIX.VODM910667.VODM177713.VODM870439;
            this.tsmiPrintTopic.Name = "tsmiPrintTopic";
            this.tsmiPrintTopic.Size = new System.Drawing.Size(202, 24);
            this.tsmiPrintTopic.Text = "&Print";
            this.tsPrintSeparator.Name = "tsPrintSeparator";
            this.tsPrintSeparator.Size = new System.Drawing.Size(199, 6);
            this.tsmiLocateTopic.Name = "tsmiLocateTopic";
            this.tsmiLocateTopic.Size = new System.Drawing.Size(202, 24);
            this.tsmiLocateTopic.Text = "L&ocate in Contents";
            this.tsmiNextTopic.Name = "tsmiNextTopic";
            this.tsmiNextTopic.Size = new System.Drawing.Size(202, 24);
            this.tsmiNextTopic.Text = "Ne&xt";
            this.tsmiPreviousTopic.Name = "tsmiPreviousTopic";
            this.tsmiPreviousTopic.Size = new System.Drawing.Size(202, 24);
            this.tsmiPreviousTopic.Text = "Pre&vious";
            this.tsmiSeeAlso.Name = "tsmiSeeAlso";
            this.tsmiSeeAlso.Size = new System.Drawing.Size(202, 24);
            this.tsmiSeeAlso.Text = "&See also";
            this.tsNavigatorSeparator.Name = "tsNavigatorSeparator";
            this.tsNavigatorSeparator.Size = new System.Drawing.Size(199, 6);
            this.tsHelpPageSeparator.Name = "tsHelpPageSeparator";
            this.tsHelpPageSeparator.Size = new System.Drawing.Size(199, 6);
            this.tsmiHelpItem.Image = global::ELBERIX.VODM910667.VODM177713.VODM794806;
            this.tsmiHelpItem.Name = "tsmiHelpItem";
            this.tsmiHelpItem.Size = new System.Drawing.Size(202, 24);
            this.tsmiHelpItem.Text = "Documentation";
            this.tsmiHelpAbout.Name = "tsmiHelpAbout";
            this.tsmiHelpAbout.Size = new System.Drawing.Size(202, 24);
            this.tsmiHelpAbout.Text = "About";
            this.tsHelpSeparator.Name = "tsHelpSeparator";
            this.tsHelpSeparator.Size = new System.Drawing.Size(199, 6);
            this.tsLastSeparator.Name = "tsPrintSeparator";
            this.tsLastSeparator.Size = new System.Drawing.Size(199, 6);
            this.VODM425971.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.VODM425971.ImageStream = (System.Windows.Forms.ImageListStreamer)(VODM443593.GetObject("VODM425971.ImageStream"));
            this.VODM425971.Images.SetKeyName(0, "");
            this.VODM425971.Images.SetKeyName(1, "");
            this.VODM425971.Images.SetKeyName(2, "");
            this.VODM425971.Images.SetKeyName(3, "");
            this.VODM425971.Images.SetKeyName(4, "");
            this.VODM425971.Images.SetKeyName(5, "");
            this.VODM425971.Images.SetKeyName(6, "");
            this.VODM425971.Images.SetKeyName(7, "");
            this.VODM425971.Images.SetKeyName(8, "");
            this.VODM425971.Images.SetKeyName(9, "");
            this.VODM425971.Images.SetKeyName(10, "");
            this.InitializeTopicList();
            this.ctxNavigator.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stores the browse sequences, creates a new viewer, copies sixteen settings from a fresh
        /// VODM043733 into it, adds it to this control and shows it. Each call creates and adds
        /// another viewer, and the field then refers to the newest one.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public void VODM223014(VODM455371 VODM546815)
        {
            VODM043733 VODM401964 = new VODM043733();
            browseSequences = VODM546815;
            VODM555844 = new VODM420952.VODM667692();
            VODM555844.VODM803652 = VODM401964.VODM355994;
            VODM555844.VODM712541 = VODM401964.VODM504003;
            VODM555844.VODM925094 = VODM401964.VODM769560;
            VODM555844.VODM319743 = VODM401964.VODM538687;
            VODM555844.VODM225957 = VODM401964.VODM539314;
            VODM555844.SortToolMenuMenuStrip = VODM401964.VODM264558;
            VODM555844.FilterToolMenuMenuStrip = VODM401964.VODM795349;
            VODM555844.VODM289931 = VODM401964.VODM080514;
            VODM555844.VODM387372 = VODM401964.VODM805990;
            VODM555844.VODM596005 = VODM401964.VODM599246;
            VODM555844.VODM501990 = VODM401964.VODM557962;
            VODM555844.VODM929376 = VODM401964.VODM968473;
            VODM555844.VODM750445 = VODM401964.VODM587845;
            VODM555844.VODM888399 = VODM401964.VODM774555;
            VODM555844.VODM888441 = VODM401964.VODM402990;
            VODM555844.VODM843632 = VODM401964.VODM338944;
            this.Controls.Add(VODM555844);
            VODM555844.Show(true);
        }

        #endregion

        #region Protected and Private functions

        /// <summary>
        /// Clears the resourses
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    components = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles addition of items to the contextmenu
        /// </summary>
        private void AddContextMenuItems()
        {
            // Clearing first keeps items from earlier openings from piling up. When no entry is
            // found, the method returns early, leaving See also empty and its Enabled state
            // unchanged.
            tsmiSeeAlso.DropDownItems.Clear();
            LinkInfo entry = EntryAt(contextMenuIndex);
            if (entry == null)
                return;
            // The returned menu only carries the items, and its children are moved into See also.
            ToolStripMenuItem related = BuildRelatedTopicsMenu(entry, false, false);
            // Copying into an array first gives a fixed list to move from. Adding a ToolStripItem
            // to another collection takes it out of its old owner, which would change the source
            // mid-copy.
            ToolStripItem[] items = new ToolStripItem[related.DropDownItems.Count];
            related.DropDownItems.CopyTo(items, 0);
            tsmiSeeAlso.DropDownItems.AddRange(items);
            // See also is disabled when no other entry shares this entry's FileName.
            tsmiSeeAlso.Enabled = tsmiSeeAlso.DropDownItems.Count > 0;
            // Each opening of the menu also refreshes Next/Previous from currentIndex.
            UpdateBrowseButtons(null, null);
        }

        // The see-also topics of an entry: the other topics of the same file
        private ToolStripMenuItem BuildRelatedTopicsMenu(LinkInfo entry, bool includeContents, bool includePath)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(entry.VODM260381);
            foreach (LinkInfo other in entries)
            {
                // Skips the entry itself and entries from other files.
                if (other == entry || other.FileName != entry.FileName)
                    continue;
                // A fresh local per iteration makes each click handler capture its own entry.
                // Older C# compilers shared one foreach variable across all closures.
                LinkInfo target = other;
                menu.DropDownItems.Add(other.VODM260381, null, delegate { VODM605764(target); });
            }
            return menu;
        }

        private void AddTopicMenuItem(VODM133781 entry, string title, string url)
        {
        }

        private void AddPathNodes(ArrayList nodes, VODM133781 entry, VODM560245 filter)
        {
        }

        public void VODM682538()
        {
        }

        public void VODM354889()
        {
        }

        /// <summary>
        /// Opens the selected items when the enter key is pressed
        /// </summary>
        /// <param name="item">Selected item</param>
        public void VODM605764(LinkInfo item)
        {
            // Adding 1 makes the position one-based. An item not in entries gives 0, so no row is
            // selected and Next then starts from entries[0].
            currentIndex = entries.IndexOf(item) + 1;
            currentEntry = item;
            if (currentIndex > 0)
                lvTopics.Items[currentIndex - 1].Selected = true;
            // Without a viewer (before VODM223014), only the position, selection and buttons
            // change, and the event is still raised.
            if (VODM555844 != null)
                VODM555844.VODM415835(item.FileName, item.VODM666813);
            UpdateBrowseButtons(null, null);
            // Raised last, after the browse buttons reflect the new position.
            VODM173970(new FENNOZA.VODM456951());
        }

        /// <summary>
        /// Opens the first match from the list.
        /// If no match is there a messagebox is shown.
        /// </summary>
        public void VODM603306()
        {
            // An empty list shows a message instead; otherwise the first entry in list order is
            // opened.
            if (entries.Count == 0)
            {
                MessageBox.Show(this, "No matching topic was found.", "Contents");
                return;
            }
            VODM605764(entries[0]);
        }

        /// <summary>
        /// Adds the table of content to the Table of content view
        /// </summary>
        public void VODM454988(VODM270899 tocItems)
        {
            VODM454988(tocItems, null);
        }

        /// <summary>
        /// Adds the table of content to the Table of content view
        /// </summary>
        public void VODM454988(VODM270899 tocItems, VODM560245 filter)
        {
            // Entries and rows are rebuilt together so they stay index-aligned. A filter drops
            // each entry whose IsMatch is false.
            entries.Clear();
            lvTopics.BeginUpdate();
            lvTopics.Items.Clear();
            foreach (LinkInfo entry in tocItems)
            {
                if (filter != null && !filter.IsMatch(entry))
                    continue;
                entries.Add(entry);
                lvTopics.Items.Add(entry.VODM260381, (int)VODM874569.VODM459710);
            }
            lvTopics.EndUpdate();
            // Old positions no longer name the same items, so the browse state goes back to
            // nothing open.
            currentIndex = 0;
            currentEntry = null;
        }

        /// <summary>
        /// Opens the selected topic in the reader. Called from the search UI
        /// </summary>
        /// <param name="URL">Topic URL</param>
        public void VODM981494(string URL)
        {
            // Kept so it can be restored if no entry matches. The loop calls VODM415835 on the
            // viewer for each entry it tests.
            string current = VODM555844 == null ? null : VODM555844.VODM888441;
            foreach (LinkInfo entry in entries)
            {
                // && binds tighter than ||, so an entry matches when its FileName equals URL, or
                // when a viewer exists and VODM415835 returns URL for it. The first match is
                // opened.
                if (entry.FileName == URL || VODM555844 != null && VODM555844.VODM415835(entry.FileName, entry.VODM666813) == URL)
                {
                    VODM605764(entry);
                    return;
                }
            }
            if (VODM555844 != null)
                VODM555844.VODM888441 = current;
        }

        /// <summary>
        /// Locates the specified topic where the current topic 'cai' is located.
        /// </summary>
        /// <param name="cai">Current topic</param>
        public void VODM705663(LinkInfo cai)
        {
            // Returns quietly for an entry that is not listed, including null unless entries holds
            // a null. Otherwise it selects the row and scrolls it into view.
            int index = entries.IndexOf(cai);
            if (index < 0)
                return;
            lvTopics.Items[index].Selected = true;
            lvTopics.EnsureVisible(index);
        }

        /// <summary>
        /// Locates the specified topic
        /// </summary>
        /// <param name="strTitle">Title to be searched for</param>
        /// <param name="lstSearch">List of keywords to be searched</param>
        /// <param name="options">Search options</param>
        public VODM988796 VODM705663(string strTitle, List<string> lstSearch, RichTextBoxFinds options)
        {
            // Returns the first entry whose title equals strTitle, or contains every keyword,
            // wrapped with its index, after selecting its row. Returns null when nothing matches.
            VODM988796 VODM083094 = null;
            // Only MatchCase is read from options. For example, without it, the title "Printing
            // Topics" with the keywords "print" and "topic" matches.
            StringComparison comparison = (options & RichTextBoxFinds.MatchCase) != 0 ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            // The null check in the loop condition stops the scan at the first hit.
            for (int i = 0; i < entries.Count && VODM083094 == null; i++)
            {
                // A null title is compared as empty text.
                string text = entries[i].VODM260381 ?? string.Empty;
                // Without keywords, only an exact title match counts. The Count > 0 guard matters
                // because TrueForAll on an empty list returns true.
                if (string.Equals(text, strTitle, comparison) || (lstSearch != null && lstSearch.Count > 0 && lstSearch.TrueForAll(key => text.IndexOf(key, comparison) >= 0)))
                    VODM083094 = new VODM988796(entries[i], i);
            }
            // Selects and scrolls to the found row through the LinkInfo overload.
            if (VODM083094 != null)
                VODM705663(VODM083094.Entry);
            return VODM083094;
        }

        /// <summary>
        /// Show the next topic of the current one
        /// </summary>
        private void OnBrowseNext(TreeControl sequence, NodeEventArgs e)
        {
            // With a one-based position, entries[currentIndex] is the next entry: from position 3
            // (entries[2]) it opens entries[3]. At the last entry, nothing happens.
            if (currentIndex < entries.Count)
                VODM605764(entries[currentIndex]);
        }

        /// <summary>
        /// Show the previous topic of the current one
        /// </summary>
        private void OnBrowsePrevious(TreeControl sequence, NodeEventArgs e)
        {
            // From position 3 this opens entries[1]. At position 1 or 0 there is no previous
            // entry.
            if (currentIndex > 1)
                VODM605764(entries[currentIndex - 2]);
        }

        /// <summary>
        /// Disables/ Enables the next and previous button depending upon the availability of next items/ previous items
        /// </summary>
        private void UpdateBrowseButtons(TreeControl sequence, NodeEventArgs e)
        {
            // Uses the same bounds as the browse handlers. With 5 entries, position 5 disables
            // Next and position 1 disables Previous.
            tsmiNextTopic.Enabled = currentIndex < entries.Count;
            tsmiPreviousTopic.Enabled = currentIndex > 1;
        }

        /// <summary>
        /// Event handler when the OpenInNewWindow context menu needs to be selected
        /// </summary>
        private void tsmiOpenInNewWindow_Click(object sender, System.EventArgs e)
        {
            OpenInNewWindow(sender, e);
        }

        /// <summary>
        /// Event handler when the Print context menu needs to be selected
        /// </summary>
        private void tsmiPrintTopic_Click(object sender, System.EventArgs e)
        {
            OnTopicPrint(sender, e);
        }

        /// <summary>
        /// Event handler when the Locate in content context menu needs to be selected
        /// </summary>
        private void tsmiLocateTopic_Click(object sender, System.EventArgs e)
        {
            // Does nothing unless currentEntry is in entries, e.g. right after the list was
            // refilled.
            VODM705663(currentEntry);
        }

        /// <summary>
        /// Event handler when the Next context menu needs to be selected
        /// </summary>
        private void tsmiNextTopic_Click(object sender, System.EventArgs e)
        {
            OnBrowseNext(null, null);
        }

        /// <summary>
        /// Event handler when the Previous context menu needs to be selected
        /// </summary>
        private void tsmiPreviousTopic_Click(object sender, System.EventArgs e)
        {
            OnBrowsePrevious(null, null);
        }

        /// <summary>
        /// Event handler when the See also context menu needs to be selected
        /// </summary>
        private void tsmiSeeAlso_Click(object sender, System.EventArgs e)
        {
            tsmiSeeAlso.ShowDropDown();
        }

        /// <summary>
        /// Event handler when the Documentation context menu needs to be selected
        /// </summary>
        private void tsmiHelpItem_Click(object sender, System.EventArgs e)
        {
            ShowHelpOnHelp(sender, e);
        }

        /// <summary>
        /// Event handler when the Help About context menu needs to be selected
        /// </summary>
        private void tsmiHelpAbout_Click(object sender, System.EventArgs e)
        {
            ShowAbout(sender, e);
        }

        private void OnTopicPrint(object sender, System.EventArgs e)
        {
            // currentIndex is borrowed for the viewer call and then restored, so printing from the
            // menu leaves the browse position unchanged.
            int VODM937025 = currentIndex;
            currentIndex = contextMenuIndex;
            VODM555844.VODM415835(EntryAt(currentIndex).FileName, EntryAt(currentIndex).VODM666813);
            currentIndex = VODM937025;
            PrintTopic(sender, e);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Subscribes each menu handler once per call. Calling it twice would run each handler
        /// twice per click, and DetachMenuHandlers removes the same set.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void AttachMenuHandlers(object sender, System.EventArgs e)
        {
            ctxNavigator.Opening += new System.ComponentModel.CancelEventHandler(this.ctxNavigator_Opening);
            tsmiOpenInNewWindow.Click += new System.EventHandler(this.tsmiOpenInNewWindow_Click);
            tsmiPrintTopic.Click += new System.EventHandler(this.tsmiPrintTopic_Click);
            tsmiLocateTopic.Click += new System.EventHandler(this.tsmiLocateTopic_Click);
            tsmiNextTopic.Click += new System.EventHandler(this.tsmiNextTopic_Click);
            tsmiPreviousTopic.EnabledChanged += new System.EventHandler(this.tsmiPreviousTopic_EnabledChanged);
            tsmiPreviousTopic.Click += new System.EventHandler(this.tsmiPreviousTopic_Click);
            tsmiSeeAlso.Click += new System.EventHandler(this.tsmiSeeAlso_Click);
            tsmiHelpItem.Click += new System.EventHandler(this.tsmiHelpItem_Click);
            tsmiHelpAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
            tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void DetachMenuHandlers(object sender, System.EventArgs e)
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            ctxNavigator.Opening -= new System.ComponentModel.CancelEventHandler(this.ctxNavigator_Opening);
            tsmiOpenInNewWindow.Click -= new System.EventHandler(this.tsmiOpenInNewWindow_Click);
            tsmiPrintTopic.Click -= new System.EventHandler(this.tsmiPrintTopic_Click);
            tsmiLocateTopic.Click -= new System.EventHandler(this.tsmiLocateTopic_Click);
            tsmiNextTopic.Click -= new System.EventHandler(this.tsmiNextTopic_Click);
            tsmiPreviousTopic.EnabledChanged -= new System.EventHandler(this.tsmiPreviousTopic_EnabledChanged);
            tsmiPreviousTopic.Click -= new System.EventHandler(this.tsmiPreviousTopic_Click);
            tsmiSeeAlso.Click -= new System.EventHandler(this.tsmiSeeAlso_Click);
            tsmiHelpItem.Click -= new System.EventHandler(this.tsmiHelpItem_Click);
            tsmiHelpAbout.Click -= new System.EventHandler(this.tsmiHelpAbout_Click);
            tsmiOpen.Click -= new System.EventHandler(this.tsmiOpen_Click);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void tsmiPreviousTopic_EnabledChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Event handler when the context menu should open
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void ctxNavigator_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The exact type check covers only a plain ListView source. If nothing is selected
            // there, the menu is cancelled.
            if (ctxNavigator.SourceControl != null && ctxNavigator.SourceControl.GetType() == typeof(ListView))
            {
                System.Windows.Forms.ListView VODM761301 = ((ListView)(ctxNavigator.SourceControl));
                if (VODM761301.SelectedItems.Count == 0)
                {
                    e.Cancel = true;
                }
            }
            // Runs even when the opening was cancelled, rebuilding See also and refreshing
            // Next/Previous.
            AddContextMenuItems();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void OpenInNewWindow(object sender, System.EventArgs e)
        {
            VODM296626.VODM058348.VODM110417.VODM437452("TriPane.Navigation.OpenNewWindow");
            // Trace.Assert reports a zero index but does not return, so the method carries on.
            System.Diagnostics.Trace.Assert(contextMenuIndex != 0);
            ctxNavigator.Close();
            // As in OnTopicPrint, currentIndex is borrowed around the viewer call. The returned
            // string becomes the target handed to the shell.
            int VODM937025 = currentIndex;
            currentIndex = contextMenuIndex;
            string VODM670783 = VODM555844.VODM415835(EntryAt(currentIndex).FileName, EntryAt(currentIndex).VODM666813);
            currentIndex = VODM937025;
            System.Diagnostics.ProcessStartInfo VODM842887 = new System.Diagnostics.ProcessStartInfo(VODM670783);
            // With shell execute, the target is opened by whatever program the system associates
            // with it.
            VODM842887.UseShellExecute = true;
            VODM842887.FileName = VODM670783;
            VODM296626.VODM058348.VODM110417.VODM437452("TriPane.Navigation.NavigateToLink");
            System.Diagnostics.Process.Start(VODM842887);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void PrintTopic(object sender, System.EventArgs e)
        {
            VODM296626.VODM058348.VODM110417.VODM437452("TriPane.Navigation.PrintTopic");
            // Calls into the viewer created by VODM223014, closes the menu, then calls the viewer
            // again.
            VODM555844.VODM468593();
            this.ctxNavigator.Close();
            VODM555844.VODM945780();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void tsmiOpen_Click(object sender, System.EventArgs e)
        {
            // Opens the context-menu entry through the same path as every other open, so position,
            // buttons and the event all update.
            VODM605764(EntryAt(contextMenuIndex));
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void ShowHelpOnHelp(object sender, System.EventArgs e)
        {
            VODM296626.VODM058348.VODM110417.VODM437452("TriPane.Navigation.HelpOnHelp");
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private string GetDocumentName(object sender, System.EventArgs e)
        {
            return null;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void ShowAbout(object sender, System.EventArgs e)
        {
            // Nothing is shown when the control has no parent form.
            if (ParentForm != null)
            {
                // The text is the ProductVersion label followed by VODM020965, formatted with the
                // current culture.
                string VODM719817 = string.Format(System.Globalization.CultureInfo.CurrentCulture, "ProductVersion:-{0}\n", VODM296626.VODM020965);
                VODM828370.VODM327503.VODM465356.VODM391485.VODM515909(this.ParentForm, VODM719817);
            }
        }

        #endregion

        #region Custom events

        //------------------------------------------------------------------------------
        public event VODM348253 VODM317590;
        /// <summary>
        /// Each of these methods raises its event only when a handler is attached. VODM605764 calls
        /// this one after an entry opens.
        /// </summary>
        protected virtual void VODM173970(FENNOZA.VODM456951 e)
        {
            if (VODM317590 != null)
                VODM317590(this, e);
        }
        //------------------------------------------------------------------------------
        public event VODM480390 VODM062196;
        protected virtual void VODM333285(FENNOZA.TwoValueEventArgs e)
        {
            if (VODM062196 != null)
                VODM062196(this, e);
        }
        //------------------------------------------------------------------------------
        public event VODM550166 VODM731693;
        protected virtual void VODM920522(FENNOZA.TwoValueEventArgs e)
        {
            if (VODM731693 != null)
                VODM731693(this, e);
        }
        //------------------------------------------------------------------------------
        public event VODM528693 VODM685575;
        /// <summary>
        /// Passing by ref lets a handler replace the argument, and the caller sees the replacement.
        /// </summary>
        protected virtual void VODM588909(ref FENNOZA.VODM456951 e)
        {
            if (VODM685575 != null)
                VODM685575(this, ref e);
        }
        //------------------------------------------------------------------------------

        #endregion  
    }
}
