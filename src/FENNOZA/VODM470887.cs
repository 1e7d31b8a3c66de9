namespace FENNOZA
{
	/// <summary>
	/// Header index of a VMH header: the index value (221 marks an extended header, 4 a simple one) and the offset
	/// </summary>
	public class VODM470887
	{
		private int index;

		private long offset;

		public int VODM360558()
		{
			return this.index;
		}

		public void VODM004595(int nIndex)
		{
			this.index = nIndex;
		}

		public void VODM437200(int nIndex)
		{
			this.index = nIndex;
		}

		public long VODM973539()
		{
			return this.offset;
		}

		public void VODM652429(long lOffset)
		{
			this.offset = lOffset;
		}

		public void VODM898810(long lOffset)
		{
			this.offset = lOffset;
		}

		public int VODM618071()
		{
			return this.index;
		}
	}
}
