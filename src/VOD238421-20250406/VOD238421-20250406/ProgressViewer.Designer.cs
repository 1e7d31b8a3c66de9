namespace VODM238421
{
    partial class ProgressViewer
    {
        public delegate void VODM710694(object sender, FENNOZA.VODM456951 e);

        public delegate void VODM761647(object sender, FENNOZA.TwoValueEventArgs e);

        public delegate void AttachmentChangedEventHandler(object sender, FENNOZA.VODM456951 e);

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // autoSaveTimer
            // 
            this.autoSaveTimer.Enabled = true;
            this.autoSaveTimer.Interval = 60000;
            this.autoSaveTimer.Tick += new System.EventHandler(this.OnSaveCheck);
            // 
            // ProgressViewer
            // 
            this.Name = "ProgressViewer";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
