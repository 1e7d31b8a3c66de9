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
			if (instance == null)
			{
				handlers = new Hashtable(StringComparer.OrdinalIgnoreCase);
				instance = new VODM947724();
			}
			return instance;
		}

		public void Register(VODM350538 mediaType, string subtype, string assemblyName, string typeName, object[] constructorArgs)
		{
			// Creates the handler from the named assembly and type.
			Type type = System.Reflection.Assembly.Load(assemblyName).GetType(typeName, true);
			handlers[mediaType + "/" + subtype] = (VODM884096)Activator.CreateInstance(type, constructorArgs);
		}

		public void Unregister(VODM350538 mediaType, string subtype)
		{
			handlers.Remove(mediaType + "/" + subtype);
		}

		public VODM884096 GetHandler(VODM350538 mediaType, string subtype)
		{
			return (VODM884096)handlers[mediaType + "/" + subtype];
		}
	}
}
