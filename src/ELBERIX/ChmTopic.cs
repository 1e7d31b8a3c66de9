/*
 * Holds one help topic's language, title, file name and relative path, plus a path object built by
 * joining the topic's chm path with that relative path. Topics are made from a source record
 * through Create or loaded from a binary stream. TopicsBinWrite and TopicsBinRead must handle the
 * four strings in the same order. MoveFileTo moves the file on disk to its place under a new chm
 * path, then tells the related file object about the move.
 */
using System.IO;
using System.Text;
using ELBERIX.VODM399618;
using ELBERIX.VODM998835;
using ELBERIX.VODM394063;

namespace ELBERIX
{
    /// <summary>
    /// ************************************
    /// *************Topic****************
    /// ************************************
    /// </summary>
    public sealed class ChmTopic
    {
        /// <summary>
        /// Rebuilt whenever mChmPath or mPath changes. The two strings are joined with no
        /// separator, so "docs\\" plus "a.htm" gives "docs\\a.htm".
        /// </summary>
        private VODM399219 mPathObj;    //Path 对象

        private string mLocal;	        //TOPIC 语言
        private string mTitle;          //TOPIC 标题
        private string mCompileFile;    //TOPIC 文件
        private string mPath;           //TOPIC 路径
        private string mChmPath;

        private int mTopicOffset;       //TOPIC 偏移
        private VODM795881 mFileObj; //关联的文件对象
        public string Local { get { return this.mLocal; } }
        public string Title { get { return this.mTitle; } }
        public string FileName { get { return this.mCompileFile; } }
        public string Path { get { return this.mPath; } }
        public string FullPath { get { return this.mPathObj.GetAbsolutePath(); } }
        public Encoding Encoding { get { return this.mPathObj.Encoding; } }
        public ELBERIX.VODM394063.VODM697124 PathObj { get { return this.mPathObj; } }
        public string ChmPath { get { return this.mChmPath; } }
        internal VODM795881 RelatedFile { get { return this.mFileObj; } set { this.mFileObj = value; } }
        public ChmTopic(string Title, string local, string compilefile, string chmpath)
        {
            mTitle = Title;
            mLocal = local;
            mCompileFile = compilefile;
            mChmPath = chmpath;
            // The relative path starts out equal to the compiled file name; TopicsBinRead and
            // MoveFileTo later overwrite it.
            mPath = compilefile;
            mPathObj = new VODM171016(mChmPath + mPath);
        }

        internal static ChmTopic Create(VODM976162 source)
        {
            // The object initializer assigns mFileObj after the constructor has run.
            return new ChmTopic(source.Title, source.Local, source.FileName, source.ChmPath) { mFileObj = source.File };
        }
        internal ChmTopic(int topicOffset, VODM795881 associatedFile)
        {
            this.mTopicOffset = topicOffset;
            this.mFileObj = associatedFile;
        }
        /// <summary>
        /// 将 TOPICS 数据保存到硬盘
        /// </summary>
        internal void TopicsBinWrite(ref BinaryWriter writer)
        {
            // Refreshes the path object from the current fields before the strings are written,
            // but only when a relative path exists.
            if (mPath.Length > 0)
                mPathObj = new VODM171016(mChmPath + mPath);
            // The write order must match the reads in TopicsBinRead, or the fields load into the
            // wrong members.
            writer.Write(mLocal);
            writer.Write(mTitle);
            writer.Write(mCompileFile);
            writer.Write(mPath);
        }

        /// <summary>
        /// 释放 TOPICS
        /// </summary>
        internal void TopicsBinRead(ref BinaryReader reader)
        {
            mLocal = reader.ReadString();
            mTitle = reader.ReadString();
            mCompileFile = reader.ReadString();
            mPath = reader.ReadString();
            if (mPath.Length > 0)
                mPathObj = new VODM171016(mChmPath + mPath);
        }
        /// <summary>
        /// 移动文件，当发生名称更改或移动时调用此方法
        /// </summary>
        internal void MoveFileTo(string absolutePath, string chmPath)
        {
            mChmPath = chmPath;
            // The new location is computed from the new chm path first, while mPathObj still gives
            // the old absolute path as the move source.
            VODM171016 tmpObj = new VODM171016(mChmPath + mPath);
            string sFrom, sTo;
            sFrom = mPathObj.GetAbsolutePath();
            sTo = tmpObj.GetAbsolutePath();
            File.Move(sFrom, sTo);
            mPathObj = tmpObj;
            // The relative path is recomputed against the new chm path, and then the related file
            // object is told about the move.
            mPath = mPathObj.GetRelativePath(mChmPath);
            mFileObj.FileMoved(absolutePath, chmPath);
        }
    }
}
