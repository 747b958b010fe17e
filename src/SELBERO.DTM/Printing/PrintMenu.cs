using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.Printing
{
	/// <summary>A node of the print tree the DTM documents its data by.</summary>
	[ComVisible(false)]
	public abstract class PrintNode
	{
		protected PrintNode(CWTracer tracer, string name)
		{
			Tracer = tracer;
			Name = name;
		}

		public CWTracer Tracer { get; private set; }

		/// <summary>The label or variable name the node is printed by.</summary>
		public string Name { get; private set; }

		internal abstract void WriteXml(XmlElement parent, BaseBo bo);
	}

	/// <summary>A menu: its label text, then its sub-menus and variables.</summary>
	[ComVisible(false)]
	public class PrintMenu : PrintNode
	{
		private readonly List<PrintNode> m_SubNodes = new List<PrintNode>();

		public PrintMenu(CWTracer tracer, string name)
			: base(tracer, name)
		{
		}

		public void AddSubNode(PrintNode node)
		{
			m_SubNodes.Add(node);
		}

		internal override void WriteXml(XmlElement parent, BaseBo bo)
		{
			XmlElement menu = FdtXml.Add(parent, "Menu");

			FdtXml.SetFdt(menu, "name", bo.GetLangString(Name, Name));
			foreach (PrintNode node in m_SubNodes)
			{
				node.WriteXml(menu, bo);
			}
		}
	}

	/// <summary>A variable: its label text, value and unit.</summary>
	[ComVisible(false)]
	public class PrintVariable : PrintNode
	{
		public PrintVariable(CWTracer tracer, string varname)
			: this(tracer, varname, DATASET.DATASET_FDT)
		{
		}

		public PrintVariable(CWTracer tracer, string varname, DATASET dataset)
			: base(tracer, varname)
		{
			DataSet = dataset;
		}

		public DATASET DataSet { get; private set; }

		internal override void WriteXml(XmlElement parent, BaseBo bo)
		{
			CWGenericDataType obj = bo.GetObject(Name);
			XmlElement variable = FdtXml.Add(parent, "Variable");

			FdtXml.SetFdt(variable, "name", bo.GetLangString(Name, Name));
			variable.SetAttribute("value", obj == null ? "" : obj.String);
			variable.SetAttribute("unit", obj == null ? "" : obj.Unit);
		}
	}

	/// <summary>The root of a print tree; it prints the tree as the DTM's FDT documentation.</summary>
	[ComVisible(false)]
	public class PrintRootMenu : PrintMenu
	{
		public PrintRootMenu(CWTracer tracer, string menuvarname)
			: base(tracer, menuvarname)
		{
		}

		public string GetPrintXml(CWBaseDTM dtm)
		{
			XmlDocument doc = FdtXml.NewDocument("x-schema:DTMDocumentationSchema.xml");
			XmlElement documentation = FdtXml.Add(doc.DocumentElement, "Documentation");

			FdtXml.SetFdt(documentation, "deviceType", dtm.DtmDeviceName);
			WriteXml(documentation, (BaseBo)dtm.BOModule);
			return doc.OuterXml;
		}
	}
}
