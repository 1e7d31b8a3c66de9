using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FENNOZA;

namespace WELVATEC
{
    /// <summary>
    /// 选择图片：名称、哈希、数据和资源记录
    /// </summary>
    public class VODM587156 : Form
    {
        private TextBox pathBox;
        private Button browseButton;
        private Button okButton;
        private Button cancelButton;
        private bool edit;

        public VODM587156()
        {
            pathBox = new TextBox();
            browseButton = new Button();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            pathBox.Location = new Point(12, 12);
            pathBox.Name = "pathBox";
            pathBox.Size = new Size(280, 21);
            browseButton.Location = new Point(298, 11);
            browseButton.Name = "browseButton";
            browseButton.Size = new Size(75, 23);
            browseButton.Text = "浏览...";
            browseButton.Click += new EventHandler(OnBrowseClick);
            okButton.Location = new Point(217, 40);
            okButton.Name = "okButton";
            okButton.Text = "确定";
            okButton.Click += new EventHandler(OnOkClick);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(298, 40);
            cancelButton.Name = "cancelButton";
            cancelButton.Text = "取消";
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(385, 74);
            Controls.Add(pathBox);
            Controls.Add(browseButton);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "添加图片";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 编辑已有图片
        /// </summary>
        public bool Edit
        {
            get { return edit; }
            set
            {
                edit = value;
                Text = value ? "编辑图片" : "添加图片";
            }
        }

        public VODM545729.VODM763141 VODM763141 { get; set; }

        /// <summary>
        /// 选中的图片
        /// </summary>
        public ImageButtonData ImageButtonData { get; private set; }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "图片|*.png;*.jpg;*.jpeg;*.bmp;*.gif|所有文件|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    pathBox.Text = dialog.FileName;
            }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            string path = pathBox.Text;
            if (!File.Exists(path))
            {
                MessageBox.Show(this, "文件不存在：" + path, Text);
                return;
            }
            byte[] data = File.ReadAllBytes(path);
            StringBuilder hash = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(data))
                    hash.Append(b.ToString("x2"));
            }
            VODM039673 resource = new VODM039673();
            resource.VODM632824 = path;
            resource.VODM040617 = File.GetLastWriteTime(path);
            ImageButtonData = new ImageButtonData(Path.GetFileName(path), hash.ToString(), data);
            ImageButtonData.ResourceKind = resource;
            DialogResult = DialogResult.OK;
        }
    }
}

namespace VODM545727
{
    /// <summary>
    /// 面板主题：字体和背景色
    /// </summary>
    public static class VODM322690
    {
        public static Font VODM210008 = new Font(FontFamily.GenericSansSerif, 10.5F, FontStyle.Regular);

        /// <summary>
        /// 普通背景色
        /// </summary>
        public static Color VODM610380 = Color.FromArgb(240, 240, 240);

        /// <summary>
        /// 自定义背景色
        /// </summary>
        public static Color VODM327815 = Color.FromArgb(255, 250, 230);
    }
}
