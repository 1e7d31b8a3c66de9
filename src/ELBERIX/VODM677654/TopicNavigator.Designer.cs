using System.Collections.Generic;
using System.Windows.Forms;
using VODM545729;

namespace ELBERIX.VODM677654
{
    partial class TopicNavigator
    {
        // The table of contents view; its items are the entries, the context menu acts on them
        private ListView lvTopics;

        private void InitializeTopicList()
        {
            this.entries = new List<LinkInfo>();
            this.lvTopics = new ListView();
            this.lvTopics.Dock = DockStyle.Fill;
            this.lvTopics.FullRowSelect = true;
            this.lvTopics.HideSelection = false;
            this.lvTopics.MultiSelect = false;
            this.lvTopics.Name = "lvTopics";
            this.lvTopics.SmallImageList = this.VODM425971;
            this.lvTopics.View = View.List;
            this.lvTopics.ContextMenuStrip = this.ctxNavigator;
            this.lvTopics.MouseDown += delegate (object sender, MouseEventArgs e)
            {
                ListViewItem item = this.lvTopics.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    item.Selected = true;
                    this.contextMenuIndex = item.Index + 1;
                }
            };
            this.lvTopics.ItemActivate += delegate { this.VODM605764(this.entries[this.lvTopics.SelectedIndices[0]]); };
            this.Controls.Add(this.lvTopics);
            this.HandleCreated += new System.EventHandler(this.AttachMenuHandlers);
            this.HandleDestroyed += new System.EventHandler(this.DetachMenuHandlers);
        }

        // The entry at a 1-based index (0: none)
        private LinkInfo EntryAt(int index)
        {
            return index > 0 && index <= this.entries.Count ? this.entries[index - 1] : null;
        }
    }
}
