namespace PELNEVAN.Scrolling
{
    /// <summary>
    /// 滚动条的临时/背景绘图对象(滚动条以双缓冲样式绘制, 不取用其成员)
    /// </summary>
    internal class PaintBuffer
    {
    }
}
