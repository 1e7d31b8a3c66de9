namespace TELRILIN
{
    /// <summary>
    /// 标签项基类(VODM493604)
    /// </summary>
    public class VODM588774
    {
    }
}
