using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWBaseDefinitions;
using CWGenericBase;
using CWGenericSDKModule;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using SDKTYPELIBLib;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.UI.Controls;
using XPComponent.CustomSDK1Manager;

namespace SELBERO.BaseUI.Container
{
	/// <summary>
	/// A DTM GUI as the frame shows it: the frame hands it the DTM (Init) and takes it back
	/// (PrepareToRelease); the DTM learns of each GUI opened and closed.
	/// </summary>
	[ComVisible(false)]
	public class FDTGuiContainerControl : UserControl, IDtmActiveXControl, IBaseDisplayManager
	{
		/// <summary>The component a DTM adds for its GUIs.</summary>
		public const string CSDKMANAGER = "SDKManager";

		private const string CCLSIDKEY = @"Software\Classes\CLSID\{";

		private int m_FunctionId;
		private string m_InstanceId;

		public FDTGuiContainerControl()
		{
			DefaultWriteValueMode = enumWriteValueMode.Always;
		}

		/// <summary>Writes the GUI's class keys: its ProgId under its class id.</summary>
		public static int ComRegisterGui(Type t)
		{
			using (RegistryKey clsid = Registry.CurrentUser.CreateSubKey(CCLSIDKEY + t.GUID.ToString().ToUpperInvariant() + "}"))
			{
				clsid.SetValue("", t.FullName);
				using (RegistryKey progid = clsid.CreateSubKey("ProgId"))
				{
					ProgIdAttribute attr = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
					progid.SetValue("", attr == null ? t.FullName : attr.Value);
				}
			}
			return 0;
		}

		public static int ComUnregisterGui(Type t)
		{
			Registry.CurrentUser.DeleteSubKeyTree(CCLSIDKEY + t.GUID.ToString().ToUpperInvariant() + "}", false);
			return 0;
		}

		/// <summary>The DTM this GUI belongs to; null before Init.</summary>
		protected CWBaseDTM Dtm { get; private set; }

		public IXPComponentManager ComponentManager
		{
			get { return SDKManager; }
		}

		public XPCustomManager SDKManager { get; private set; }

		/// <summary>When the controls write the user's entries, unless they say otherwise.</summary>
		public enumWriteValueMode DefaultWriteValueMode { get; set; }

		public enumSDKConnectionState CurrentConnectionState
		{
			get { return (Dtm != null && Dtm.CommModule.Connected) ? enumSDKConnectionState.esConnected : enumSDKConnectionState.esDisconnected; }
		}

		public bool Init(IDtm dtm, int functionId, string instanceId)
		{
			Dtm = (CWBaseDTM)dtm;
			m_FunctionId = functionId;
			m_InstanceId = instanceId;
			SDKManager = (XPCustomManager)Dtm.Components.GetComponent(CSDKMANAGER);
			SDKManager.Connect(Dtm);
			Dtm.Delegates.DelegateStateChanged += OnDtmStateChanged;
			OnInitialized();
			Dtm.ActiveX.GuiOpened(functionId, instanceId);
			return true;
		}

		public bool PrepareToRelease()
		{
			if (Dtm != null)
			{
				Dtm.Delegates.DelegateStateChanged -= OnDtmStateChanged;
				Dtm.ActiveX.GuiClosed(m_FunctionId, m_InstanceId);
				Dtm = null;
			}
			return true;
		}

		/// <summary>The GUI is joined to its DTM: its controls are bound.</summary>
		protected virtual void OnInitialized()
		{
			VariableBinding.BindChildren(this, ComponentManager, this);
			OnConnectionStateChanged(CurrentConnectionState);
		}

		/// <summary>Tells the controls the connection state.</summary>
		protected virtual void OnConnectionStateChanged(enumSDKConnectionState state)
		{
			VariableBinding.TellChildren(this, state);
		}

		private void OnDtmStateChanged(FDT_STATE oldState, FDT_STATE newState)
		{
			if (newState == FDT_STATE.CONNECTED || newState == FDT_STATE.DISCONNECTED || newState == FDT_STATE.CONNECTION_FAILED)
			{
				if (InvokeRequired)
				{
					BeginInvoke(new Action<enumSDKConnectionState>(OnConnectionStateChanged), CurrentConnectionState);
				}
				else
				{
					OnConnectionStateChanged(CurrentConnectionState);
				}
			}
		}
	}

	/// <summary>A DTM GUI whose controls are bound to the DTM's variables when it is joined to it.</summary>
	[ComVisible(false)]
	public class FDTCWSDKGuiContainer : FDTGuiContainerControl
	{
		/// <param name="showHeader">true: the container shows the device header at its top</param>
		public FDTCWSDKGuiContainer(bool showHeader)
		{
			if (showHeader)
			{
				Header = new ctrlHeaderControl();
				Header.Dock = DockStyle.Top;
				Controls.Add(Header);
			}
		}

		/// <summary>The container's own header; null when it shows none.</summary>
		protected ctrlHeaderControl Header { get; private set; }
	}
}
