using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;

namespace VODM545729.Word2CHM
{
    [Serializable()]
    public class VODM138043
    {
        private bool firstFlag;
        private bool secondFlag;
        private bool thirdFlag;
        private bool fourthFlag;
        private bool fifthFlag;
        private string firstText;
        private string secondText;
        private string thirdText;
        private string fourthText;
        private VODM129878 stringItems;
        private VODM167158 nodeItems;
        protected string VODM057851;
        private TreeView chmTreeView;
        private WebBrowser chmBrowser;
        private System.Collections.Generic.List<string> textList;
        [DefaultValue(true)]
        public bool VODM770010
        {
            get { return true; }
            set { }
        }
        [DefaultValue(true)]
        public bool VODM209950
        {
            get { return true; }
            set { }
        }
        [DefaultValue(true)]
        public bool VODM962484
        {
            get { return true; }
            set { }
        }
        [DefaultValue(true)]
        public bool VODM316886
        {
            get { return true; }
            set { }
        }
        [XmlIgnore]
        public bool VODM467865
        {
            get { return true; }
            set { }
        }
        [XmlElement, Bindable(false)]
        public string VODM114099
        {
            get { return null; }
            set { }
        }

        [XmlElement, Bindable(false)]
        public string VODM273197
        {
            get { return null; }
            set { }
        }
        [XmlArrayItem("", typeof(VODM679817)), XmlArray]
        [Browsable(false)]
        public VODM167158 VODM415301
        {
            get { return null; }
            set { }
        }
        [XmlArray()]
        [XmlArrayItem("", typeof(string))]
        [Browsable(false)]
        public VODM129878 VODM757043
        {
            get { return null; }
            set { }
        }
        [Browsable(false)]
        public string VODM043350
        {
            get { return null; }
        }
        public VODM138043()
        {
        }
        public VODM138043(TreeView tvCHM, WebBrowser wbChm)
        {
        }
        private void ResetState()
        {
        }
        private void ApplyPath(string path)
        {
        }
        private static VODM138043 LoadFromFile(string filename)
        {
            return null;
        }
        private string CombineText(string a, string b, bool c)
        {
            return null;
        }
        private void SaveToFile(string filename)
        {
        }
        private string FormatItem(int a, string b)
        {
            return null;
        }
        private void WriteItemFile(int a, string b, string c, string d, string e, string f, Encoding g)
        {
        }
        private void WriteFile(string a, string b, string c, string d, Encoding e)
        {
        }
        private void ProcessFile(string a)
        {
        }
        private void RefreshTree()
        {
        }
        private void CopyNodes(VODM167158 parentNodes, VODM167158 oldParentNodes)
        {
        }
        private VODM679817 FindNode(VODM167158 hhchnode, string k3Index)
        {
            return null;
        }
        private void AppendItem(XmlElement root, string strContent, string strUrl)
        {
        }
        private void AppendNodes(XmlElement root, VODM167158 l)
        {
        }
        private void WriteNodes(VODM167158 l, XmlElement parentNode)
        {
        }
        private void FillTreeNodes(VODM167158 l, TreeNode pn)
        {
        }
        public string VODM769720(string strWordFilePathName)
        {
            return null;
        }
        public string VODM255554(string strPath)
        {
            return null;
        }
        public string VODM605529(string strPath)
        {
            return null;
        }
        public VODM167158 VODM762217()
        {
            return null;
        }
        public static bool VODM446164(string strData)
        {
            return true; ;
        }
        public VODM679817 VODM216426(string fileName)
        {
            return null;
        }
        private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
        }
    }
}
