using System.Collections;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace SELBERO.DTM.Dtm
{
	/// <summary>
	/// The label and message texts of a DTM, read from its label file: one element per label with
	/// its caption (Text) and, for a list of values, its value texts (Values, "code=text|...").
	/// </summary>
	[ComVisible(false)]
	public class LabelModule
	{
		private readonly Hashtable m_Texts = new Hashtable();
		private readonly Hashtable m_Values = new Hashtable();

		public LabelModule(string filename)
		{
			XmlDocument doc = new XmlDocument();

			if (File.Exists(filename))
			{
				doc.Load(filename);
				foreach (XmlElement label in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
				{
					m_Texts[label.GetAttribute("Name")] = label.GetAttribute("Text");
					if (label.HasAttribute("Values"))
					{
						m_Values[label.GetAttribute("Name")] = label.GetAttribute("Values");
					}
				}
			}
		}

		/// <summary>The caption of a label; null when the file has none.</summary>
		public string GetText(string name)
		{
			return m_Texts[name] as string;
		}

		/// <summary>The value texts of a label, "code=text|..."; null when it has none.</summary>
		public string GetValues(string name)
		{
			return m_Values[name] as string;
		}
	}
}
