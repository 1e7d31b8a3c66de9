using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MELVIZO.VODM642833;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// Settings of the dock panels, and the reader of a content's saved caption bar
	/// and caption buttons (XML-serialized VODM874094 / VODM736969).
	/// </summary>
	public class DockPanelLib
	{
		private static readonly Type[] _savedTypes = { typeof(VODM874094), typeof(VODM736969) };

		/// <summary>When set, saved caption buttons are not applied.</summary>
		public bool VODM542430;

		public DockPanelLib VODM552335
		{
			get { return this; }
		}

		/// <summary>Reads a saved caption bar or button back (null for an empty text).</summary>
		public object VODM825159(string text)
		{
			if (string.IsNullOrEmpty(text))
				return null;
			foreach (Type type in _savedTypes)
			{
				XmlSerializer serializer = new XmlSerializer(type);
				using (XmlReader reader = XmlReader.Create(new StringReader(text)))
					if (serializer.CanDeserialize(reader))
						return serializer.Deserialize(reader);
			}
			return null;
		}
	}

	/// <summary>
	/// The program's dock panel settings.
	/// </summary>
	public static class VODM0rorQ2w1HM
	{
		public static DockPanelLib DockPanel = new DockPanelLib();
	}

	/// <summary>
	/// Reads a base64 text as a stream (a content's saved icon).
	/// </summary>
	public static class VODM_895wWfqsTmxDGI
	{
		public static object VODM294326(string base64)
		{
			return new MemoryStream(Convert.FromBase64String(base64));
		}
	}
}
