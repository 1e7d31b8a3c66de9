/*
 * Defines three Help menu items. The website item passes an address from
 * PELNEVAN.Common.VODM893415.VODM679133 to Process.Start. The auto-update item starts hidden and
 * owns a WinForms timer: VODM352086 replaces any earlier timer with one whose first tick, after
 * 100 ms, makes the item visible and raises the interval to 5000 ms. Clicking the auto-update item
 * hides it until that tick. The show item, also hidden at start, hides itself and calls VODM352086
 * on the auto-update item it finds in the main form's Help menu. SetAutoUpdate sets that item's
 * visibility and text directly.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PELNEVAN
{
    /// <summary>
    /// 帮助\自动更新菜单
    /// </summary>
    public class ShowAutoUpdateMenuItem : ToolStripMenuItem
    {
        //菜单定义
        /// <summary>
        /// 帮助\自动更新菜单
        /// </summary>
        public ShowAutoUpdateMenuItem(System.ComponentModel.IContainer container = null)
        {
            if (container != null)
            {
                //支持设计菜单
                container.Add(this);
            }

            // Hidden from the start, and nothing in this class shows it again.
            this.Visible = false;

            this.Text = PELNEVAN.Resource.ShowAutoUpdateText;
            this.Image = PELNEVAN.Resource.VODM726956;

            //事件
            this.Click += OnClick;
        }

        /// <summary>
        /// 显示和启动定时器
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            //显示和启动定时器
            PELNEVAN.AutoUpdateMenuItem menu = (PELNEVAN.AutoUpdateMenuItem)((ToolStripMenuItem)PELNEVAN.Program.frmMain.MenuStrip.Items["Help"]).DropDownItems["AutoUpdate"];
            // The lookup above goes by the item names Help and AutoUpdate on Program.frmMain's
            // menu strip: a missing name ends in a NullReferenceException and an item of another
            // type in an InvalidCastException, both raised before this line runs.
            this.Visible = false;
            // Restarts the update item's timer, and that item becomes visible on the timer's first
            // tick.
            menu.VODM352086();
        }
    }

    /// <summary>
    /// 帮助\发电站网站菜单
    /// </summary>
    public class WebSiteMenuItem : ToolStripMenuItem
    {
        //菜单定义
        /// <summary>
        /// 帮助\发电站网站菜单
        /// </summary>
        public WebSiteMenuItem(System.ComponentModel.IContainer container = null)
        {
            if (container != null)
            {
                //支持设计菜单
                container.Add(this);
            }

            this.Text = PELNEVAN.Resource.WebSiteText;
            this.Image = PELNEVAN.Resource.VODM767963;

            //事件
            this.Click += OnClick;
        }

        /// <summary>
        /// 打开网站
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            // The address comes from a static member and is passed to Process.Start as the file
            // name of a ProcessStartInfo with default settings.
            Process.Start(new ProcessStartInfo(PELNEVAN.Common.VODM893415.VODM679133));
        }
    }

    /// <summary>
    /// 帮助\自动更新菜单
    /// </summary>
    public class AutoUpdateMenuItem : ToolStripMenuItem
    {
        //菜单定义
        private System.Windows.Forms.Timer m_Timer;
        private System.ComponentModel.IContainer m_Components;

        /// <summary>
        /// 帮助\自动更新菜单
        /// </summary>
        public AutoUpdateMenuItem(System.ComponentModel.IContainer container = null)
        {
            if (container != null)
            {
                //支持设计菜单
                container.Add(this);
            }

            this.Text = PELNEVAN.Resource.AutoUpdateText;
            this.Image = PELNEVAN.Resource.VODM270233;
            this.Visible = false;//可能要取用户自动更新配置。。。

            this.Click += new(OnClick);
        }

        /// <summary>
        /// 根据用户配置设置菜单
        /// </summary>
        public void SetAutoUpdate(bool bAutoUpdate)
        {
            //根据用户信息更新配置修改菜单文本
            base.Visible = bAutoUpdate;
            // Visibility follows the flag and the text switches between the on and off resource
            // strings, so a hidden item carries the off text.
            if (bAutoUpdate)
            {
                Text = PELNEVAN.Resource.AutoUpdateText;
            }
            else
            {
                Text = PELNEVAN.Resource.AutoUpdateOffText;
            }
        }

        //帮助\自动更新菜单点击事件
        private void OnClick(object sender, System.EventArgs e)
        {
            //显示和启动定时器
            this.Visible = false;
            // The item hides itself first; the restarted timer shows it again about 100 ms later.
            VODM352086();
        }

        /// <summary>
        /// 创建并启动定时器
        /// </summary>
        public void VODM352086()
        {
            //停止旧定时器
            if (m_Timer != null)
            {
                // The old timer is disabled before it is disposed, so it stops ticking and only
                // the new timer can show the item.
                m_Timer.Enabled = false;
                m_Timer.Dispose();
            }

            //创建定时器
            m_Timer = new()
            {
                Interval = 100
            };

            // The 100 ms interval only sets when the first tick arrives; OnTimerTick then raises
            // the interval to 5000 ms.
            StartTimer();
        }

        /// <summary>
        /// 启动定时器
        /// </summary>
        private void StartTimer()
        {
            // Each timer gets exactly one handler, because VODM352086 always creates a fresh timer
            // before it calls this method.
            m_Timer.Tick += new(OnTimerTick);

            //启动定时线程
            m_Timer.Enabled = true;
        }

        /// <summary>
        /// 菜单释放时停止定时器
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The timer is disposed only on the disposing path; the base call then releases the
            // item itself.
            if (disposing && m_Timer != null)
            {
                m_Timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 定时器...首次触发后修改计时间隔并显示菜单
        /// </summary>
        private void OnTimerTick(object sender, System.EventArgs e)
        {
            // After the first tick the timer keeps running every 5000 ms, and each tick sets
            // Visible back to true even if something hid the item in between.
            m_Timer.Interval = 5000;//修改计时间隔为5000ms

            //其他按钮菜单
            Visible = true;
        }
    }
}
