using System;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for VODM337407.
	/// </summary>
	[Serializable]
	public class VODM337407 : VODM410631
	{
		private DateTime date;
		private string UTC_OFFSET;
		
		public override void Parse()
		{
		}
		
		public DateTime Date
		{
			get { return date;  }
			set { date = value; }
		}

		public override string ToString()
		{
			return "";
		}
	}
}
