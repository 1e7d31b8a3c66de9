using System.Windows.Forms;

namespace VODM922277
{
    /// <summary>
    /// 播放控件：按文件类型提供文本视图或媒体视图
    /// </summary>
    public class VODM885186 : UserControl
    {
        public enum VODM712110
        {
            VODM747332,
            VODM734200,
            VODM408003,
            VODM402504,
            VODM631425,
        }

        public VODM885186()
        {
            TextView = new TextViewBox();
            MediaView = new PictureBox();
            MediaView.SizeMode = PictureBoxSizeMode.Zoom;
            TheCurrentMediaView = TextView;
        }

        public VODM180365.VODM780309.VODM958737 CurrentProblemManager { get; set; }

        public Control TheCurrentMediaView { get; set; }

        public TextViewBox TextView { get; private set; }

        public PictureBox MediaView { get; private set; }

        private VODM712110 fileType;

        public VODM712110 CurrentFileType
        {
            get { return fileType; }
            set
            {
                fileType = value;
                TheCurrentMediaView = value == VODM712110.VODM747332 ? (Control)TextView : MediaView;
            }
        }

        public class TextViewBox : TextBox
        {
            public TextViewBox()
            {
                Multiline = true;
                ReadOnly = true;
                ScrollBars = ScrollBars.Both;
            }

            public string VODM958557
            {
                get { return Text; }
                set { Text = value; }
            }
        }
    }
}
