using System.Collections.Generic;

namespace ALRAVEX
{
    /// <summary>
    /// 记录节点（栏目、题目文件、图片等）
    /// </summary>
    public class VODM327784
    {
        public VODM327784()
        {
            Text = "";
            Filename = "";
            Value = "";
        }

        public string Text { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// 编辑器类型：0 文件，1 文本，3 发送
        /// </summary>
        public int EditorType { get; set; }

        public string Filename { get; set; }

        public bool Modified { get; set; }

        public bool IsNew { get; set; }

        public string Value { get; set; }

        public bool ProgressChange { get; set; }
    }

    /// <summary>
    /// 笔记
    /// </summary>
    public class VODM480423 : VODM327784
    {
        public List<VODM480423Item> VODM667841 = new List<VODM480423Item>();
    }

    public class VODM480423Item
    {
        public int sourceType;
        public string text;

        public VODM480423Item(int sourceType, string text)
        {
            this.sourceType = sourceType;
            this.text = text;
        }
    }

    public enum VODM567215
    {
        text,
        image,
        media,
    }

    /// <summary>
    /// 项目
    /// </summary>
    public class VODM174728
    {
    }

    /// <summary>
    /// 检查配置
    /// </summary>
    public class VODM116122
    {
        public int EditorType;
        public string SourcePath = "";
        public string AnswerPath = "";
        public string OutputPath = "";
        public bool CheckFilenames = true;
        public string FtpAddress = "";
    }
}
