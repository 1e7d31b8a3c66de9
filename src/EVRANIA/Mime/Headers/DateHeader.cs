using System;
using System.Globalization;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for DateHeader.
	/// </summary>
	[Serializable]
	public class DateHeader : MimeHeader
	{
		public DateHeader()
		{
			name = "Date";
			date = DateTime.Now;
		}

		private DateTime date;
		private string UTC_OFFSET;
		
		public override void Parse()
		{
			string text = value;
			Rfc822Utility.ExtractComments(ref text);
			text = text.Trim();
			int comma = text.IndexOf(',');
			if (comma >= 0) text = text.Substring(comma + 1).Trim();	// day of week
			string[] p = text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			UTC_OFFSET = p.Length > 4 ? p[4] : "+0000";
			DateTime local = DateTime.ParseExact(string.Join(" ", p, 0, Math.Min(4, p.Length)),
				new string[] { "d MMM yyyy H:m:s", "d MMM yyyy H:m", "d MMM yy H:m:s" },
				CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
			TimeSpan offset = TimeSpan.Zero;
			if (UTC_OFFSET.Length == 5 && (UTC_OFFSET[0] == '+' || UTC_OFFSET[0] == '-'))
			{
				offset = new TimeSpan(int.Parse(UTC_OFFSET.Substring(1, 2)), int.Parse(UTC_OFFSET.Substring(3, 2)), 0);
				if (UTC_OFFSET[0] == '-') offset = offset.Negate();
			}
			date = DateTime.SpecifyKind(local - offset, DateTimeKind.Utc).ToLocalTime();
		}
		
		public DateTime Date
		{
			get { return date;  }
			set { date = value; }
		}

		public override string ToString()
		{
			DateTimeOffset d = new DateTimeOffset(date.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(date, DateTimeKind.Local) : date);
			UTC_OFFSET = d.ToString("zzz", CultureInfo.InvariantCulture).Replace(":", "");
			return "Date: " + d.ToString("ddd, dd MMM yyyy HH:mm:ss ", CultureInfo.InvariantCulture) + UTC_OFFSET;
		}
	}
}
