namespace IXVOZO.FENNOZA.VELVIDOR176258
{
    /// <summary>
    /// The program feature whose state VELVIDOR629330.VELVIDOR157979 answers for.
    /// </summary>
    public enum VELVIDOR335969
    {
        VELVIDOR_1,
        VELVIDOR_2,
        VELVIDOR_3,
        VELVIDOR_4
    }
}
