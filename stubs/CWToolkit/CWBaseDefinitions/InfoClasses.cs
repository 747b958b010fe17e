// Stand-in for the DTM toolkit's FDT info builders (CWBaseDefinitions): a DTM fills them in its
// Calculate.../Handle... hooks and the toolkit turns them into the FDT XML documents the frame asks for.
using System;
using System.Collections.Generic;
using System.Xml;

namespace CWBaseDefinitions
{
	/// <summary>Writes the FDT XML the info builders produce.</summary>
	public static class FdtXml
	{
		public const string CFDTNAMESPACE = "x-schema:FDTDataTypesSchema.xml";

		/// <summary>A new document with the FDT root element in the given schema's namespace.</summary>
		public static XmlDocument NewDocument(string schema)
		{
			XmlDocument doc = new XmlDocument();

			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			XmlElement root = doc.CreateElement("FDT", schema);
			root.SetAttribute("xmlns:fdt", CFDTNAMESPACE);
			doc.AppendChild(root);
			return doc;
		}

		public static XmlElement Add(XmlNode parent, string name)
		{
			XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
			XmlElement element = doc.CreateElement(name, doc.DocumentElement.NamespaceURI);

			parent.AppendChild(element);
			return element;
		}

		public static void SetFdt(XmlElement element, string name, string value)
		{
			element.SetAttribute(name, CFDTNAMESPACE, value);
		}
	}

	/// <summary>Name, vendor, access, version and date of a DTM or of one of its device types.</summary>
	public class DtmIdentity
	{
		private readonly List<string[]> m_BusCategories = new List<string[]>();
		private readonly List<LANGUAGE_ID> m_Languages = new List<LANGUAGE_ID>();

		public string Name { get; protected set; }
		public string Company { get; protected set; }
		public DTMACCESS Access { get; protected set; }
		public string Version { get; protected set; }
		public DateTime Date { get; protected set; }

		public void Initialize(string name, string company, DTMACCESS access, string version, DateTime date)
		{
			Name = name;
			Company = company;
			Access = access;
			Version = version;
			Date = date;
		}

		public void AddBusCategory(string guid, string name, COMMTYPE commtype)
		{
			m_BusCategories.Add(new[] { guid, name, commtype.ToString() });
		}

		public void AddLanguage(LANGUAGE_ID language)
		{
			m_Languages.Add(language);
		}

		/// <summary>Writes the identity as attributes and child elements of the element.</summary>
		public virtual void WriteTo(XmlElement element)
		{
			FdtXml.SetFdt(element, "name", Name ?? "");
			FdtXml.SetFdt(element, "vendor", Company ?? "");
			FdtXml.SetFdt(element, "version", Version ?? "");
			FdtXml.SetFdt(element, "date", Date.ToString("yyyy-MM-dd"));
			FdtXml.SetFdt(element, "access", Access.ToString());
			XmlElement categories = FdtXml.Add(element, "BusCategories");
			foreach (string[] category in m_BusCategories)
			{
				XmlElement bus = FdtXml.Add(categories, "BusCategory");
				FdtXml.SetFdt(bus, "busCategory", category[0]);
				FdtXml.SetFdt(bus, "name", category[1]);
				FdtXml.SetFdt(bus, "commType", category[2]);
			}
			XmlElement languages = FdtXml.Add(element, "Languages");
			foreach (LANGUAGE_ID language in m_Languages)
			{
				FdtXml.SetFdt(FdtXml.Add(languages, "Language"), "languageId", ((int)language).ToString());
			}
		}
	}

	public class DeviceTypeInfo : DtmIdentity
	{
		private string m_Icon = "";

		public DeviceTypeInfo(string devname, string company, string manufacturerid, string devicetypeid, string deviceclass, DTMACCESS access, string version, DateTime date)
		{
			Initialize(devname, company, access, version, date);
			ManufacturerId = manufacturerid;
			DeviceTypeId = devicetypeid;
		}

		public string ManufacturerId { get; private set; }

		public string DeviceTypeId { get; private set; }

		public void SetIcon(string path)
		{
			m_Icon = path;
		}

		public override void WriteTo(XmlElement element)
		{
			base.WriteTo(element);
			element.SetAttribute("manufacturerId", ManufacturerId);
			element.SetAttribute("deviceTypeId", DeviceTypeId);
			element.SetAttribute("icon", m_Icon);
		}
	}

	/// <summary>The answer to IDtmInformation.GetInformation: the DTM and its device types.</summary>
	public class InformationInfo : DtmIdentity
	{
		private readonly List<DeviceTypeInfo> m_DeviceTypes = new List<DeviceTypeInfo>();

		public void AddDeviceType(DeviceTypeInfo devicetype)
		{
			m_DeviceTypes.Add(devicetype);
		}

		public string ToXml()
		{
			XmlDocument doc = FdtXml.NewDocument("x-schema:DTMInformationSchema.xml");
			XmlElement info = FdtXml.Add(doc.DocumentElement, "DtmInfo");

			WriteTo(info);
			XmlElement types = FdtXml.Add(info, "DtmDeviceTypes");
			foreach (DeviceTypeInfo devicetype in m_DeviceTypes)
			{
				devicetype.WriteTo(FdtXml.Add(types, "DtmDeviceType"));
			}
			return doc.OuterXml;
		}
	}

	/// <summary>The head of the parameter document: the DTM, its description and the device's tag.</summary>
	public class ParameterInfo : DtmIdentity
	{
		public string Description { get; set; }

		public string Tag { get; set; }

		public override void WriteTo(XmlElement element)
		{
			base.WriteTo(element);
			FdtXml.SetFdt(element, "description", Description ?? "");
		}
	}

	/// <summary>The functions of a DTM, as IDtm.GetFunctions gives them.</summary>
	public class FunctionInfo
	{
		private readonly XmlDocument m_Doc = FdtXml.NewDocument("x-schema:DTMFunctionsSchema.xml");
		private readonly XmlElement m_Standard;
		private readonly XmlElement m_User;

		public FunctionInfo()
		{
			XmlElement functions = FdtXml.Add(m_Doc.DocumentElement, "DtmFunctions");

			m_Standard = FdtXml.Add(functions, "StandardFunctions");
			m_User = FdtXml.Add(functions, "UserFunctions");
		}

		public XmlElement AddStandardFunction(APPLIDS applid, string helptext, string icon, int functionid, STATUS status, FEATURE feature, string documentreference, string parameter, DATASET dataset, string guiprogid)
		{
			XmlElement function = AddFunction(m_Standard, "StandardFunction", applid.ToString(), functionid, status, feature, dataset, guiprogid);

			FdtXml.SetFdt(function, "applicationId", applid.ToString());
			return function;
		}

		public XmlElement AddUserFunction(string text, string helptext, string icon, int functionid, STATUS status, FEATURE feature, string documentreference, string parameter, DATASET dataset, string guiprogid)
		{
			return AddFunction(m_User, "Function", text, functionid, status, feature, dataset, guiprogid);
		}

		private XmlElement AddFunction(XmlElement parent, string elementname, string text, int functionid, STATUS status, FEATURE feature, DATASET dataset, string guiprogid)
		{
			XmlElement function = FdtXml.Add(parent, elementname);

			FdtXml.SetFdt(function, "name", text);
			FdtXml.SetFdt(function, "functionId", functionid.ToString());
			FdtXml.SetFdt(function, "progId", guiprogid);
			FdtXml.SetFdt(function, "status", status.ToString());
			FdtXml.SetFdt(function, "feature", feature.ToString());
			FdtXml.SetFdt(function, "dataset", dataset.ToString());
			return function;
		}

		public string ToXml()
		{
			return m_Doc.OuterXml;
		}
	}
}
