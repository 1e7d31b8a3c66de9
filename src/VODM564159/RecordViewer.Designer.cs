namespace VODM564159
{
    partial class RecordViewer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage defaultPage;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip tabContextMenu;

        /// <summary>
        ///清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.defaultPage = new System.Windows.Forms.TabPage();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.ContextMenuStrip = this.tabContextMenu;
            this.tabControl.Controls.Add(this.defaultPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ImageList = this.imageList;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            // 
            // defaultPage
            // 
            this.defaultPage.Name = "defaultPage";
            this.defaultPage.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabContextMenu
            // 
            this.tabContextMenu.Name = "tabContextMenu";
            // 
            // RecordViewer
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "RecordViewer";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }




        public enum RecordDisplayMode
        {
            None,

            Disk,

            Substance,
            
            Max,
        }
        #endregion
    }
}
