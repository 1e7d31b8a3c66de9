namespace VODD728257.VODM681693.FENNOZA
{
    /// <summary>
    /// 新建数据的链接参数(VODM383600.VODM501320)
    /// </summary>
    public enum mrlCSD
    {
        None
    }
}
