using System;
using System.Collections;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Registry of handlers for media types and subtypes.
	/// </summary>
	[Serializable]
	public sealed class MediaHandlerRegistry
	{
		private static Hashtable handlers;
		private static MediaHandlerRegistry instance;

		private MediaHandlerRegistry()
		{
		}

		public static MediaHandlerRegistry GetInstance()
		{
			if (instance == null)
			{
				handlers = new Hashtable(StringComparer.OrdinalIgnoreCase);
				instance = new MediaHandlerRegistry();
			}
			return instance;
		}

		public void Register(MimeMediaType mediaType, string subtype, string assemblyName, string typeName, object[] constructorArgs)
		{
			// Creates the handler from the named assembly and type.
			Type type = System.Reflection.Assembly.Load(assemblyName).GetType(typeName, true);
			handlers[mediaType + "/" + subtype] = (IMediaHandler)Activator.CreateInstance(type, constructorArgs);
		}

		public void Unregister(MimeMediaType mediaType, string subtype)
		{
			handlers.Remove(mediaType + "/" + subtype);
		}

		public IMediaHandler GetHandler(MimeMediaType mediaType, string subtype)
		{
			return (IMediaHandler)handlers[mediaType + "/" + subtype];
		}
	}
}
