using System;
using System.Collections;

namespace EVRANIA.Mime
{
	/// <summary>
	/// A list of <see cref="VODM224939"/> messages.
	/// </summary>
	[Serializable]
	public class VODM325316 : CollectionBase
	{
		public void Add(VODM224939 message)
		{
			List.Add(message);
		}

		public VODM224939 this[int index]
		{
			get { return (VODM224939)List[index]; }
			set { List[index] = value; }
		}
	}
}
