using System.Runtime.CompilerServices;
using sudGnjR4vVC50YZvnmj;
using IXVOZO;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM642833
{
	public class VODM593612 : MELVIZO.GARTEDEX.VODM156488
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VODM078859 Add(VODM078859 value)
		{
			return (VODM078859)base.VODM458926(value);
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
			return base.VODM181175(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int IndexOf(VODM078859 value)
		{
			return base.VODM137332(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(int index, VODM078859 value)
		{
			base.VODM939377(index, value);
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
