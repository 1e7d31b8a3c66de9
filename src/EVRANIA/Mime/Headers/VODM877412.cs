using System;

namespace EVRANIA.Mime.Headers
{
	/// <summary>
	/// Summary description for VODM877412.
	/// </summary>
	[Serializable]
	public class VODM877412 : VODM410631
	{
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
		{}

		public override string ToString()
		{
			return "";
		}
	}
}
