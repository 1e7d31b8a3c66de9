namespace DALDEVIA
{
    public static class VODM649347
    {
        // 文件列表操作类型的显示名
        public static string VODM092356(VODM310142.VODM126410 eType)
        {
            return eType.ToString();
        }
    }
}
