namespace IXVOZO.VELVIDOR367423
{
    public partial class VELVIDOR590985
    {
        /// <summary>WM_COPYDATA received.</summary>
        public delegate void VELVIDOR798550(object sender, IXVOZO.FENNOZA.WindowMessageEventArgs e);

        /// <summary>A command message (WM_USER and above) received.</summary>
        public delegate void VELVIDOR119258(object sender, IXVOZO.FENNOZA.WindowMessageEventArgs e);
    }
}
