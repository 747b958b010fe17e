using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.Cmds;
using SELBERO.DTM.Communication;
using SELBERO.DTM.DeviceDescription;
using SELBERO.DTM.Dtm;
using SELBERO.DTM.Printing;

namespace SELBERO.DTM.BusinessObject
{
	/// <summary>
	/// Whether an import of parameters (IDtmParameter.SetParameters) may change a variable.
	/// </summary>
	public enum enumReadOnlyHandling
	{
		no_read_only		= 0,
		device_readOnly		= 1,
		set_readOnly		= 2
	}

	public enum enumExtensionVariable
	{
		NoExtensionVariable	= 0,
		ExtensionVariable	= 1
	}

	/// <summary>
	/// The DTM's business object: its variables by id, the commands that carry them to and from the
	/// device, the cyclic readers, the print tree and the texts. A DTM derives from it and fills it
	/// in OnInitializeDataset.
	/// </summary>
	[ComVisible(false)]
	public class BaseBo : CWBaseBO
	{
		#region [ Variables ]

		/// <summary>One registered variable with what the business object keeps about it.</summary>
		private class BoVariable
		{
			public CWGenericDataType Object;
			public object DefaultValue;
			public PERSISTENT Persistent;
			public bool Persist;
			public enumReadOnlyHandling ReadOnlyHandling;
			public bool Parameter;
		}

		private readonly string m_DataPath;
		private readonly bool m_SupportOnlineVariables;
		private readonly CWTracer m_Tracer = new CWTracer("BaseBo");
		private readonly Dictionary<int, BoVariable> m_Variables = new Dictionary<int, BoVariable>();
		private readonly Dictionary<string, BoVariable> m_VariablesByName = new Dictionary<string, BoVariable>();
		private readonly List<int> m_VariableOrder = new List<int>();
		private readonly Hashtable m_Cmds = new Hashtable();
		private readonly List<BaseCmd> m_UploadCmds = new List<BaseCmd>();
		private readonly List<BaseCmd> m_DownloadCmds = new List<BaseCmd>();
		private readonly List<BaseCmd> m_OnlineCmds = new List<BaseCmd>();
		private readonly List<CyclicCmdReader> m_CyclicReaders = new List<CyclicCmdReader>();
		private readonly Hashtable m_PrintMenus = new Hashtable();
		private DeviceDescriptorList m_DeviceDescriptorList = null;
		private DeviceDescriptor m_DeviceDescriptor = null;
		private int m_LastValidationFailVariable = 0;

		#endregion

		#region [ CTOR ]

		public BaseBo(string datapath, bool supportonlinevariables)
		{
			m_DataPath = datapath;
			m_SupportOnlineVariables = supportonlinevariables;
		}

		#endregion

		#region [ Properties ]

		public string DataPath
		{
			get { return m_DataPath; }
		}

		public bool SupportOnlineVariables
		{
			get { return m_SupportOnlineVariables; }
		}

		public CWTracer Tracer
		{
			get { return m_Tracer; }
		}

		/// <summary>The device list of the data path, read on first use.</summary>
		public DeviceDescriptorList DeviceDescriptorList
		{
			get
			{
				if (m_DeviceDescriptorList == null)
				{
					m_DeviceDescriptorList = GetDeviceDescriptorList();
				}
				return m_DeviceDescriptorList;
			}
		}

		/// <summary>The descriptor of the device type the dataset was built for.</summary>
		public DeviceDescriptor DeviceDescriptor
		{
			get { return m_DeviceDescriptor; }
		}

		internal IList<BaseCmd> UploadCmds
		{
			get { return m_UploadCmds; }
		}

		internal IList<BaseCmd> DownloadCmds
		{
			get { return m_DownloadCmds; }
		}

		internal IList<BaseCmd> OnlineCmds
		{
			get { return m_OnlineCmds; }
		}

		#endregion

		#region [ Dataset ]

		/// <summary>Builds the dataset for the named device type; false when the device list has none of that name.</summary>
		public override bool InitializeDataset(string deviceName)
		{
			DeviceDescriptor devdesc = DeviceDescriptorList.GetDescriptionByName(deviceName);

			if (devdesc == null)
			{
				return false;
			}
			m_DeviceDescriptor = devdesc;
			OnInitializeDataset(devdesc);
			return true;
		}

		protected virtual void OnInitializeDataset(DeviceDescriptor devdesc)
		{
		}

		protected virtual DeviceDescriptorList GetDeviceDescriptorList()
		{
			return new DeviceDescriptorList(Tracer, DataPath);
		}

		/// <summary>The name the GUI and the files know a variable by.</summary>
		protected virtual string GetVariableName(int var)
		{
			return var.ToString(CultureInfo.InvariantCulture);
		}

		public CWGenericDataType AddObjectInt(int id, object value, string unit)
		{
			return AddObjectInt(id, value, unit, PERSISTENT.PERSISTENT_NONE, false, null, enumReadOnlyHandling.no_read_only, false, false, value);
		}

		public CWGenericDataType AddObjectInt(int id, object value, string unit, PERSISTENT persistent, bool persist, ObjectChanged changed, bool parameter)
		{
			return AddObjectInt(id, value, unit, persistent, persist, changed, enumReadOnlyHandling.no_read_only, parameter, false, value);
		}

		public CWGenericDataType AddObjectInt(int id, object value, string unit, PERSISTENT persistent, bool persist, ObjectChanged changed, enumReadOnlyHandling readonlyhandling, bool parameter)
		{
			return AddObjectInt(id, value, unit, persistent, persist, changed, readonlyhandling, parameter, false, value);
		}

		public CWGenericDataType AddObjectInt(int id, object value, string unit, PERSISTENT persistent, bool persist, ObjectChanged changed, enumReadOnlyHandling readonlyhandling, bool parameter, bool online, object defaultvalue, enumExtensionVariable extension)
		{
			return AddObjectInt(id, value, unit, persistent, persist, changed, readonlyhandling, parameter, online, defaultvalue);
		}

		/// <summary>
		/// Registers a variable. persist: saved with the project; parameter: part of the FDT
		/// parameter document; defaultvalue: the value a reset gives (null: the start value).
		/// </summary>
		public CWGenericDataType AddObjectInt(int id, object value, string unit, PERSISTENT persistent, bool persist, ObjectChanged changed, enumReadOnlyHandling readonlyhandling, bool parameter, bool online, object defaultvalue)
		{
			BoVariable var = new BoVariable();

			var.Object = new CWGenericDataType(id, GetVariableName(id), value, unit);
			var.DefaultValue = defaultvalue ?? value;
			var.Persistent = persistent;
			var.Persist = persist;
			var.ReadOnlyHandling = readonlyhandling;
			var.Parameter = parameter;
			if (changed != null)
			{
				var.Object.AddDelegate(changed);
			}
			if (m_Variables.ContainsKey(id) == false)
			{
				m_VariableOrder.Add(id);
			}
			m_Variables[id] = var;
			m_VariablesByName[var.Object.Name] = var;
			return var.Object;
		}

		/// <summary>The business object keeps one set of values; every dataset reads and writes it.</summary>
		public override CWGenericDataType GetObject(DATASET dataset, int id)
		{
			BoVariable var;

			return m_Variables.TryGetValue(id, out var) ? var.Object : null;
		}

		public override CWGenericDataType GetObject(string name)
		{
			BoVariable var = Find(name);

			return var == null ? null : var.Object;
		}

		/// <summary>The variable the GUI validates its entries through, and the one that names the last entry refused.</summary>
		public void SetValidationVariables(int validatevariable, int lastvalidationfailvariable)
		{
			m_LastValidationFailVariable = lastvalidationfailvariable;
		}

		/// <summary>Sets every variable to its default value and tells the user why.</summary>
		public void ResetAllValuesToDefault(string msgkey)
		{
			foreach (int id in m_VariableOrder)
			{
				BoVariable var = m_Variables[id];

				var.Object.Value = var.DefaultValue;
			}
			if (DTMModule != null && string.IsNullOrEmpty(msgkey) == false)
			{
				DTMModule.Events.OnErrorMessage(GetLangStringMsg(msgkey, ""));
			}
		}

		/// <summary>
		/// A value the user entered; it is converted to the kind of value the variable holds. False
		/// when there is no such variable or the value does not fit; the last-validation-fail
		/// variable then names the variable's caption.
		/// </summary>
		public override bool WriteGUIValue(DATASET dataset, int objectid, object value)
		{
			CWGenericDataType obj = GetObject(dataset, objectid);

			if (obj == null)
			{
				return false;
			}
			try
			{
				if (obj.Value != null && value != null && (obj.Value is string) == false && obj.Value.GetType() != value.GetType())
				{
					value = Convert.ChangeType(value, obj.Value.GetType(), CultureInfo.InvariantCulture);
				}
				obj.Value = value;
				obj.Status = OBJECT_STATUS.CHANGED;
			}
			catch (FormatException)
			{
				return RefuseGUIValue(obj);
			}
			catch (OverflowException)
			{
				return RefuseGUIValue(obj);
			}
			return true;
		}

		private bool RefuseGUIValue(CWGenericDataType obj)
		{
			CWGenericDataType fail = GetObject(DATASET.DATASET_FDT, m_LastValidationFailVariable);

			if (fail != null)
			{
				fail.Value = GetLangString(obj.Name, obj.Name);
			}
			return false;
		}

		#endregion

		#region [ Commands ]

		/// <summary>
		/// Registers a command under its hash key: upload reads it from the device, download writes
		/// it to the device, online reads it when the GUI reads the device's values.
		/// </summary>
		public void AddCmd(BaseCmd cmd, bool upload, bool download, bool online)
		{
			m_Cmds[cmd.HashKey] = cmd;
			if (upload)
			{
				m_UploadCmds.Add(cmd);
			}
			if (download)
			{
				m_DownloadCmds.Add(cmd);
			}
			if (online)
			{
				m_OnlineCmds.Add(cmd);
			}
		}

		public object GetCmd(string hashkey)
		{
			return m_Cmds[hashkey];
		}

		public void AddCyclicDataReader(CyclicCmdReader reader)
		{
			m_CyclicReaders.Add(reader);
		}

		#endregion

		#region [ Printing ]

		public void AddPrintMenu(PrintRootMenu menu)
		{
			m_PrintMenus[menu.Name] = menu;
		}

		public PrintRootMenu GetPrintMenu(string name)
		{
			return m_PrintMenus[name] as PrintRootMenu;
		}

		#endregion

		#region [ Export and persistence ]

		/// <summary>One DtmVariable element per parameter variable: name, value, unit and, with labels, its caption.</summary>
		public override bool ExportVariables(XmlDocument xmldoc, XmlNode rootNode, EXPORT exportMode)
		{
			foreach (int id in m_VariableOrder)
			{
				BoVariable var = m_Variables[id];

				if (var.Parameter)
				{
					XmlElement element = FdtXml.Add(rootNode, "DtmVariable");

					FdtXml.SetFdt(element, "name", var.Object.Name);
					element.SetAttribute("value", var.Object.String);
					element.SetAttribute("unit", var.Object.Unit);
					if (exportMode == EXPORT.INCL_LABEL)
					{
						element.SetAttribute("label", GetLangString(var.Object.Name, var.Object.Name));
					}
				}
			}
			return true;
		}

		/// <summary>Takes the values of the parameter variables that an import may change.</summary>
		public override bool ImportVariables(XmlDocument xmldoc)
		{
			XmlNamespaceManager ns = new XmlNamespaceManager(xmldoc.NameTable);

			ns.AddNamespace("fdt", FdtXml.CFDTNAMESPACE);
			foreach (XmlElement element in xmldoc.SelectNodes("//*[local-name()='DtmVariable']", ns))
			{
				BoVariable var = Find(element.GetAttribute("name", FdtXml.CFDTNAMESPACE));

				if (var != null && var.Parameter && var.ReadOnlyHandling == enumReadOnlyHandling.no_read_only)
				{
					SetTyped(var.Object, element.GetAttribute("value"));
				}
			}
			return true;
		}

		/// <summary>The persistent variables as one document under CPERSISTENT_KEY.</summary>
		public override Hashtable SavePersistentData()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("DtmData");
			Hashtable data = new Hashtable();

			root.SetAttribute("deviceType", DTMModule.DtmDeviceName);
			doc.AppendChild(root);
			foreach (int id in m_VariableOrder)
			{
				BoVariable var = m_Variables[id];

				if (var.Persist)
				{
					XmlElement element = doc.CreateElement("Variable");
					element.SetAttribute("name", var.Object.Name);
					element.InnerText = var.Object.String;
					root.AppendChild(element);
				}
			}
			data[CPERSISTENT_KEY] = doc.OuterXml;
			return data;
		}

		public override void LoadPersistentData(Hashtable dict)
		{
			XmlDocument doc = new XmlDocument();

			doc.LoadXml((string)dict[CPERSISTENT_KEY]);
			foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("Variable"))
			{
				BoVariable var = Find(element.GetAttribute("name"));

				if (var != null && var.Persist)
				{
					SetTyped(var.Object, element.InnerText);
				}
			}
		}

		private BoVariable Find(string name)
		{
			BoVariable var;

			return (name != null && m_VariablesByName.TryGetValue(name, out var)) ? var : null;
		}

		/// <summary>Sets a value from its text as the kind of value the variable holds.</summary>
		private static void SetTyped(CWGenericDataType obj, string text)
		{
			if (obj.Value == null || obj.Value is string)
			{
				obj.Value = text;
			}
			else
			{
				obj.Value = Convert.ChangeType(text, obj.Value.GetType(), CultureInfo.InvariantCulture);
			}
		}

		#endregion

		#region [ Texts ]

		/// <summary>The text of a label, or the default when the label module has none.</summary>
		public string GetLangString(string key, string defaultvalue)
		{
			return GetLabel(key, false) ?? defaultvalue;
		}

		public override string GetLabel(string name, bool values)
		{
			LabelModule labels = (DTMModule == null) ? null : DTMModule.Components.GetComponent(DTMStaticHelpers.CLABELMODULE) as LabelModule;

			return (labels == null) ? null : (values ? labels.GetValues(name) : labels.GetText(name));
		}

		/// <summary>A message text with its argument put in place of "{0}".</summary>
		public string GetLangStringMsg(string key, string argument)
		{
			string text = GetLangString(key, "#" + key + "# {0}");

			return text.Replace("{0}", argument ?? "");
		}

		#endregion
	}
}
