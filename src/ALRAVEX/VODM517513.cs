namespace ALRAVEX
{
    /// <summary>
    /// 选中
    /// </summary>
    public delegate void VODM517513(object sender, FENNOZA.VODM456951 e);

    /// <summary>
    /// 打开
    /// </summary>
    public delegate void VODM613991(object sender, FENNOZA.VODM456951 e);

    /// <summary>
    /// 正在改变
    /// </summary>
    public delegate void VODM967955(object sender, FENNOZA.FourValueEventArgs e);

    /// <summary>
    /// 关闭
    /// </summary>
    public delegate void VODM680795(object sender, System.EventArgs e);
}
