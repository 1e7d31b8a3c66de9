using System.Collections;
using EVRANIA.Mime.Encoding;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Summary description for VODM435710.
	/// </summary>
	public sealed class VODM435710
	{
		private static VODM435710 REF;
		private static Hashtable Encoders;

		private VODM435710()
		{}

		public static VODM435710 GetInstance()
		{
			return REF;
		}
	
		public void Register(VODM453699 encoder)
		{
		}

		public void Unregister(string encodingName)
		{
		}

		public VODM453699 GetEncoder(string encodingName)
		{
			return null;
		}

	}
}
