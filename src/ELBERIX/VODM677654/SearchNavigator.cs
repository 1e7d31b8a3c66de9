/*
 * Builds a user control that lists search hits from a DataTable and filters them as the user
 * types. ShowHits stores the table and fills the list view. RunSearch matches the typed text,
 * case-insensitively, against each row's Title, and also its Content unless titles-only is
 * checked. It turns the match count into a new Rank, shows the matching rows with the highest rank
 * first, and keeps the unfiltered table in hitsTable. Typing starts a 500 ms timer whose tick
 * searches once input has settled, while Enter or the display button searches at once. Activating
 * a hit raises the two custom events in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ELBERIX.VODM677654
{
    /// <summary>
    /// Class to create Search Results Navigator UI
    /// </summary>
    public class SearchNavigator : UserControl
    {
        #region Customevents
        //-------------------------------------------
        public event VODM734330 VODM440078;
        /// <summary>
        /// Raised right after VODM440078 whenever a hit is activated.
        /// </summary>
        public event VODM158132 VODM312178;
        //-------------------------------------------
        #endregion

        #region Private member variables
        //-------------------------------------------
        private System.Windows.Forms.Panel listViewPanel;
        private Label lblSearch;
        private TextBox txtSearch;
        private Panel searchBarPanel;
        private ListView lvTopics;
        private CheckBox chkTitle;
        private CheckBox chkTitleOnly;
        private Button btnDisplay;
        private ColumnHeader colTitle;
        private ColumnHeader colLocation;
        private ColumnHeader colRank;
        private Label lblResults;
        private Timer timer;
        private IContainer components;
        /// <summary>
        /// Text of the last search run. The timer tick compares the box against it so that
        /// unchanged text is not searched again. It is null after ClearHits.
        /// </summary>
        private string searchText;
        /// <summary>
        /// Time of the latest keystroke, set by OnSearchInput and checked by timer_Tick.
        /// </summary>
        private DateTime lastSearchTime;
        /// <summary>
        /// Unfiltered hits supplied through ShowHits. RunSearch filters a copy and puts this table
        /// back afterwards, so each later search starts from the full set. While it is null,
        /// RunSearch does nothing.
        /// </summary>
        private DataTable hitsTable;
        /// <summary>
        /// One flag shared by all columns and flipped on every header click. It starts false, so
        /// the first click sorts descending.
        /// </summary>
        private bool sortDescending;
        //-------------------------------------------
        #endregion

        #region Constructor
        //-------------------------------------------
        public SearchNavigator()
        {
            InitializeComponent();
        }
        //-------------------------------------------
        #endregion

        #region Private methods
        //-------------------------------------------

        //-------------------------------------------
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewPanel = new System.Windows.Forms.Panel();
            this.lvTopics = new System.Windows.Forms.ListView();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colLocation = new System.Windows.Forms.ColumnHeader();
            this.colRank = new System.Windows.Forms.ColumnHeader();
            this.lblResults = new System.Windows.Forms.Label();
            this.searchBarPanel = new System.Windows.Forms.Panel();
            this.chkTitle = new System.Windows.Forms.CheckBox();
            this.chkTitleOnly = new System.Windows.Forms.CheckBox();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.listViewPanel.SuspendLayout();
            this.searchBarPanel.SuspendLayout();
            this.SuspendLayout();
            this.listViewPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lvTopics,
            this.lblResults});
            this.listViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPanel.DockPadding.Bottom = 5;
            this.listViewPanel.DockPadding.Left = 5;
            this.listViewPanel.DockPadding.Right = 5;
            this.listViewPanel.Location = new System.Drawing.Point(0, 58);
            this.listViewPanel.Name = "listViewPanel";
            this.listViewPanel.Size = new System.Drawing.Size(336, 301);
            this.lvTopics.AccessibleDescription = "&Search Results";
            this.lvTopics.AccessibleName = "Search results";
            this.lvTopics.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lvTopics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle,
            this.colLocation,
            this.colRank});
            this.lvTopics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTopics.Location = new System.Drawing.Point(5, 25);
            this.lvTopics.Name = "lvtopics";
            this.lvTopics.Size = new System.Drawing.Size(326, 271);
            this.lvTopics.TabIndex = 0;
            this.lvTopics.View = System.Windows.Forms.View.Details;
            this.colTitle.Text = "Title";
            this.colTitle.Width = 91;
            this.colLocation.Text = "Location";
            this.colLocation.Width = 69;
            this.colRank.Text = "Rank";
            this.colRank.Width = 62;
            this.lblResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(326, 25);
            this.searchBarPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chkTitle,
            this.chkTitleOnly,
            this.btnDisplay,
            this.lblSearch,
            this.txtSearch});
            this.searchBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchBarPanel.DockPadding.Bottom = 2;
            this.searchBarPanel.DockPadding.Left = 5;
            this.searchBarPanel.DockPadding.Right = 5;
            this.searchBarPanel.DockPadding.Top = 2;
            this.searchBarPanel.Location = new System.Drawing.Point(0, 0);
            this.searchBarPanel.Name = "searchBarPanel";
            this.searchBarPanel.Size = new System.Drawing.Size(336, 58);
            this.chkTitle.AccessibleDescription = "E&arch wild card matches";
            this.chkTitle.AccessibleName = "Search wild card matches";
            this.chkTitle.Location = new System.Drawing.Point(5, 30);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkTitle.Size = new System.Drawing.Size(86, 16);
            this.chkTitle.TabIndex = 3;
            this.chkTitle.Text = "Wild cards";
            this.chkTitleOnly.AccessibleDescription = "Search &titles only";
            this.chkTitleOnly.AccessibleName = "Search titles";
            this.chkTitleOnly.Location = new System.Drawing.Point(143, 30);
            this.chkTitleOnly.Name = "chkTitleOnly";
            this.chkTitleOnly.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkTitleOnly.TabIndex = 4;
            this.chkTitleOnly.Text = "Titles only";
            this.btnDisplay.AccessibleDescription = "&Display";
            this.btnDisplay.AccessibleName = "Display hits";
            this.btnDisplay.Image = global::ELBERIX.VODM910667.VODM177713.VODM601649;
            this.btnDisplay.Location = new System.Drawing.Point(301, 10);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDisplay.Size = new System.Drawing.Size(24, 20);
            this.btnDisplay.TabIndex = 1;
            this.lblSearch.AccessibleDescription = "Search Results Navigator&";
            this.lblSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.lblSearch.BackColor = System.Drawing.SystemColors.Control;
            this.lblSearch.Location = new System.Drawing.Point(5, 5);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(112, 13);
            this.lblSearch.TabIndex = 2;
            this.lblSearch.Text = "Search Results Navigator";
            this.txtSearch.AccessibleDescription = "S&earch text input";
            this.txtSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtSearch.Location = new System.Drawing.Point(5, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 0;
            this.timer.Interval = 500;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.OnSearchInput);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.lvTopics.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvTopics_ColumnClick);
            this.lvTopics.DoubleClick += new System.EventHandler(this.lvTopics_DoubleClick);
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.Controls.Add(this.listViewPanel);
            this.Controls.Add(this.searchBarPanel);
            this.Name = "SearchHit";
            this.Size = new System.Drawing.Size(336, 359);
            this.listViewPanel.ResumeLayout(false);
            this.searchBarPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        //-------------------------------------------
        #endregion

        #region Public interface
        //-------------------------------------------
        public void ClearHits()
        {
            // Stop the timer so a pending tick cannot search the cleared state. Clearing txtSearch
            // may fire TextChanged and start the timer again, but that tick then finds hitsTable
            // null and returns.
            timer.Stop();
            lvTopics.Items.Clear();
            lblResults.Text = string.Empty;
            txtSearch.Text = string.Empty;
            searchText = null;
            hitsTable = null;
        }
        public void ShowHits(DataTable hits)
        {
            // Becomes the source for later RunSearch calls. RunSearch undoes this overwrite after
            // it shows a filtered table.
            hitsTable = hits;
            lvTopics.BeginUpdate();
            lvTopics.Items.Clear();
            // Rows need Title, Location and Rank columns, and a missing one throws.
            // Convert.ToString turns DBNull into an empty cell.
            foreach (DataRow row in hits.Rows)
                lvTopics.Items.Add(new ListViewItem(new string[] { Convert.ToString(row["Title"]), Convert.ToString(row["Location"]), Convert.ToString(row["Rank"]) }));
            lvTopics.EndUpdate();
            // Counts the rows of the table just shown, e.g. "Found: 3" after a search leaves three
            // hits.
            lblResults.Text = string.Format("Found: {0}", hits.Rows.Count);
        }
        //-------------------------------------------
        #endregion  

        #region Actual UI Code i.e. implementation
        //---------------------------------------------------
        //---------------------------------------------------

        /// <summary>
        /// Cleans up any resources being used.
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
        /// Filters hitsTable by searchText and ranks each row by how often the text occurs in it. A
        /// null or empty text redisplays the full table.
        /// </summary>
        public void RunSearch(string searchText)
        {
            // Stopping the timer and recording the text keeps timer_Tick from repeating this same
            // search.
            timer.Stop();
            this.searchText = searchText;
            if (hitsTable == null)
                return;
            if (string.IsNullOrEmpty(searchText))
            {
                ShowHits(hitsTable);
                return;
            }
            // Escaping makes the text literal, so characters such as '.' or '(' match only
            // themselves.
            string pattern = System.Text.RegularExpressions.Regex.Escape(searchText);
            // With wild cards on, the escaped * and ? become word-character patterns. For example,
            // "col*r" escapes to col\*r and becomes col\w*r, which matches "color" and "colour"
            // but cannot span a space.
            if (chkTitle.Checked)
                pattern = pattern.Replace(@"\*", @"\w*").Replace(@"\?", @"\w");
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Clone copies only the schema, so hits starts empty with the same columns, Rank
            // included.
            DataTable hits = hitsTable.Clone();
            foreach (DataRow row in hitsTable.Rows)
            {
                // The rank counts non-overlapping matches: the text "is" gives 2 for the title
                // "This is".
                int rank = rx.Matches(Convert.ToString(row["Title"])).Count;
                // Content matches add to the rank only when titles-only is unchecked and the table
                // actually has a Content column.
                if (!chkTitleOnly.Checked && hitsTable.Columns.Contains("Content"))
                    rank += rx.Matches(Convert.ToString(row["Content"])).Count;
                if (rank == 0)
                    continue;
                // Copies all of the row's values, then replaces its Rank with the match count.
                DataRow hit = hits.Rows.Add(row.ItemArray);
                hit["Rank"] = rank;
            }
            // Sorting the default view and copying it with ToTable yields a new table ordered from
            // highest to lowest rank.
            hits.DefaultView.Sort = "Rank DESC";
            // ShowHits overwrites hitsTable, so the full table is saved here and restored
            // afterwards. Without this, the next search would only see the filtered rows.
            DataTable source = hitsTable;
            ShowHits(hits.DefaultView.ToTable());
            hitsTable = source;
        }

        /// <summary>
        /// Notify subscribers of a new item was activated
        /// </summary>
        protected virtual void VODM257633(VODM356761 e)
        {
            if (VODM440078 != null)
                VODM440078(this, e);
        }
        /// <summary>
        /// Notify subscribers that item activation is complete
        /// </summary>
        protected virtual void VODM156260(VODM351342 e)
        {
            if (VODM312178 != null)
                VODM312178(this, e);
        }
        //---------------------------------------------------
        private void OnSearchInput(object sender, System.EventArgs e)
        {
            // The search itself waits for timer_Tick, which checks this timestamp.
            lastSearchTime = DateTime.Now;
            timer.Start();
        }

        private void btnDisplay_Click(object sender, System.EventArgs e)
        {
            // With no hit selected, the button searches the typed text and refocuses the box with
            // its text selected. With a selection, it activates that hit like a double-click.
            if (lvTopics.SelectedItems.Count == 0)
            {
                RunSearch(txtSearch.Text);
                FocusSearchBox();
                return;
            }
            lvTopics_DoubleClick(sender, e);
        }

        private void txtSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter searches at once, and marking the key handled stops further processing of it.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                RunSearch(txtSearch.Text);
            }
        }

        private void lvTopics_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Because the flag is shared, clicking a different column continues the alternation
            // rather than starting over.
            sortDescending = !sortDescending;
            int column = e.Column;
            bool descending = sortDescending;
            List<ListViewItem> items = new List<ListViewItem>();
            foreach (ListViewItem item in lvTopics.Items)
                items.Add(item);
            items.Sort(delegate (ListViewItem a, ListViewItem b)
            {
                // Compares as integers when both cells parse, so "10" sorts after "9". Otherwise
                // it compares text by the current culture, ignoring case.
                int na, nb, n = int.TryParse(a.SubItems[column].Text, out na) && int.TryParse(b.SubItems[column].Text, out nb) ? na.CompareTo(nb) : string.Compare(a.SubItems[column].Text, b.SubItems[column].Text, StringComparison.CurrentCultureIgnoreCase);
                return descending ? -n : n;
            });
            lvTopics.BeginUpdate();
            // The rows are cleared and re-added in sorted order, inside BeginUpdate/EndUpdate to
            // avoid repainting per item.
            lvTopics.Items.Clear();
            lvTopics.Items.AddRange(items.ToArray());
            lvTopics.EndUpdate();
        }

        private void FocusSearchBox()
        {
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            // Searches only once a full interval has passed since the last keystroke and the text
            // differs from the last search. Otherwise the timer keeps ticking. Example: with
            // keystrokes at 0 and 300 ms, the tick at 500 ms sees a 200 ms gap and skips, and the
            // tick at 1000 ms runs the search.
            if (DateTime.Now - lastSearchTime >= TimeSpan.FromMilliseconds(timer.Interval) && txtSearch.Text != searchText)
                RunSearch(txtSearch.Text);
        }

        private void lvTopics_DoubleClick(object sender, System.EventArgs e)
        {
            // Uses the first selected row and passes its Title and Location cells to the first
            // event, then raises the completion event.
            if (lvTopics.SelectedItems.Count == 0)
                return;
            ListViewItem item = lvTopics.SelectedItems[0];
            VODM257633(new VODM356761(item.SubItems[0].Text, item.SubItems[1].Text));
            VODM156260(new VODM351342());
        }
        //--------------------------------------------------------------
        #endregion
    }
}
