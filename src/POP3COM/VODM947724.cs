using System;
using System.Collections;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Registry of handlers for media types and subtypes.
	/// </summary>
	[Serializable]
	public sealed class VODM947724
	{
		private static Hashtable handlers;
		private static VODM947724 instance;

		private VODM947724()
		{
		}

		public static VODM947724 GetInstance()
		{
			return null;
		}

		public void Register(VODM350538 mediaType, string subtype, string assemblyName, string typeName, object[] constructorArgs)
		{
		}

		public void Unregister(VODM350538 mediaType, string subtype)
		{
		}

		public VODM884096 GetHandler(VODM350538 mediaType, string subtype)
		{
			return null;
		}
	}
}
