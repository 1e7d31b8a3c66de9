namespace MELVIZO.VODM642833
{
    using System.Windows.Forms;

    public class VODM016760 : MELVIZO.GARTEDEX.VODM156488
	{
#region Private member fields

        private VODM370570 parent;

#endregion

#region Construction

        public VODM016760(VODM370570 parent)
        {
        }

#endregion

#region Public Methods
        public VODM669912 Add(VODM669912 value)
        {
            return value;
        }

        public void AddRange(VODM669912[] values)
        {
        }

        public bool Contains(VODM669912 value)
        {
            return true;
        }

        public int IndexOf(VODM669912 value)
        {
            return 0;
        }

        public void Insert(int index, VODM669912 value)
        {
        }

        public void Remove(VODM669912 value)
        {
        }
#endregion

#region Public Properties

        public VODM669912 this[int index]
        {
            get
            {
                return null;
            }
        }
#endregion
	}
}
