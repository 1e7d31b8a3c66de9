/*
 * Keeps a typed list of VODM669912 items and, when given a DockingManager, mirrors each add,
 * insert and remove into that manager's Controls so the list and the manager's child controls stay
 * in step. With a null parent only the list changes.
 */
namespace MELVIZO.VODM642833
{
    using System.Windows.Forms;

    public class VODM016760 : MELVIZO.GARTEDEX.TypedCollection
	{
#region Private member fields

        /// <summary>
        /// Owner whose Controls collection receives every item added here; null is accepted and
        /// turns the mirroring off.
        /// </summary>
        private DockingManager parent;

#endregion

#region Construction

        public VODM016760(DockingManager parent)
        {
            this.parent = parent;
        }

#endregion

#region Public Methods
        public VODM669912 Add(VODM669912 value)
        {
            if (this.parent != null)
                this.parent.Controls.Add(value);
            return (VODM669912)base.BaseAdd(value);
        }

        public void AddRange(VODM669912[] values)
        {
            // Goes through Add so each item also reaches the parent's Controls; a null array
            // throws at the foreach.
            foreach (VODM669912 value in values)
                this.Add(value);
        }

        public bool Contains(VODM669912 value)
        {
            return base.BaseContains(value);
        }

        public int IndexOf(VODM669912 value)
        {
            return base.BaseIndexOf(value);
        }

        public void Insert(int index, VODM669912 value)
        {
            if (this.parent != null)
                this.parent.Controls.Add(value);
            base.BaseInsert(index, value);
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
