using System.Runtime.InteropServices;
using System.Xml;
using CWBaseDefinitions;

namespace SELBERO.DTM.General
{
	/// <summary>
	/// Looks up nodes of an FDT XML document by XPath with the prefixes "x" (the document's own
	/// namespace) and "fdt" (the FDT data types).
	/// </summary>
	[ComVisible(false)]
	public class XmlSeeker
	{
		private readonly XmlDocument m_Doc = new XmlDocument();
		private readonly XmlNamespaceManager m_Namespaces;

		public XmlSeeker(string xmltext)
		{
			m_Doc.LoadXml(xmltext);
			m_Namespaces = new XmlNamespaceManager(m_Doc.NameTable);
			m_Namespaces.AddNamespace("x", m_Doc.DocumentElement.NamespaceURI);
			m_Namespaces.AddNamespace("fdt", FdtXml.CFDTNAMESPACE);
		}

		public XmlNode SelectSingleNode(string xpath)
		{
			return m_Doc.SelectSingleNode(xpath, m_Namespaces);
		}
	}
}
