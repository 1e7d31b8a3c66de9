/*
 * Wraps TypedCollection as a list of VODM912271 items, forwarding each operation to the matching
 * base member and casting results back to VODM912271.
 */
namespace MELVIZO.VODM861179
{
    using System.Runtime.CompilerServices;
    using MELVIZO.GARTEDEX;

    public class VODM984502 : TypedCollection
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM912271 Add(VODM912271 value)
        {
            return (VODM912271)base.BaseAdd(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRange(VODM912271[] values)
        {
            // Items are added one at a time in array order through Add, so if one add throws the
            // earlier ones stay in the collection; a null array throws at the foreach.
            foreach (VODM912271 value in values)
                this.Add(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(VODM912271 value)
        {
            return base.BaseContains(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IndexOf(VODM912271 value)
        {
            return base.BaseIndexOf(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert(int index, VODM912271 value)
        {
            base.BaseInsert(index, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove(VODM912271 value)
        {
            base.Remove(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM984502()
        {
        }

        public VODM912271 this[int index]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Read-only indexer; the cast throws InvalidCastException if List holds an item
                // that is not a VODM912271.
                return (VODM912271)base.List[index];
            }
        }
    }
}
