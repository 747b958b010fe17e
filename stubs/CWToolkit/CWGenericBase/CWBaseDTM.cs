// Stand-in for the DTM toolkit's DTM base classes (CWGenericBase.CWBaseDTM, CWDeviceDTM): holds
// the DTM's modules and answers the frame's FDT calls through the virtual hooks a DTM overrides.
using System;
using System.Collections;
using System.IO;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
	public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);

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

	public class CWBaseDTM : IDtm
	{
		private FDT_STATE m_State = FDT_STATE.DISCONNECTED;

		public CWBaseDTM()
		{
			Tracer = new CWTracer(GetType().Name);
			Configuration = new DtmConfiguration();
			Components = new DtmComponents();
			Events = new DtmEvents(this);
			Dialog = new DtmDialog(this);
			Delegates = new DtmDelegates();
			DtmDataPath = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Data") + Path.DirectorySeparatorChar;
			DtmDeviceName = "";
			SystemTag = "";
		}

		public CWTracer Tracer { get; private set; }

		public CWBaseBO BOModule { get; private set; }

		public CWBaseComm CommModule { get; private set; }

		public string DtmDeviceName { get; protected set; }

		/// <summary>The DTM's data folder, ending with a separator: "Data" beside the DTM's assembly.</summary>
		public string DtmDataPath { get; private set; }

		public string SystemTag { get; private set; }

		public DtmConfiguration Configuration { get; private set; }

		public DtmComponents Components { get; private set; }

		public DtmEvents Events { get; private set; }

		public DtmDialog Dialog { get; private set; }

		public DtmDelegates Delegates { get; private set; }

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

		public bool Environment(string systemTag, IFdtContainer container)
		{
			SystemTag = systemTag;
			Container = container;
			return true;
		}

		public bool InitNew(string deviceType)
		{
			DtmDeviceName = deviceType;
			return BOModule.InitializeDataset(deviceType);
		}

		public bool SetCommunication(IFdtCommunication communication)
		{
			CommModule.SetChannel(communication);
			return true;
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
	}

	public abstract class CWDeviceDTM : CWBaseDTM
	{
	}
}
