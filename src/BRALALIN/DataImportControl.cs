using System;
using System.Drawing;
using System.Windows.Forms;
using IXVOZO;
using VODM870282;
using ALRAVEX;
using VODM687607;
using Microsoft.VisualBasic.FileIO;
using FENNOZA;


namespace BRALALIN
{
    /// <summary>
    /// 数据导入
    /// </summary>
    public partial class DataImportControl : UserControl
    {
        VODM482739.VODM293648 pluginLibrary;
        VODM687607.VODM611953 currentView;
        IXVOZO.VODM506837 importSource;
        VODM870282.VODM249677 importSettings;
        VODM870282.VODM707610 importResult;
        SubstanceBrowser importContext;
        string importPath = "";
        System.Collections.Generic.List<ALRAVEX.VODM327784> records = new System.Collections.Generic.List<ALRAVEX.VODM327784>();
        System.Collections.Generic.List<ALRAVEX.VODM327784> processed = new System.Collections.Generic.List<ALRAVEX.VODM327784>();

        public DataImportControl()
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
            return processed.Contains(record);
        }

        void ProcessRecord(ALRAVEX.VODM327784 record)
        {
            if (IsProcessed(record))
                return;
            processed.Add(record);
            record.IsNew = false;
            int index = records.IndexOf(record);
            if (index >= 0)
                recordList.Items[index] = "√ " + record.Text;
            SetState(DataState.VODM163218);
        }

        public void VODM080252(FENNOZA.ThreeValueEventArgs e)
        {
            VODM264943(Convert.ToString(e.First));
        }

        public void VODM649519(string strName)
        {
            titleLabel.Text = strName;
        }
        
        public void VODM694765(ALRAVEX.VODM327784 exn)
        {
            ProcessRecord(exn);
        }

        
        private void OnRefreshClick(object sender, EventArgs e)
        {
            LoadRecords();
        }

        

        void LoadRecords()
        {
            records.Clear();
            processed.Clear();
            recordList.Items.Clear();
            if (!System.IO.File.Exists(importPath))
            {
                SetState(DataState.VODM383987);
                return;
            }
            using (TextFieldParser parser = new TextFieldParser(importPath, System.Text.Encoding.UTF8))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    ALRAVEX.VODM327784 record = new ALRAVEX.VODM327784();
                    record.Index = records.Count;
                    record.Text = fields[0];
                    record.Value = fields.Length > 1 ? fields[1] : "";
                    record.IsNew = true;
                    records.Add(record);
                    ShowRecord(record);
                }
            }
            SetState(records.Count > 0 ? DataState.VODM987527 : DataState.VODM383987);
        }

        void SetState(DataState state)
        {
            switch (state)
            {
                case DataState.VODM987527: stateLabel.Text = "待处理 " + records.Count; break;
                case DataState.VODM163218: stateLabel.Text = "已处理 " + processed.Count + "/" + records.Count; break;
                default: stateLabel.Text = "无数据"; break;
            }
        }


        void ShowRecord(ALRAVEX.VODM327784 record)
        {
            recordList.Items.Add((IsProcessed(record) ? "√ " : "") + record.Text);
        }


        public void VODM264943(string VODM183926, string strGash = "", bool bFileExist = true, ALRAVEX.VODM327784 VODM866632 = null)
        {
            importPath = bFileExist ? VODM183926 : "";
            LoadRecords();
        }



        void ChildSelected(object sender, VODM456951 e)
        {
        }

        void ChildChanging(object sender, FourValueEventArgs e)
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
