/*
 * A ToolStripMenuItem that can register itself with a designer container and subscribes its own
 * handler to Click when it is constructed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic;

namespace PELNEVAN
{
    public class ContextMenuItem : ToolStripMenuItem
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ContextMenuItem(IContainer container = null)
        {
            // Without a container the item stands alone. Once it is added, disposing the container
            // also disposes the item.
            if (container != null)
            {
                //支持设计菜单
                container.Add(this);
            }

            this.Click += OnItemClick;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnItemClick(object sender, EventArgs e)
        {
        }

        static ContextMenuItem()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
        }
    }
}
