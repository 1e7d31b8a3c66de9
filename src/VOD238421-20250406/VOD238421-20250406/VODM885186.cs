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
            TextView.TextChanged += delegate { if (NewSolutionPage != null) NewSolutionPage(this, new FENNOZA.TwoValueEventArgs(TextView, TextView.Text)); };
            MediaView.LoadCompleted += delegate { if (AttachmentChanged != null) AttachmentChanged(this, new FENNOZA.TwoValueEventArgs(MediaView, MediaView.ImageLocation)); };
        }

        public event VODM180365.PlayerShell.VODM884524 ProgressSelectionChanged;

        public event VODM180365.PlayerShell.VODM515291 NewSolutionPage;

        public event VODM180365.PlayerShell.VODM515291 ReplaceAttachment;

        public event VODM180365.PlayerShell.VODM515291 AttachmentChanged;

        public VODM180365.PlayerShell.VODM958737 CurrentProblemManager { get; set; }

        private Control currentView;

        public Control TheCurrentMediaView
        {
            get { return currentView; }
            set
            {
                Control old = currentView;
                currentView = value;
                if (old != value && ReplaceAttachment != null)
                    ReplaceAttachment(this, new FENNOZA.TwoValueEventArgs(old, value));
            }
        }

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
                if (ProgressSelectionChanged != null)
                    ProgressSelectionChanged(this, new FENNOZA.VODM456951());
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
