namespace PELNEVAN.Scrolling
{
    /// <summary>
    /// 滚动条方向
    /// </summary>
    public enum ScrollBarOrientation
    {
        Vertical,
        Horizontal
    }
}
