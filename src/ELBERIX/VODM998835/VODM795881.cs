namespace ELBERIX.VODM998835
{
    /// <summary>
    /// TOPIC 关联的文件对象
    /// </summary>
    public class VODM795881
    {
        public string AbsolutePath { get; private set; }
        public string ChmPath { get; private set; }

        public VODM795881(string absolutePath, string chmPath)
        {
            this.AbsolutePath = absolutePath;
            this.ChmPath = chmPath;
        }

        /// <summary>
        /// 文件被移动或改名后记下新的位置
        /// </summary>
        public void FileMoved(string absolutePath, string chmPath)
        {
            this.AbsolutePath = absolutePath;
            this.ChmPath = chmPath;
        }
    }

    /// <summary>
    /// 生成 TOPIC 的来源: 标题, 语言, 文件 (相对于 CHM 路径) 和关联的文件对象
    /// </summary>
    public class VODM976162
    {
        public string Title;
        public string Local;
        public string FileName;
        public string ChmPath;
        public VODM795881 File;
    }
}
