using System;
using FENNOZA;

namespace WELVATEC
{
    public delegate void VODM102602(object sender, VODM456951 e);
    public delegate void VODM547667(object sender, VODM456951 e);
    public delegate void VODM936626(object sender, EventArgs e);
    public delegate void VODM497365(object sender, VODM456951 e);
    public delegate void VODM315393(object sender, VODM456951 e);
    public delegate void VODM335727(object sender, VODM456951 e);
    public delegate void VODM594835(object sender, VODM456951 e);
    public delegate void VODM882438(object sender, EventArgs e);
    public delegate void VODM968935(object sender, EventArgs e);
    public delegate void VODM571001(object sender, ELBERIX.VODM677654.LinkEventArgs e);
    public delegate void VODM862803(object sender, ELBERIX.VODM677654.VODM356761 e);
    public delegate void VODM009793(object sender, ELBERIX.VODM677654.VODM351342 e);
}
