using System.Drawing;

namespace PELNEVAN.Config
{
    /// <summary>
    /// 滚动条皮肤...向上/左按钮、向下/右按钮、滑块
    /// </summary>
    public class VODM524861
    {
        public Part VODM988046 = new Part(13, 0);       //向上/左按钮
        public Part VODM548522 = new Part(13, 0);       //向下/右按钮
        public Part VODM458650 = new Part(24, 3);       //滑块

        /// <summary>
        /// 皮肤部件...大小与各状态颜色
        /// </summary>
        public class Part
        {
            public int VODM496300;                                  //大小
            public int VODM310617;                                  //滑块端头
            public Color VODM069125 = Color.FromArgb(200, 214, 234);    //悬停/外色
            public Color VODM485467 = Color.FromArgb(232, 238, 247);    //正常色
            public Color VODM209018 = Color.FromArgb(120, 140, 170);    //边框色
            public Color VODM431885 = Color.FromArgb(170, 190, 220);    //按下高光
            public Color VODM188626 = Color.FromArgb(214, 224, 240);    //正常内色
            public Color VODM395436 = Color.FromArgb(236, 242, 250);    //正常高光
            public Color VODM145096 = Color.FromArgb(220, 230, 245);    //渐变起始色
            public Color VODM565312 = Color.FromArgb(190, 205, 230);    //渐变结束色

            public Part(int nSize, int nEnd)
            {
                VODM496300 = nSize;
                VODM310617 = nEnd;
            }
        }
    }

    /// <summary>
    /// 皮肤配置
    /// </summary>
    public static class VODM350447
    {
        public static VODM524861 _VODM147786 = new VODM524861();      //当前滚动条皮肤
    }
}
