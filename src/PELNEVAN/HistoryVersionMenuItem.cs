/*
 * Defines a menu item with empty text and a resource image that sets itself checked when clicked;
 * nothing here clears Checked, on this item or on any other.
 */
using System;
using System.Windows.Forms;

namespace PELNEVAN
{
    //菜单定义
    /// <summary>
    /// 历史版本记录显示菜单
    /// </summary>
    public class HistoryVersionMenuItem : ToolStripMenuItem
    {
        //菜单定义
        /// <summary>
        /// 历史版本记录显示菜单
        /// </summary>
        public HistoryVersionMenuItem(System.ComponentModel.IContainer container = null)
        {
            if (container != null)
            {
                //支持设计菜单
                container.Add(this);
            }

            // Text starts empty and is not set anywhere in this class.
            this.Text = "";
            this.Image = PELNEVAN.Resource.VODM766765;

            //事件
            this.Click += OnClick;
        }

        /// <summary>
        /// 选择指定版本
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            //切换为选中
            this.Checked = true;
        }
    }
}
