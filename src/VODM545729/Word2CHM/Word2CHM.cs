/*
 * Converts a Word document into the sources of a compiled HTML Help file and keeps the conversion
 * settings as an XML project. ConvertWordFile drives the work: ApplyPath fixes the Word path and
 * output folder, and ProcessFile turns heading paragraphs into a node tree with a parallel list of
 * topic bodies. CopyNodes then carries VODM521976 over from the previous tree, after which topic
 * pages, contents, index and the .hhp project are written into the output folder. The node tree,
 * projectFiles and topicBodies stay in step by topic index. OpenProject and SaveProject move the
 * settings through XmlSerializer, and an optional TreeView and WebBrowser show the tree and open
 * the selected page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;
using System.IO;

namespace VODM545729.Word2CHM
{
    /// <summary>
    /// XmlSerializer writes only public read/write members, so the tree view, browser, topic bodies
    /// and the protected OutputFolder are not saved; it also relies on the public parameterless
    /// constructor.
    /// </summary>
    [Serializable()]
    public class VODM138043
    {
        private bool firstFlag;
        private bool secondFlag;
        private bool thirdFlag;
        private bool displayCompileProgress;
        private bool modified;
        private string firstText;
        private string secondText;
        private string thirdText;
        private string fourthText;
        private VODM129878 projectFiles;
        private TocNodeList nodeItems;
        protected string OutputFolder;
        private TreeView chmTreeView;
        private WebBrowser chmBrowser;
        private System.Collections.Generic.List<string> topicBodies;
        /// <summary>
        /// XmlSerializer omits an element whose value equals its DefaultValue, so a saved true is
        /// absent from the file and comes back as true from ResetState.
        /// </summary>
        [DefaultValue(true)]
        public bool VODM770010
        {
            get { return firstFlag; }
            set { firstFlag = value; }
        }
        [DefaultValue(true)]
        public bool VODM209950
        {
            get { return secondFlag; }
            set { secondFlag = value; }
        }
        [DefaultValue(true)]
        public bool VODM962484
        {
            get { return thirdFlag; }
            set { thirdFlag = value; }
        }
        [DefaultValue(true)]
        public bool VODM316886
        {
            get { return displayCompileProgress; }
            set { displayCompileProgress = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of the file; ConvertWordFile sets it, and OpenProject and
        /// SaveProject clear it.
        /// </summary>
        [XmlIgnore]
        public bool VODM467865
        {
            get { return modified; }
            set { modified = value; }
        }
        [XmlElement, Bindable(false)]
        public string VODM114099
        {
            get { return firstText; }
            set { firstText = value; }
        }

        [XmlElement, Bindable(false)]
        public string VODM273197
        {
            get { return secondText; }
            set { secondText = value; }
        }
        [XmlArrayItem("", typeof(VODM679817)), XmlArray]
        [Browsable(false)]
        public TocNodeList Nodes
        {
            get { return nodeItems; }
            set { nodeItems = value; }
        }
        [XmlArray()]
        [XmlArrayItem("", typeof(string))]
        [Browsable(false)]
        public VODM129878 VODM757043
        {
            get { return projectFiles; }
            set { projectFiles = value; }
        }
        /// <summary>
        /// Get-only, so XmlSerializer skips it; ConvertWordFile and OpenProject set it to the .hhp
        /// path inside the output folder.
        /// </summary>
        [Browsable(false)]
        public string VODM043350
        {
            get { return fourthText; }
        }
        public VODM138043()
        {
            ResetState();
        }
        /// <summary>
        /// Subscribing to AfterSelect makes selecting a tree node open its page in the browser.
        /// </summary>
        public VODM138043(TreeView tvCHM, WebBrowser wbChm)
        {
            ResetState();
            chmTreeView = tvCHM;
            chmBrowser = wbChm;
            chmTreeView.AfterSelect += new TreeViewEventHandler(OnTreeAfterSelect);
        }
        /// <summary>
        /// Both constructors run this, so the lists are never null after construction and every
        /// flag starts true.
        /// </summary>
        private void ResetState()
        {
            firstFlag = true;
            secondFlag = true;
            thirdFlag = true;
            displayCompileProgress = true;
            modified = false;
            firstText = null;
            secondText = null;
            thirdText = null;
            fourthText = null;
            projectFiles = new VODM129878();
            nodeItems = new TocNodeList();
            topicBodies = new List<string>();
            OutputFolder = null;
        }
        // the Word file of the project and the folder beside it that receives the help files
        private void ApplyPath(string path)
        {
            firstText = path;
            // GetFullPath lets a relative path still yield a directory: 'C:\docs\guide.docx' gives
            // the folder 'C:\docs\guide_chm', which is created if missing.
            OutputFolder = CombineText(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileNameWithoutExtension(path) + "_chm", true);
            // The title is filled only when empty, so a title set or loaded earlier survives a new
            // conversion.
            if (string.IsNullOrEmpty(secondText))
            {
                secondText = Path.GetFileNameWithoutExtension(path);
            }
        }
        private static VODM138043 LoadFromFile(string filename)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(VODM138043));
            using (StreamReader reader = new StreamReader(filename))
            {
                return (VODM138043)serializer.Deserialize(reader);
            }
        }
        private string CombineText(string a, string b, bool c)
        {
            string path = Path.Combine(a, b);
            if (c && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
        private void SaveToFile(string filename)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(VODM138043));
            using (StreamWriter writer = new StreamWriter(filename, false, Encoding.UTF8))
            {
                serializer.Serialize(writer, this);
            }
        }
        // file name of the topic with index a
        private string FormatItem(int a, string b)
        {
            // D4 pads to at least four digits: 7 gives '0007.htm' and 12345 gives '12345.htm'.
            return b + a.ToString("D4") + ".htm";
        }
        // writes topic a (title c, body d, links to the previous e and next f topic) into folder b
        private void WriteItemFile(int a, string b, string c, string d, string e, string f, Encoding g)
        {
            StringBuilder sb = new StringBuilder();
            // The charset is the encoding's web name, 'utf-8' for the encoding ConvertWordFile
            // passes.
            sb.Append("<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + g.WebName + "\">\r\n");
            sb.Append("<title>" + System.Web.HttpUtility.HtmlEncode(c) + "</title>\r\n</head>\r\n<body>\r\n");
            // The title is HTML-encoded but d is inserted as is; ProcessFile already encodes each
            // paragraph it adds to a body.
            sb.Append("<h1>" + System.Web.HttpUtility.HtmlEncode(c) + "</h1>\r\n" + d);
            sb.Append("<p>");
            // An empty link argument drops its arrow, so the first topic has no back link and the
            // last none forward.
            if (!string.IsNullOrEmpty(e))
            {
                sb.Append("<a href=\"" + e + "\">&lt;&lt;</a> ");
            }
            if (!string.IsNullOrEmpty(f))
            {
                sb.Append("<a href=\"" + f + "\">&gt;&gt;</a>");
            }
            sb.Append("</p>\r\n</body>\r\n</html>\r\n");
            File.WriteAllText(Path.Combine(b, FormatItem(a, "")), sb.ToString(), g);
        }
        // writes the HTML Help Workshop project a: title b, contents file c, default topic d
        private void WriteFile(string a, string b, string c, string d, Encoding e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[OPTIONS]\r\n");
            sb.Append("Compatibility=1.1 or later\r\n");
            // The compiled file is named after the project: 'guide.hhp' compiles to 'guide.chm';
            // the index file takes the contents file's base name with '.hhk'.
            sb.Append("Compiled file=" + Path.GetFileNameWithoutExtension(a) + ".chm\r\n");
            sb.Append("Contents file=" + c + "\r\n");
            sb.Append("Index file=" + Path.GetFileNameWithoutExtension(c) + ".hhk\r\n");
            sb.Append("Default topic=" + d + "\r\n");
            sb.Append("Display compile progress=" + (displayCompileProgress ? "Yes" : "No") + "\r\n");
            sb.Append("Full-text search=" + (firstFlag ? "Yes" : "No") + "\r\n");
            sb.Append("Binary TOC=" + (secondFlag ? "Yes" : "No") + "\r\n");
            sb.Append("Binary Index=" + (thirdFlag ? "Yes" : "No") + "\r\n");
            sb.Append("Title=" + b + "\r\n\r\n[FILES]\r\n");
            // Every page in projectFiles is listed under [FILES], in the order its heading was
            // read.
            foreach (string file in projectFiles)
            {
                sb.Append(file + "\r\n");
            }
            File.WriteAllText(a, sb.ToString(), e);
        }
        // reads the Word file a: each heading starts a topic node, the text below it is the topic's body
        private void ProcessFile(string a)
        {
            nodeItems = new TocNodeList();
            projectFiles = new VODM129878();
            topicBodies = new List<string>();
            List<VODM679817> levels = new List<VODM679817>();
            List<WordParagraph> paras = WordDocument.Read(a);
            // The first paragraph with visible text decides: if it is body text (Level 0), a
            // level-1 heading named after the Word file is put in front so that text gets a topic.
            WordParagraph first = paras.Find(p => p.Text.Trim().Length > 0);
            if (first != null && first.Level == 0)
            {
                paras.Insert(0, new WordParagraph { Level = 1, Text = Path.GetFileNameWithoutExtension(a) });
            }
            foreach (WordParagraph para in paras)
            {
                // Non-blank body text goes to the latest topic as an encoded paragraph; blank
                // paragraphs are dropped, and so is body text before any heading.
                if (para.Level == 0 || para.Text.Trim().Length == 0)
                {
                    if (topicBodies.Count > 0 && para.Text.Trim().Length > 0)
                    {
                        topicBodies[topicBodies.Count - 1] += "<p>" + System.Web.HttpUtility.HtmlEncode(para.Text) + "</p>\r\n";
                    }
                    continue;
                }
                VODM679817 node = new VODM679817();
                node.VODM170560 = para.Text.Trim();
                // The link comes from the number of bodies so far, so the fourth heading gets
                // '0003.htm' and node i always matches topicBodies[i] and projectFiles[i].
                node.VODM120984 = FormatItem(topicBodies.Count, "");
                node.Nodes = new TocNodeList();
                // levels holds the open ancestors by depth, and popping until fewer than Level
                // remain leaves the parent on top. With H1, H2 and H3 open, a level-2 heading pops
                // twice and hangs under H1; a level-3 heading right after an H1 pops nothing and
                // also hangs under H1.
                while (levels.Count >= para.Level)
                {
                    levels.RemoveAt(levels.Count - 1);
                }
                node.VODM115839 = levels.Count > 0 ? levels[levels.Count - 1] : null;
                (node.VODM115839 == null ? nodeItems : node.VODM115839.Nodes).Add(node);
                levels.Add(node);
                projectFiles.Add(node.VODM120984);
                topicBodies.Add("");
            }
        }
        private void RefreshTree()
        {
            if (chmTreeView == null)
            {
                return;
            }
            // BeginUpdate holds off repainting while the tree is cleared and rebuilt.
            chmTreeView.BeginUpdate();
            chmTreeView.Nodes.Clear();
            FillTreeNodes(nodeItems, null);
            chmTreeView.ExpandAll();
            chmTreeView.EndUpdate();
        }
        // carries the remarks of the previous conversion over to the nodes with the same link
        private void CopyNodes(TocNodeList parentNodes, TocNodeList oldParentNodes)
        {
            foreach (VODM679817 node in parentNodes)
            {
                // The whole old tree is searched whatever the depth, and the title must match too;
                // if a heading is inserted earlier in the document the links shift, titles differ
                // and nothing is copied.
                VODM679817 old = FindNode(oldParentNodes, node.VODM120984);
                if (old != null && old.VODM170560 == node.VODM170560)
                {
                    node.VODM521976 = old.VODM521976;
                }
                CopyNodes(node.Nodes, oldParentNodes);
            }
        }
        private VODM679817 FindNode(TocNodeList hhchnode, string k3Index)
        {
            // A null list counts as empty; the search goes depth-first, parent before children,
            // comparing links without regard to case.
            foreach (VODM679817 node in hhchnode ?? new TocNodeList())
            {
                if (string.Equals(node.VODM120984, k3Index, StringComparison.OrdinalIgnoreCase))
                {
                    return node;
                }
                VODM679817 found = FindNode(node.Nodes, k3Index);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
        // one entry of a contents / index file
        private void AppendItem(XmlElement root, string strContent, string strUrl)
        {
            XmlElement li = root.OwnerDocument.CreateElement("LI");
            XmlElement obj = root.OwnerDocument.CreateElement("OBJECT");
            obj.SetAttribute("type", "text/sitemap");
            // Each entry carries a Name param with the text shown and a Local param with the page
            // it opens.
            foreach (string[] param in new string[][] { new string[] { "Name", strContent }, new string[] { "Local", strUrl } })
            {
                XmlElement p = root.OwnerDocument.CreateElement("param");
                p.SetAttribute("name", param[0]);
                p.SetAttribute("value", param[1]);
                obj.AppendChild(p);
            }
            li.AppendChild(obj);
            root.AppendChild(li);
        }
        // the nodes as a tree (contents file)
        private void AppendNodes(XmlElement root, TocNodeList l)
        {
            foreach (VODM679817 node in l)
            {
                AppendItem(root, node.VODM170560, node.VODM120984);
                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    // The children's UL follows the parent's LI as a sibling inside the same list.
                    XmlElement ul = root.OwnerDocument.CreateElement("UL");
                    root.AppendChild(ul);
                    AppendNodes(ul, node.Nodes);
                }
            }
        }
        // the nodes as one list (index file)
        private void WriteNodes(TocNodeList l, XmlElement parentNode)
        {
            foreach (VODM679817 node in l)
            {
                AppendItem(parentNode, node.VODM170560, node.VODM120984);
                if (node.Nodes != null)
                {
                    // Children go into the same parentNode, so the index is one flat list in
                    // depth-first order.
                    WriteNodes(node.Nodes, parentNode);
                }
            }
        }
        private void FillTreeNodes(TocNodeList l, TreeNode pn)
        {
            foreach (VODM679817 node in l)
            {
                TreeNode tn = new TreeNode(node.VODM170560);
                tn.Tag = node;
                if (pn == null)
                {
                    chmTreeView.Nodes.Add(tn);
                }
                else
                {
                    pn.Nodes.Add(tn);
                }
                if (node.Nodes != null)
                {
                    foreach (VODM679817 child in node.Nodes)
                    {
                        // Each child's VODM115839 is reset to the node that holds it, so these
                        // links agree with the list structure, also for nodes loaded by
                        // OpenProject.
                        child.VODM115839 = node;
                    }
                    FillTreeNodes(node.Nodes, tn);
                }
            }
        }
        // converts the Word file into the topic, contents, index and project files of a CHM; returns the
        // project (.hhp) that HTML Help Workshop compiles
        public string ConvertWordFile(string strWordFilePathName)
        {
            // The previous tree is kept because ProcessFile replaces nodeItems, and CopyNodes
            // reads from it.
            TocNodeList old = nodeItems;
            ApplyPath(strWordFilePathName);
            ProcessFile(strWordFilePathName);
            CopyNodes(nodeItems, old);
            // UTF-8 without a byte order mark, used for every file written below.
            Encoding encoding = new UTF8Encoding(false);
            for (int i = 0; i < topicBodies.Count; i++)
            {
                // Looking up the link FormatItem gives finds topic i's node, which ProcessFile
                // created together with its body; each page links to its neighbours by index.
                WriteItemFile(i, OutputFolder, FindNode(nodeItems, FormatItem(i, "")).VODM170560, topicBodies[i], i > 0 ? FormatItem(i - 1, "") : "", i + 1 < topicBodies.Count ? FormatItem(i + 1, "") : "", encoding);
            }
            string name = Path.GetFileNameWithoutExtension(strWordFilePathName);
            foreach (string ext in new string[] { ".hhc", ".hhk" })
            {
                XmlDocument doc = new XmlDocument();
                XmlElement ul = doc.CreateElement("UL");
                doc.AppendChild(ul);
                if (ext == ".hhc")
                {
                    AppendNodes(ul, nodeItems);
                }
                else
                {
                    WriteNodes(nodeItems, ul);
                }
                // The list is wrapped in minimal HTML and BODY tags; for 'guide.docx' this writes
                // 'guide.hhc' and 'guide.hhk'.
                File.WriteAllText(Path.Combine(OutputFolder, name + ext), "<HTML>\r\n<BODY>\r\n" + doc.OuterXml + "\r\n</BODY>\r\n</HTML>\r\n", encoding);
            }
            fourthText = Path.Combine(OutputFolder, name + ".hhp");
            // The default topic is the first page, '0000.htm', or empty when no heading was found.
            WriteFile(fourthText, secondText, name + ".hhc", projectFiles.Count > 0 ? projectFiles[0] : "", encoding);
            modified = true;
            RefreshTree();
            return fourthText;
        }
        // opens the project saved in strPath; returns its Word file
        public string OpenProject(string strPath)
        {
            // Deserializing builds a new instance through the parameterless constructor, so
            // settings missing from the file keep the ResetState defaults.
            VODM138043 project = LoadFromFile(strPath);
            firstFlag = project.firstFlag;
            secondFlag = project.secondFlag;
            thirdFlag = project.thirdFlag;
            displayCompileProgress = project.displayCompileProgress;
            secondText = project.secondText;
            // Null lists from the file are replaced by empty ones.
            projectFiles = project.projectFiles ?? new VODM129878();
            nodeItems = project.nodeItems ?? new TocNodeList();
            // Without a stored Word path, the current path, output folder and .hhp path stay as
            // they were; with one, ApplyPath also creates the output folder.
            if (!string.IsNullOrEmpty(project.firstText))
            {
                ApplyPath(project.firstText);
                fourthText = Path.Combine(OutputFolder, Path.GetFileNameWithoutExtension(firstText) + ".hhp");
            }
            thirdText = strPath;
            modified = false;
            RefreshTree();
            return firstText;
        }
        // saves the project into strPath
        public string SaveProject(string strPath)
        {
            // The file at strPath is overwritten, and the path is returned unchanged.
            SaveToFile(strPath);
            thirdText = strPath;
            modified = false;
            return strPath;
        }
        public TocNodeList GetNodes()
        {
            return nodeItems;
        }
        public static bool VODM446164(string strData)
        {
            return true; ;
        }
        public VODM679817 FindNodeByLink(string fileName)
        {
            return FindNode(nodeItems, fileName);
        }
        private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            VODM679817 node = e.Node.Tag as VODM679817;
            // Nothing happens until an output folder exists; OutputFolder is absolute through
            // GetFullPath, which the Uri constructor needs for a local file.
            if (node != null && chmBrowser != null && !string.IsNullOrEmpty(OutputFolder))
            {
                chmBrowser.Navigate(new Uri(Path.Combine(OutputFolder, node.VODM120984)));
            }
        }
    }
}
