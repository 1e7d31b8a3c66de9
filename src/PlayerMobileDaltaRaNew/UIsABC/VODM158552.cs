using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DALDEVIA
{
    /// <summary>
    /// 跟读位置控制：当前行、延时、阈值和常驻行表
    /// </summary>
    public static class VODM158552
    {
        public static int CurrentLine;

        public static decimal Delay;

        public static decimal dThreshold = 0.3m;

        /// <summary>
        /// 常驻行表
        /// </summary>
        public static readonly SortedSet<int> PermanentLines = new SortedSet<int>();

        public static void MoveDown()
        {
            CurrentLine++;
        }

        public static void MoveDelayed(decimal offset)
        {
            Delay += offset;
        }

        public static void MoveNextFromPermanentDict()
        {
            foreach (int line in PermanentLines)
            {
                if (line > CurrentLine)
                {
                    CurrentLine = line;
                    return;
                }
            }
        }

        public static void musicCtlOpenWin(VODM824329.VODM550466 ctl)
        {
            if (ctl != null)
                ctl.WindowOpen = true;
        }
    }

    public static class VODM504559
    {
        /// <summary>
        /// 显示预览窗体
        /// </summary>
        public static void VODM655968(Form form)
        {
            form.Show();
        }
    }
}

namespace VODM824329
{
    /// <summary>
    /// 音乐控件状态
    /// </summary>
    public class VODM550466
    {
        public bool WindowOpen;

        public class VODM581911 : EventArgs
        {
            public int Index;

            public VODM581911(int index)
            {
                Index = index;
            }
        }
    }

    /// <summary>
    /// 预览文档
    /// </summary>
    public class VODM852841
    {
        public Form newForm(string strUrl)
        {
            Form form = new Form();
            form.Text = strUrl;
            TextBox address = new TextBox();
            address.Name = "address";
            address.Dock = DockStyle.Top;
            address.ReadOnly = true;
            address.Text = strUrl;
            form.Controls.Add(address);
            return form;
        }
    }
}
