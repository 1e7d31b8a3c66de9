using System;

namespace ELBERIX.VODM677654
{
    /// <summary>
    /// Arguments to the event indicating which item is selected
    /// </summary>
    public class ItemSelectedEventArgs : EventArgs
    {
        private VODM988796 item;

        /// <summary>
        /// Constructor
        /// </summary>
        public ItemSelectedEventArgs(VODM988796 item)
        {
            this.item = item;
        }

        /// <summary>
        /// Active item
        /// </summary>
        public VODM988796 Item
        {
            get
            {
                return item;
            }
        }
    };
}
