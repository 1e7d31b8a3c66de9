using System;

namespace ELBERIX.VODM677654
{
    /// <summary>
    /// Arguments to the event indicating that an item was activated
    /// </summary>
    public class VODM356761 : EventArgs
    {
        public VODM356761(string title = null, string location = null)
        {
            this.Title = title;
            this.Location = location;
        }

        public string Title { get; private set; }
        public string Location { get; private set; }
    }

    /// <summary>
    /// Arguments to the event indicating that the item activation is complete
    /// </summary>
    public class VODM351342 : EventArgs
    {
    }

    public delegate void VODM734330(object sender, VODM356761 e);
    public delegate void VODM158132(object sender, VODM351342 e);
    public delegate void VODM480390(object sender, FENNOZA.TwoValueEventArgs e);
    public delegate void VODM550166(object sender, FENNOZA.TwoValueEventArgs e);
}
