using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace VODM420952
{
    /// <summary>
    /// 导航窗格的标题栏: 显示标题, 给出 TOPIC 的地址, 打印当前 TOPIC
    /// </summary>
    public class VODM667692 : Control
    {
        private Control owner;
        private string printText;
        private int printOffset;

        public VODM667692()
        {
            this.Dock = DockStyle.Top;
            this.Height = 20;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.VODM319743 = SystemColors.ActiveCaption;
            this.VODM925094 = SystemColors.ActiveCaptionText;
        }

        public VODM667692(Control owner) : this()
        {
            this.owner = owner;
        }

        public string VODM803652 { get { return this.Text; } set { this.Text = value; this.Invalidate(); } }  // 标题
        public Font VODM712541 { get { return this.Font; } set { this.Font = value; } }                     // 标题字体
        public Color VODM925094 { get { return this.ForeColor; } set { this.ForeColor = value; } }          // 标题颜色
        public Color VODM319743 { get { return this.BackColor; } set { this.BackColor = value; } }          // 背景颜色
        public Image VODM225957 { get; set; }                                                              // 图标
        public ContextMenuStrip SortToolMenuMenuStrip { get; set; }
        public ContextMenuStrip FilterToolMenuMenuStrip { get; set; }
        public string VODM289931 { get; set; }   // 排序按钮提示
        public string VODM387372 { get; set; }   // 过滤按钮提示
        public bool VODM596005 { get; set; }     // 显示排序按钮
        public bool VODM501990 { get; set; }     // 显示过滤按钮
        public bool VODM929376 { get; set; }     // 显示图标
        public int VODM750445 { get; set; }      // 左边距
        public string VODM888399 { get; set; }   // 文档根目录 (TOPIC 地址的前缀)
        public string VODM888441 { get; set; }   // 当前 TOPIC 的地址
        public Font VODM843632 { get; set; }     // 打印字体

        public void Show(bool bShowHeader)
        {
            this.Visible = bShowHeader;
            if (bShowHeader)
                this.Show();
        }

        /// <summary>
        /// TOPIC 的地址: 文件 (相对于文档根目录) 加上 CHM 内的位置
        /// </summary>
        public string VODM415835(string fileName, string local)
        {
            string url = string.IsNullOrEmpty(this.VODM888399) ? fileName : Path.Combine(this.VODM888399, fileName);
            if (!string.IsNullOrEmpty(local))
                url += "::/" + local;
            this.VODM888441 = url;
            return url;
        }

        /// <summary>
        /// 准备打印: 读出当前 TOPIC 的文件
        /// </summary>
        public void VODM468593()
        {
            string file = this.VODM888441 ?? string.Empty;
            int n = file.IndexOf("::/");
            if (n >= 0)
                file = file.Substring(0, n);
            this.printText = File.Exists(file) ? File.ReadAllText(file) : file;
            this.printOffset = 0;
        }

        /// <summary>
        /// 打印准备好的 TOPIC; 返回打印的页数
        /// </summary>
        public int VODM945780()
        {
            int pages = 0;
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = this.VODM888441;
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    Font font = this.VODM843632 ?? this.Font;
                    int chars, lines;
                    string rest = this.printText.Substring(this.printOffset);
                    e.Graphics.MeasureString(rest, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(rest.Substring(0, chars), font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    this.printOffset += Math.Max(chars, 1);
                    e.HasMorePages = this.printOffset < this.printText.Length;
                    pages++;
                };
                try
                {
                    document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(this, ex.Message, this.VODM888441);
                }
            }
            return pages;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = this.VODM750445 + 2;
            if (this.VODM929376 && this.VODM225957 != null)
            {
                e.Graphics.DrawImage(this.VODM225957, x, (this.Height - this.VODM225957.Height) / 2);
                x += this.VODM225957.Width + 2;
            }
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle(x, 0, this.Width - x, this.Height), this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ContextMenuStrip menu = e.Button == MouseButtons.Right ? this.FilterToolMenuMenuStrip : this.SortToolMenuMenuStrip;
            if (menu != null && (e.Button == MouseButtons.Right ? this.VODM501990 : this.VODM596005))
                menu.Show(this, e.Location);
        }
    }
}
