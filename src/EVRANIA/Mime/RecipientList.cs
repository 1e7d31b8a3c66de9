using System;
using System.Collections;

namespace EVRANIA.Mime
{
	/// <summary>
	/// A list of plain e-mail addresses (user@host), e.g. the recipients of one SMTP transaction.
	/// </summary>
	[Serializable]
	public class RecipientList : CollectionBase
	{
		public void Add(string email)
		{
			List.Add(email);
		}

		public string this[int index]
		{
			get { return (string)List[index]; }
			set { List[index] = value; }
		}

		public bool Contains(string email)
		{
			foreach (string e in List)
				if (string.Compare(e, email, StringComparison.OrdinalIgnoreCase) == 0)
					return true;
			return false;
		}
	}
}
