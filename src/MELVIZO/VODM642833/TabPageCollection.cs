/*
 * Holds an ordered list of VODM432686 items on top of TypedCollection, passing every add, search,
 * insert and remove to the base and casting results back to VODM432686. Items can be fetched by
 * position or by matching their VODM143460 text.
 */
using System.Runtime.CompilerServices;
using sudGnjR4vVC50YZvnmj;
using IXVOZO;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833
{
	public class TabPageCollection : MELVIZO.GARTEDEX.TypedCollection
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM432686 Add(VODM432686 value)
		{
			base.BaseAdd(value);
			// Returns the argument itself rather than what BaseAdd gives back, so callers can
			// chain on the item they passed.
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddRange(VODM432686[] values)
		{
			foreach (VODM432686 value in values)
				Add(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Contains(VODM432686 value)
		{
			return base.BaseContains(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int IndexOf(VODM432686 value)
		{
			return base.BaseIndexOf(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(int index, VODM432686 value)
		{
			base.BaseInsert(index, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Remove(VODM432686 value)
		{
			base.Remove(value);
		}

		public VODM432686 this[string title]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Linear scan in list order with case-sensitive string equality; the first match
				// wins, so a duplicate title hides later pages, and null comes back when nothing
				// matches.
				foreach (VODM432686 page in this.List)
					if (page.VODM143460 == title)
						return page;
				return null;
			}
		}

		public new VODM432686 this[int index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (VODM432686)base[index];
			}
		}

		static TabPageCollection()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TabPageCollection()
		{
		}
	}
}
