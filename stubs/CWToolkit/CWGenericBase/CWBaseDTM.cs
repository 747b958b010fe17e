// Stand-in for the DTM toolkit's DTM base classes (CWGenericBase.CWBaseDTM, CWDeviceDTM): holds
// the DTM's modules and answers the frame's FDT calls through the virtual hooks a DTM overrides.
using System;
using System.Collections;
using System.IO;
using System.Xml;
using CWBaseDefinitions;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace CWGenericBase
{
	public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);

	/// <summary>A GUI of the DTM was opened (bOpened) or closed; nInstances GUIs are open now.</summary>
	public delegate void DelegateActiveXChanged(bool bOpened, int functionId, string instanceId, int nInstances);

	public class DtmConfiguration
	{
		public EXPORT ExportMode { get; set; }
	}

	public class DtmComponents
	{
		private readonly Hashtable m_Components = new Hashtable();

		public void AddComponent(string name, object component)
		{
			m_Components[name] = component;
		}

		public object GetComponent(string name)
		{
			return m_Components[name];
		}
	}

	/// <summary>Events the DTM raises towards the frame.</summary>
	public class DtmEvents
	{
		private readonly CWBaseDTM m_Dtm;

		internal DtmEvents(CWBaseDTM dtm)
		{
			m_Dtm = dtm;
		}

		public void OnErrorMessage(string message)
		{
			if (m_Dtm.Container != null)
			{
				m_Dtm.Container.OnErrorMessage(m_Dtm.SystemTag, message);
			}
		}

		public void OnInvokedFunctionFinished(string invokeId, bool success)
		{
			if (m_Dtm.Container != null)
			{
				m_Dtm.Container.OnInvokedFunctionFinished(invokeId, success);
			}
		}
	}

	/// <summary>Dialogs the frame shows for the DTM.</summary>
	public class DtmDialog
	{
		private readonly CWBaseDTM m_Dtm;

		internal DtmDialog(CWBaseDTM dtm)
		{
			m_Dtm = dtm;
		}

		/// <summary>Asks the user through the frame; without a frame the default button is the answer.</summary>
		public MSGBOXBTN FdtMessageBox(string message, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton)
		{
			return m_Dtm.Container == null ? defaultButton : m_Dtm.Container.UserDialog(message, type, buttons, defaultButton);
		}
	}

	public class DtmDelegates
	{
		/// <summary>Raised on each change of the DTM's FDT state.</summary>
		public DelegateStateChanged DelegateStateChanged;
	}

	/// <summary>Keeps count of the DTM's open GUIs and tells who asked of each one opened or closed.</summary>
	public class DtmActiveX
	{
		private readonly CWBaseDTM m_Dtm;
		private DelegateActiveXChanged m_Changed;
		private int m_Instances = 0;

		internal DtmActiveX(CWBaseDTM dtm)
		{
			m_Dtm = dtm;
		}

		public int Instances
		{
			get { return m_Instances; }
		}

		public void AddDelegate(DelegateActiveXChanged changed)
		{
			m_Changed += changed;
		}

		public void RemoveDelegate(DelegateActiveXChanged changed)
		{
			m_Changed -= changed;
		}

		/// <summary>A GUI of the function opens: the DTM goes through DEVICE_OPENING to READY.</summary>
		public void GuiOpened(int functionId, string instanceId)
		{
			FDT_STATE state = m_Dtm.State;

			m_Dtm.SetState(FDT_STATE.DEVICE_OPENING);
			m_Instances++;
			if (m_Changed != null)
			{
				m_Changed(true, functionId, instanceId, m_Instances);
			}
			m_Dtm.SetState(FDT_STATE.READY);
			m_Dtm.SetState(state);
		}

		public void GuiClosed(int functionId, string instanceId)
		{
			if (m_Instances > 0)
			{
				m_Instances--;
			}
			if (m_Changed != null)
			{
				m_Changed(false, functionId, instanceId, m_Instances);
			}
		}
	}

	public class CWBaseDTM : IDtm, IDtmInformation, IDtmDocumentation, IDtmParameter, IPersistXML
	{
		/// <summary>The registry key of a class id, under the current user's classes.</summary>
		private const string CCLSIDKEY = @"Software\Classes\CLSID\{";

		private FDT_STATE m_State = FDT_STATE.DISCONNECTED;
		private string m_Functions = "";
		private bool m_Started = false;

		public CWBaseDTM()
		{
			Tracer = new CWTracer(GetType().Name);
			Configuration = new DtmConfiguration();
			Components = new DtmComponents();
			Events = new DtmEvents(this);
			Dialog = new DtmDialog(this);
			Delegates = new DtmDelegates();
			ActiveX = new DtmActiveX(this);
			DtmDataPath = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Data") + Path.DirectorySeparatorChar;
			DtmDeviceName = "";
			SystemTag = "";
		}

		#region [ Modules and properties ]

		public CWTracer Tracer { get; private set; }

		public CWBaseBO BOModule { get; private set; }

		public CWBaseComm CommModule { get; private set; }

		public string DtmDeviceName { get; private set; }

		/// <summary>The DTM's data folder, ending with a separator: "Data" beside the DTM's assembly.</summary>
		public string DtmDataPath { get; private set; }

		public string SystemTag { get; private set; }

		public DtmConfiguration Configuration { get; private set; }

		public DtmComponents Components { get; private set; }

		public DtmEvents Events { get; private set; }

		public DtmDialog Dialog { get; private set; }

		public DtmDelegates Delegates { get; private set; }

		public DtmActiveX ActiveX { get; private set; }

		public FDT_STATE State
		{
			get { return m_State; }
		}

		internal IFdtContainer Container { get; private set; }

		protected bool InitializeComponents(CWBaseComm comm, CWBaseBO bo)
		{
			CommModule = comm;
			BOModule = bo;
			comm.DTMModule = this;
			bo.DTMModule = this;
			return true;
		}

		internal void SetState(FDT_STATE state)
		{
			FDT_STATE old = m_State;

			m_State = state;
			if (Delegates.DelegateStateChanged != null)
			{
				Delegates.DelegateStateChanged(old, state);
			}
		}

		#endregion

		#region [ Registration ]

		/// <summary>Writes the DTM's keys under its class id.</summary>
		public static void RegisterAll(string key, string classId)
		{
			using (RegistryKey clsid = Registry.CurrentUser.CreateSubKey(CCLSIDKEY + classId + "}"))
			{
				clsid.SetValue("", key);
				using (RegistryKey fdt = clsid.CreateSubKey("FDT"))
				{
					fdt.SetValue("Dtm", "1");
				}
			}
		}

		public static void UnregisterAll(string key, string classId)
		{
			Registry.CurrentUser.DeleteSubKeyTree(CCLSIDKEY + classId + "}", false);
		}

		#endregion

		#region [ Hooks a DTM overrides ]

		protected virtual bool CheckLicense(string dtmDeviceName)
		{
			return false;
		}

		protected virtual void UncheckLicense()
		{
		}

		protected virtual bool CalculateParameters(ref ParameterInfo parameterInfo)
		{
			return false;
		}

		protected virtual bool CalculateFunctions(ref FunctionInfo functionInfo)
		{
			return false;
		}

		protected virtual void HandleIDtmInformation_GetInformation(ref InformationInfo dtmInfo)
		{
		}

		protected virtual bool HandleIDtmDocumentation_GetDocumentation(string functionCall, int functionId, ref string documentation)
		{
			return false;
		}

		protected virtual string HandleIDtmInformation2_GetDeviceIdentificationInformation(string request, string protocolId)
		{
			return "";
		}

		protected virtual bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
		{
			return false;
		}

		/// <summary>The functions calculated last.</summary>
		protected virtual bool HandleIDtm_GetFunctions(string operationState, ref string functionInfo)
		{
			functionInfo = m_Functions;
			return true;
		}

		/// <summary>Takes the variables of the parameter document over.</summary>
		protected virtual bool HandleIDtmParameter_SetParameters(string parameterPath, string xml)
		{
			XmlDocument doc = new XmlDocument();

			doc.LoadXml(xml);
			return BOModule.ImportVariables(doc);
		}

		protected virtual void Handle_LoadPersistentData(Hashtable xmlres)
		{
			BOModule.LoadPersistentData(xmlres);
		}

		/// <summary>Calculates the functions anew; notify: tell the frame they changed.</summary>
		protected bool RecalculateFunctions(bool notify)
		{
			FunctionInfo info = new FunctionInfo();
			bool result = CalculateFunctions(ref info);

			if (result)
			{
				m_Functions = info.ToXml();
			}
			return result;
		}

		#endregion

		#region [ FDT interfaces ]

		public bool Environment(string systemTag, IFdtContainer container)
		{
			SystemTag = systemTag;
			Container = container;
			return true;
		}

		/// <summary>Starts the DTM for a device type; the licence must allow it.</summary>
		public bool InitNew(string deviceType)
		{
			if (CheckLicense(deviceType) == false)
			{
				return false;
			}
			DtmDeviceName = deviceType;
			m_Started = BOModule.InitializeDataset(deviceType);
			return m_Started;
		}

		public bool SetCommunication(IFdtCommunication communication)
		{
			CommModule.SetChannel(communication);
			return true;
		}

		public string GetFunctions(string operationState)
		{
			string functions = "";

			return HandleIDtm_GetFunctions(operationState, ref functions) ? functions : "";
		}

		public bool InvokeFunctionRequest(string invokeId, string functionCall)
		{
			return HandleIDtm_InvokeFunctionRequest(invokeId, FunctionId(functionCall), functionCall);
		}

		/// <summary>Ends the connection to the device before the frame takes the channel back.</summary>
		public bool PrepareToReleaseCommunication()
		{
			CommModule.BeginRelease();
			CommModule.DisconnectRequest();
			return true;
		}

		public bool ReleaseCommunication()
		{
			CommModule.SetChannel(null);
			return true;
		}

		public bool ReleaseDtm()
		{
			if (m_Started)
			{
				m_Started = false;
				UncheckLicense();
			}
			return true;
		}

		public string GetInformation(string request)
		{
			InformationInfo info = new InformationInfo();

			HandleIDtmInformation_GetInformation(ref info);
			return info.ToXml();
		}

		public string GetDeviceIdentificationInformation(string request, string protocolId)
		{
			return HandleIDtmInformation2_GetDeviceIdentificationInformation(request, protocolId);
		}

		public string GetDocumentation(string functionCall)
		{
			string documentation = "";

			return HandleIDtmDocumentation_GetDocumentation(functionCall, (int)FunctionId(functionCall), ref documentation) ? documentation : "";
		}

		/// <summary>The DTM's identity, the device's tag and its variables as an FDT parameter document.</summary>
		public string GetParameters(string parameterPath)
		{
			ParameterInfo info = new ParameterInfo();
			XmlDocument doc = FdtXml.NewDocument("x-schema:DTMParameterSchema.xml");

			CalculateParameters(ref info);
			info.WriteTo(FdtXml.Add(doc.DocumentElement, "DtmDeviceType"));
			XmlElement device = FdtXml.Add(doc.DocumentElement, "DtmDevice");
			FdtXml.SetFdt(device, "tag", info.Tag ?? "");
			BOModule.ExportVariables(doc, FdtXml.Add(device, "DtmVariables"), Configuration.ExportMode);
			return doc.OuterXml;
		}

		public bool SetParameters(string parameterPath, string xml)
		{
			return HandleIDtmParameter_SetParameters(parameterPath, xml);
		}

		public string SaveToXML()
		{
			return (string)BOModule.SavePersistentData()[CWBaseBO.CPERSISTENT_KEY];
		}

		/// <summary>Starts the DTM for the saved device type and takes the saved data over.</summary>
		public bool LoadFromXML(string xml)
		{
			XmlDocument doc = new XmlDocument();
			Hashtable data = new Hashtable();

			doc.LoadXml(xml);
			if (InitNew(doc.DocumentElement.GetAttribute("deviceType")) == false)
			{
				return false;
			}
			data[CWBaseBO.CPERSISTENT_KEY] = xml;
			Handle_LoadPersistentData(data);
			return true;
		}

		/// <summary>The fdt:functionId of a function call document; -1 when it has none.</summary>
		private static long FunctionId(string functionCall)
		{
			XmlDocument doc = new XmlDocument();
			long id = -1;

			try
			{
				doc.LoadXml(functionCall);
				XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
				ns.AddNamespace("fdt", FdtXml.CFDTNAMESPACE);
				XmlNode node = doc.SelectSingleNode("//@fdt:functionId", ns);
				if (node == null || long.TryParse(node.Value, out id) == false)
				{
					id = -1;
				}
			}
			catch (XmlException)
			{
			}
			return id;
		}

		#endregion
	}

	public abstract class CWDeviceDTM : CWBaseDTM
	{
	}
}
