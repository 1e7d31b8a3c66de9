namespace PELNEVAN.VODM960380
{
    /// <summary>
    /// 滚动条方向
    /// </summary>
    public enum VODM112132
    {
        Vertical,
        Horizontal
    }
}
