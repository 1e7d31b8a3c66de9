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
            this.parent = parent;
        }

#endregion

#region Public Methods
        public VODM669912 Add(VODM669912 value)
        {
            if (this.parent != null)
                this.parent.Controls.Add(value);
            return (VODM669912)base.VODM458926(value);
        }

        public void AddRange(VODM669912[] values)
        {
            foreach (VODM669912 value in values)
                this.Add(value);
        }

        public bool Contains(VODM669912 value)
        {
            return base.VODM181175(value);
        }

        public int IndexOf(VODM669912 value)
        {
            return base.VODM137332(value);
        }

        public void Insert(int index, VODM669912 value)
        {
            if (this.parent != null)
                this.parent.Controls.Add(value);
            base.VODM939377(index, value);
        }

        public void Remove(VODM669912 value)
        {
            if (this.parent != null)
                this.parent.Controls.Remove(value);
            base.Remove(value);
        }
#endregion

#region Public Properties

        public VODM669912 this[int index]
        {
            get
            {
                return (VODM669912)this.List[index];
            }
        }
#endregion
	}
}
