using System.IO;
using System.Text;

namespace ELBERIX.VODM394063
{
    /// <summary>
    /// Path 对象: 一个磁盘上的路径
    /// </summary>
    public abstract class VODM697124
    {
        protected string mAbsolutePath;

        protected VODM697124(string path)
        {
            this.mAbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string GetAbsolutePath()
        {
            return this.mAbsolutePath;
        }

        /// <summary>
        /// 相对于 basePath 的路径; 不在 basePath 之下时返回绝对路径
        /// </summary>
        public string GetRelativePath(string basePath)
        {
            string sBase = System.IO.Path.GetFullPath(basePath);
            if (!sBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                sBase += System.IO.Path.DirectorySeparatorChar;
            if (this.mAbsolutePath.StartsWith(sBase))
                return this.mAbsolutePath.Substring(sBase.Length);
            return this.mAbsolutePath;
        }

        public abstract Encoding Encoding { get; }
    }
}
