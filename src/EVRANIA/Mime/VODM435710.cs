using System;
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

		static VODM435710()
		{
			Encoders = new Hashtable(StringComparer.OrdinalIgnoreCase);
			REF = new VODM435710();
			REF.Register(new Base64Encoder());
			REF.Register(new QuotedPrintableEncoder());
			REF.Register(new IdentityEncoder("7bit"));
			REF.Register(new IdentityEncoder("8bit"));
			REF.Register(new IdentityEncoder("binary"));
		}

		public static VODM435710 GetInstance()
		{
			return REF;
		}
	
		public void Register(VODM453699 encoder)
		{
			Encoders[encoder.EncodingName] = encoder;
		}

		public void Unregister(string encodingName)
		{
			Encoders.Remove(encodingName);
		}

		public VODM453699 GetEncoder(string encodingName)
		{
			return (VODM453699)Encoders[encodingName == null ? "7bit" : encodingName.Trim()];
		}

	}
}
