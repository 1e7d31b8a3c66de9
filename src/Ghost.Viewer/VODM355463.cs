using System.Runtime.CompilerServices;
using sudGnjR4vVC50YZvnmj;
using IXVOZO;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833
{
	public class VODM355463 : MELVIZO.GARTEDEX.VODM156488
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM432686 Add(VODM432686 value)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddRange(VODM432686[] values)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Contains(VODM432686 value)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int IndexOf(VODM432686 value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(int index, VODM432686 value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Remove(VODM432686 value)
		{
		}

		public VODM432686 this[string title]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		public VODM432686 this[int index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		static VODM355463()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM355463()
		{
		}
	}
}
