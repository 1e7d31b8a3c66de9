// Stand-in for Microsoft Word (Office automation), which does not exist here: it reads the paragraphs of a
// Word document (.docx, or a WordprocessingML .xml file) and tells which are headings (style "Heading N"
// or an outline level) and at which level. Pictures, tables and formatting are not read.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace VODM545729.Word2CHM
{
	public class WordParagraph
	{
		// 0 for body text, 1..9 for a heading
		public int Level;

		public string Text;
	}

	public static class WordDocument
	{
		public static List<WordParagraph> Read(string strFileName)
		{
			XmlDocument doc = new XmlDocument();
			using (FileStream fs = File.OpenRead(strFileName))
			{
				if (fs.ReadByte() == 'P' && fs.ReadByte() == 'K')
				{
					fs.Position = 0;
					using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Read))
					using (Stream s = zip.GetEntry("word/document.xml").Open())
					{
						doc.Load(s);
					}
				}
				else
				{
					fs.Position = 0;
					doc.Load(fs);
				}
			}
			List<WordParagraph> list = new List<WordParagraph>();
			foreach (XmlElement p in doc.GetElementsByTagName("*"))
			{
				if (p.LocalName != "p")
				{
					continue;
				}
				WordParagraph para = new WordParagraph();
				StringBuilder sb = new StringBuilder();
				foreach (XmlElement e in p.GetElementsByTagName("*"))
				{
					string val = e.GetAttribute("val", e.NamespaceURI);
					if (e.LocalName == "t")
					{
						sb.Append(e.InnerText);
					}
					else if (e.LocalName == "tab")
					{
						sb.Append('\t');
					}
					else if (e.LocalName == "pStyle" && Regex.IsMatch(val, "^[Hh]eading ?[1-9]$"))
					{
						para.Level = val[val.Length - 1] - '0';
					}
					else if (e.LocalName == "outlineLvl" && Regex.IsMatch(val, "^[0-8]$"))
					{
						para.Level = int.Parse(val) + 1;
					}
				}
				para.Text = sb.ToString();
				list.Add(para);
			}
			return list;
		}
	}
}
