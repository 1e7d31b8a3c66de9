/*
 * Defines a menu item that takes its text and image from the resources and, when clicked, passes a
 * fixed web address to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PELNEVAN
{
    /// <summary>
    /// LIdiS程序关于菜单
    /// </summary>
    public class AboutMenuItem : ToolStripMenuItem
    {
        //菜单定义
        /// <summary>
        /// LIdiS程序关于菜单
        /// </summary>
        public AboutMenuItem(System.ComponentModel.IContainer container = null)
        {
            // When a designer container is given, the item is added to it, so the item is disposed
            // together with the container's other components.
            if (container != null)
            {
                //支持设计菜单
                container.Add(this);
            }

            this.Text = PELNEVAN.Resource.AboutText;
            this.Image = PELNEVAN.Resource.VODM199676;

            //事件
            this.Click += OnAboutClick;
        }

        public void VODM936998(bool bSelfRecommend)
        {
        }

        private void OnAboutClick(object sender, System.EventArgs e)
        {
            Process.Start(new ProcessStartInfo("https://www.vendor.example/"));
        }
    }
}
