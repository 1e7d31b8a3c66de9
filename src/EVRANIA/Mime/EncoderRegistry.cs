using System;
using System.Collections;
using EVRANIA.Mime.Encoding;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Summary description for EncoderRegistry.
	/// </summary>
	public sealed class EncoderRegistry
	{
		private static EncoderRegistry REF;
		private static Hashtable Encoders;

		private EncoderRegistry()
		{}

		static EncoderRegistry()
		{
			Encoders = new Hashtable(StringComparer.OrdinalIgnoreCase);
			REF = new EncoderRegistry();
			REF.Register(new Base64Encoder());
			REF.Register(new QuotedPrintableEncoder());
			REF.Register(new IdentityEncoder("7bit"));
			REF.Register(new IdentityEncoder("8bit"));
			REF.Register(new IdentityEncoder("binary"));
		}

		public static EncoderRegistry GetInstance()
		{
			return REF;
		}
	
		public void Register(ContentEncoder encoder)
		{
			Encoders[encoder.EncodingName] = encoder;
		}

		public void Unregister(string encodingName)
		{
			Encoders.Remove(encodingName);
		}

		public ContentEncoder GetEncoder(string encodingName)
		{
			return (ContentEncoder)Encoders[encodingName == null ? "7bit" : encodingName.Trim()];
		}

	}
}
