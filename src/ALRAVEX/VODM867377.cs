namespace ALRAVEX
{
    /// <summary>
    /// 文档数据(VODM383600.VODM752445)
    /// </summary>
    public class VODM867377
    {
    }
}
