namespace MELVIZO.VODM861179
{
    using System.Runtime.CompilerServices;
    using MELVIZO.GARTEDEX;

    public class VODM984502 : VODM156488
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM912271 Add(VODM912271 value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRange(VODM912271[] values)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(VODM912271 value)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IndexOf(VODM912271 value)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert(int index, VODM912271 value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove(VODM912271 value)
        {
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
                return null;
            }
        }
    }
}
