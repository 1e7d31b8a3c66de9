/*
 * Holds an ordered list of VODM078859 items on top of TypedCollection, forwarding every operation
 * to the base and casting results back. One shared instance is exposed through a static readonly
 * field.
 */
using System.Runtime.CompilerServices;
using sudGnjR4vVC50YZvnmj;
using IXVOZO;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833
{
	public class VODM593612 : MELVIZO.GARTEDEX.TypedCollection
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM078859 Add(VODM078859 value)
		{
			// Unlike TabPageCollection.Add, this returns what BaseAdd gives back, cast to
			// VODM078859; the cast throws if that result is of another type.
			return (VODM078859)base.BaseAdd(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddRange(VODM078859[] values)
		{
			foreach (VODM078859 value in values)
				Add(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Contains(VODM078859 value)
		{
			return base.BaseContains(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int IndexOf(VODM078859 value)
		{
			return base.BaseIndexOf(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(int index, VODM078859 value)
		{
			base.BaseInsert(index, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Remove(VODM078859 value)
		{
			base.Remove(value);
		}

		public new VODM078859 this[int index]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reads the inner List rather than the base indexer, and the new modifier hides
				// the base's untyped indexer for callers using this type.
				return (VODM078859)List[index];
			}
		}

		/// <summary>The feedback mode in which the redocker VODM200072 leaves feedback to its base.</summary>
		public static readonly VODM593612 VODM462217 = new VODM593612();

		static VODM593612()
		{
			T7thBFRicBYFelPOwRk.u8KAikGkDr2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM593612()
		{
		}
	}
}
