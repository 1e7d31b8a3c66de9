using System;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for MimeVersionHeader.
	/// </summary>
	[Serializable]
	public class MimeVersionHeader : MimeHeader
	{
		public MimeVersionHeader()
		{
			name = "MIME-Version";
			major = 1;
		}

		private int minor;
		private int major;
		
		public int Major
		{
			get { return major;  }
			set { major = value; }
		}

		
		public int Minor
		{
			get { return minor;  }
			set { minor = value; }
		}

		public override void Parse()
		{
			string text = value;
			Rfc822Utility.ExtractComments(ref text);
			string[] p = text.Trim().Split('.');
			major = int.Parse(p[0].Trim());
			minor = p.Length > 1 ? int.Parse(p[1].Trim()) : 0;
		}

		public override string ToString()
		{
			return "MIME-Version: " + major + "." + minor;
		}
	}
}
