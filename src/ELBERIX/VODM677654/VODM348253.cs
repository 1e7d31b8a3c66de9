namespace ELBERIX.VODM677654
{
    public delegate void VODM348253(object sender, FENNOZA.VODM456951 e);
    public delegate void VODM528693(object sender, ref FENNOZA.VODM456951 e);
}
