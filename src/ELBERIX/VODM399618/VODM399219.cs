using System.IO;
using System.Text;
using ELBERIX.VODM394063;

namespace ELBERIX.VODM399618
{
    /// <summary>
    /// 文件路径: 编码取自文件的字节顺序标记 (没有时为 UTF-8)
    /// </summary>
    public class VODM399219 : VODM697124
    {
        public VODM399219(string path) : base(path)
        {
        }

        public override Encoding Encoding
        {
            get
            {
                if (!File.Exists(this.mAbsolutePath))
                    return Encoding.UTF8;
                using (StreamReader reader = new StreamReader(this.mAbsolutePath, Encoding.UTF8, true))
                {
                    reader.Peek();
                    return reader.CurrentEncoding;
                }
            }
        }
    }

    /// <summary>
    /// TOPIC 文件的路径
    /// </summary>
    public class VODM171016 : VODM399219
    {
        public VODM171016(string path) : base(path)
        {
        }
    }
}
