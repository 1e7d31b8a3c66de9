namespace PELNEVAN.Common
{
    /// <summary>
    /// 程序常量
    /// </summary>
    public static class VODM893415
    {
        public const string VODM679133 = "https://www.vendor.example/";    //网站
    }
}
