using System;
using System.Drawing;
using System.Windows.Forms;
using VODM333039;
using VODM206530;
using VODM281194;
using IXVOZO;
using VODM934000;
using VODM870282;
using ALRAVEX;
using VODM844388;
using VODM858368;
using VODM687607;
using VODM330597;
using VODM000669;
using VODM677045;
using VODM580755;
using VODM640952;
using VODM268086;
using VODM215757;
using Microsoft.VisualBasic.FileIO;
using VODM470128;
using VODM982185;
using VODM428819;
using FENNOZA;
using VODM254367;
using VODM272024;
using VODM026839;
using VODM294520;


namespace BRALALIN
{
    /// <summary>
    /// 数据导入
    /// </summary>
    public partial class VODM625367 : UserControl
    {
        VODM482739.VODM293648 pluginLibrary;
        VODM687607.VODM611953 currentView;
        IXVOZO.VODM506837 importSource;
        VODM870282.VODM249677 importSettings;
        VODM870282.VODM707610 importResult;
        VODM911424 importContext;

        public VODM625367()
        {
            InitializeComponent();
            BackColor = Color.White;
        }

        

        

        /// <summary>
        /// 数据状态
        /// </summary>
        private enum DataState
        {
            /// <summary>
            /// 无状态
            /// </summary>
            VODM383987,

            /// <summary>
            /// 历史
            /// </summary>
            VODM987527,

            /// <summary>
            /// 处理
            /// </summary>
            VODM163218
        }


        private bool IsProcessed(ALRAVEX.VODM327784 record)
        {
            return true;
        }

        void ProcessRecord(ALRAVEX.VODM327784 record)
        {
        }

        public void VODM080252(FENNOZA.VODM206494 e)
        {
        }

        public void VODM649519(string strName)
        {
        }
        
        public void VODM694765(ALRAVEX.VODM327784 exn)
        {
        }

        
        private void OnRefreshClick(object sender, EventArgs e)
        {
        }

        

        void LoadRecords()
        {
        }

        void SetState(DataState state)
        {
        }


        void ShowRecord(ALRAVEX.VODM327784 record)
        {
        }


        public void VODM264943(string VODM183926, string strGash = "", bool bFileExist = true, ALRAVEX.VODM327784 VODM866632 = null)
        {
        }



        void ChildSelected(object sender, VODM456951 e)
        {
        }

        void ChildChanging(object sender, VODM635846 e)
        {
        }

        void ChildOpened(object sender, VODM456951 e)
        {
        }

        void ChildClosed(object sender, VODM456951 e)
        {
        }
    }
}
