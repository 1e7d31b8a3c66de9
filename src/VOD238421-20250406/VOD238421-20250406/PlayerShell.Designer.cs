using System;
using System.IO;
using System.Windows.Forms;

namespace VODM180365
{
    partial class PlayerShell
    {
        public delegate void VODM884524(object sender, FENNOZA.VODM456951 e);

        public delegate void VODM515291(object sender, FENNOZA.TwoValueEventArgs e);

        public delegate void VODM361650(object sender, EventArgs e);

        /// <summary>
        /// 目标情况管理器：当前文件夹的文件信息
        /// </summary>
        public class VODM958737
        {
            public string[] Files { get; private set; }

            public VODM958737()
            {
                Files = new string[0];
            }

            public void ReloadFolderInfo(string strFolder)
            {
                string[] files = Directory.GetFiles(strFolder);
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                Files = files;
            }
        }

        private ContextMenuStrip typeMenu;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.typeMenu = new ContextMenuStrip(this.components);
            this.iCtrl = new VODM922277.VODM885186();
            this.SuspendLayout();
            // 
            // typeMenu
            // 
            foreach (string tag in new string[] { "T", "B", "F", "H", "R" })
            {
                ToolStripMenuItem item = new ToolStripMenuItem(tag);
                item.Name = "typeMenuItem" + tag;
                item.Tag = tag;
                item.Click += new EventHandler(this.TypeMenuItem_Click);
                this.typeMenu.Items.Add(item);
            }
            // 
            // Panel1
            // 
            this.Panel1.ContextMenuStrip = this.typeMenu;
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Name = "Panel1";
            // 
            // iCtrl
            // 
            this.iCtrl.TextView.ContextMenu = null; // Mono gives a text box its own edit menu, which would come first
            this.iCtrl.TextView.ContextMenuStrip = this.typeMenu;
            this.iCtrl.ProgressSelectionChanged += new PlayerShell.VODM884524(this.MediaView_ProgressSelectionChanged);
            this.iCtrl.NewSolutionPage += new PlayerShell.VODM515291(this.MediaView_NewSolutionPage);
            this.iCtrl.ReplaceAttachment += new PlayerShell.VODM515291(this.MediaView_ReplaceAttachment);
            this.iCtrl.AttachmentChanged += new PlayerShell.VODM515291(this.MediaView_AttachmentChanged);
            // 
            // PlayerShell
            // 
            this.Controls.Add(this.Panel1);
            this.Name = "PlayerShell";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new EventHandler(this.OnShellLoad);
            this.VisibleChanged += new EventHandler(this.PlayerShell_VisibleChanged);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设置题目类型，并显示对应的视图
        /// </summary>
        private void SetFileType(VODM922277.VODM885186.VODM712110 eType)
        {
            mType = eType;
            iCtrl.CurrentFileType = eType;
            OnShellLoad(this, EventArgs.Empty);
        }
    }
}
