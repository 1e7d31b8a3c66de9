using System;
using System.Collections;

namespace EVRANIA.Mime
{
	/// <summary>
	/// A list of <see cref="MimeMessage"/> messages.
	/// </summary>
	[Serializable]
	public class MessageCollection : CollectionBase
	{
		public void Add(MimeMessage message)
		{
			List.Add(message);
		}

		public MimeMessage this[int index]
		{
			get { return (MimeMessage)List[index]; }
			set { List[index] = value; }
		}
	}
}
