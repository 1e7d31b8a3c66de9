using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VODM564159
{
    partial class HistoryWindow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private VODM420952.VODM667692 headerControl;
        private Button closeButton;
        private Label titleLabel;
        private PictureBox iconPictureBox;
        private NavigationPane navigation;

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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new Container();
            this.headerControl = new VODM420952.VODM667692(this);
            this.closeButton = new Button();
            this.titleLabel = new Label();
            this.iconPictureBox = new PictureBox();
            this.navigation = new NavigationPane();
            ((ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Location = new Point(12, 12);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.Size = new Size(32, 32);
            this.iconPictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new Point(50, 20);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "历史";
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.Location = new Point(697, 12);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "关闭";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // headerControl
            // 
            this.headerControl.Dock = DockStyle.Top;
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new Size(784, 4);
            // 
            // navigation
            // 
            this.navigation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.navigation.Location = new Point(0, 50);
            this.navigation.Name = "navigation";
            this.navigation.Size = new Size(784, 511);
            this.navigation.TabIndex = 0;
            // 
            // HistoryWindow
            // 
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.navigation);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.iconPictureBox);
            this.Controls.Add(this.headerControl);
            this.CancelButton = this.closeButton;
            this.Name = "HistoryWindow";
            ((ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
