using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// A list of content names: the affinities of a restore record.
	/// </summary>
	public class VODM103392 : StringCollection
	{
		public static readonly VODM103392 None = new VODM103392();

		public static readonly VODM103392 VODM304916 = new VODM103392();
	}

	/// <summary>
	/// Layout file version that this program writes and reads.
	/// </summary>
	public static class VODM_k8rNQMhrD
	{
		public const int VODM1013191 = 1;
	}

	/// <summary>
	/// XML helpers of the restore records: each load reads exactly what its save writes.
	/// </summary>
	public static class DockingAbstract
	{
		public static VODM103392 VODM892601(XmlTextReader xmlIn, string name)
		{
			VODM103392 list = new VODM103392();
			if (xmlIn.IsEmptyElement)
			{
				xmlIn.Read();
				return list;
			}
			xmlIn.ReadStartElement(name);
			while (xmlIn.NodeType == XmlNodeType.Element)
				list.Add(xmlIn.ReadElementString("Name"));
			xmlIn.ReadEndElement();
			return list;
		}

		public static void VODM516751(XmlTextWriter xmlOut, string name, VODM103392 list)
		{
			xmlOut.WriteStartElement(name);
			if (list != null)
				foreach (string item in list)
					xmlOut.WriteElementString("Name", item);
			xmlOut.WriteEndElement();
		}

		public static Point VODM078203(XmlTextReader xmlIn)
		{
			Point p = new Point(int.Parse(xmlIn.GetAttribute("X"), CultureInfo.InvariantCulture), int.Parse(xmlIn.GetAttribute("Y"), CultureInfo.InvariantCulture));
			xmlIn.Read();
			return p;
		}

		public static void VODM749991(XmlTextWriter xmlOut, Point p)
		{
			xmlOut.WriteStartElement("Position");
			xmlOut.WriteAttributeString("X", p.X.ToString(CultureInfo.InvariantCulture));
			xmlOut.WriteAttributeString("Y", p.Y.ToString(CultureInfo.InvariantCulture));
			xmlOut.WriteEndElement();
		}

		public static Size VODM092252(XmlTextReader xmlIn)
		{
			Size s = new Size(int.Parse(xmlIn.GetAttribute("Width"), CultureInfo.InvariantCulture), int.Parse(xmlIn.GetAttribute("Height"), CultureInfo.InvariantCulture));
			xmlIn.Read();
			return s;
		}

		public static void VODM773094(XmlTextWriter xmlOut, Size s)
		{
			xmlOut.WriteStartElement("Size");
			xmlOut.WriteAttributeString("Width", s.Width.ToString(CultureInfo.InvariantCulture));
			xmlOut.WriteAttributeString("Height", s.Height.ToString(CultureInfo.InvariantCulture));
			xmlOut.WriteEndElement();
		}
	}
}
