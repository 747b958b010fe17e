#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

#endregion


#pragma warning disable 1591    //disabling warning 'The documentation file has not been specified - therefore all public elements must be commented'

namespace SELBERO.PF.LGM.UI.Controls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class ctrlLocalControl : System.Windows.Forms.UserControl,
		                             SELBERO.BaseUI.IBaseVariableManager,
		                             CWGenericSDKModule.IXPObserverCallback,
		                             SELBERO.BaseUI.IBaseVariable
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctrlLocalControl()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			m_ComponentManager = null;
			m_DisplayManager = null;
			base.Dispose( disposing );
		}


        #region Selbstimplementierter Programmcode

		private CWGenericSDKModule.IXPComponentManager	m_ComponentManager;
		private SELBERO.BaseUI.IBaseDisplayManager	    m_DisplayManager;

		private int m_Value;

		/// <summary> 
		/// internal Method to Initialize the Component
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctrlLocalControl));
			this.picData1 = new System.Windows.Forms.PictureBox();
			this.picData0 = new System.Windows.Forms.PictureBox();
			this.picData2 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picData1
			// 
			this.picData1.Image = ((System.Drawing.Image)(resources.GetObject("picData1.Image")));
			this.picData1.Location = new System.Drawing.Point(0, 0);
			this.picData1.Name = "picData1";
			this.picData1.Size = new System.Drawing.Size(35, 29);
			this.picData1.TabIndex = 4;
			this.picData1.TabStop = false;
			// 
			// picData0
			// 
			this.picData0.Location = new System.Drawing.Point(0, 0);
			this.picData0.Name = "picData0";
			this.picData0.Size = new System.Drawing.Size(35, 29);
			this.picData0.TabIndex = 5;
			this.picData0.TabStop = false;
			// 
			// picData2
			// 
			this.picData2.Image = ((System.Drawing.Image)(resources.GetObject("picData2.Image")));
			this.picData2.Location = new System.Drawing.Point(0, 0);
			this.picData2.Name = "picData2";
			this.picData2.Size = new System.Drawing.Size(35, 29);
			this.picData2.TabIndex = 6;
			this.picData2.TabStop = false;
			// 
			// ctrlLocalControl
			// 
			this.Controls.Add(this.picData2);
			this.Controls.Add(this.picData1);
			this.Controls.Add(this.picData0);
			this.Name = "ctrlLocalControl";
			this.Size = new System.Drawing.Size(35, 29);
			this.ResumeLayout(false);
		}

		#region IBaseVariableManager
		
		#region IBaseVariableManager implementation/overridden

		void SELBERO.BaseUI.IBaseVariableManager.OnConnectionStatusChange(SDKTYPELIBLib.enumSDKConnectionState iStatus)
		{
		}

		void SELBERO.BaseUI.IBaseVariableManager.InitializeControl(CWGenericSDKModule.IXPComponentManager componentmanager, SELBERO.BaseUI.IBaseDisplayManager displaymanager)
		{
			// do not allow to call InitializeControl again if we are already initialized
			if (m_ComponentManager == null)
			{
				m_ComponentManager = componentmanager;
				m_DisplayManager = displaymanager;

				// if a variable is given, add us as observer
				if (m_SDKVariable != "")
				{
					m_SDKVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
					componentmanager.AddComponent(m_SDKVariableId.ToString(), new CWGenericSDKModule.CWSingleObserver(m_SDKAccessType, m_SDKVariable, this, m_SDKVariableId, new SDKTYPELIBLib.enumSDKStdAttributeObserver[] { SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange }));
				}
			}
		}

		#endregion

		#endregion


		#region IXPObserverCallback


		private delegate void DoOnUpdateDelegate(int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue);
		private void DoOnUpdate(int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue)
		{
			switch (enObserver)
			{
				case SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange:
					if (iVariable == m_SDKVariableId)
					{
						// apply new value
						this.Value = SELBERO.DTM.General.ToolFunctions.ToInt(newValue);
					}
					break;
			}
		}

		#region IXPObserverCallback implementation
		void CWGenericSDKModule.IXPObserverCallback.OnUpdate(int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue)
		{
			if (!this.IsDisposed)
				if (this.InvokeRequired)
					this.BeginInvoke(new DoOnUpdateDelegate(DoOnUpdate), new object[] {iVariable, enObserver, newValue});
				else
					DoOnUpdate(iVariable, enObserver, newValue);
		}
		#endregion
		#endregion



		#region IBaseVariable-Implementierungsspezifisch


		[DefaultValue(SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT)]
		public SELBERO.BaseUI.enumWriteValueMode WriteValueMode
		{
			get { return SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT; }
			set {}
		}

		[DefaultValue(false)]
		public bool ShowToBeWrittenState
		{
			get { return false; }
			set {}
		}

		event SELBERO.BaseUI.DelegateOnChanged SELBERO.BaseUI.IBaseVariable.OnChanged
		{
			add { }
			remove { }
		}

		[DefaultValue(true)]
		public bool UseHandling
		{
			get { return true; }
			set {}
		}

		[DefaultValue(SELBERO.BaseUI.enumHandling.HM_NORMAL)]
		public SELBERO.BaseUI.enumHandling Handling
		{
			get { return SELBERO.BaseUI.enumHandling.HM_NORMAL; }
			set {}
		}


		#endregion IBaseVariable-Member



		#region IBaseVariable private Implementation

		public bool ValidateVariable()
		{
			return false;
		}

		string m_SDKVariable = ""; // default: no Variable set
		public string VariableName 
		{
			get { return m_SDKVariable; }
			set { m_SDKVariable = value; }
		}

		private SDKTYPELIBLib.enumSDKAccessType	m_SDKAccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
		public SDKTYPELIBLib.enumSDKAccessType AccessType
		{
			get { return m_SDKAccessType; }
			set { m_SDKAccessType = value; }
		}

		public bool ShowStatus
		{
			get { return false; }
			set {}
		}

		public SELBERO.BaseUI.enumSDKLabelUsage LabelUsage
		{
			get { return SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE; }
			set {}
		}  

		public bool AutoWrite
		{
			get 
			{
				return true;
			}
			set {}
		}

		public bool WriteValue()
		{
			return true;
		}

		void SELBERO.BaseUI.IBaseVariableManager.Lock()
		{
		}

		void SELBERO.BaseUI.IBaseVariableManager.Unlock()
		{
		}


		private bool m_UseValidity = true;
		public bool UseValidity
		{
			get { return m_UseValidity; }
			set { m_UseValidity = value; }
		}

		public bool DiscardUnsavedChanges()
		{
			return false;
		}

		public bool GetValue(ref object value)
		{
			return false;
		}

		public bool SetValue(object value)
		{
			return false;
		}

		private int m_SDKVariableId = 0;

		private string m_Scope = "GLOBAL";
		public string Scope
		{
			get { return m_Scope; }
			set { m_Scope = value; }
		}
		#endregion

		public int Value
		{
			get { return m_Value; }
			set 
			{ 
				m_Value = value;
				switch(m_Value)
				{
					default:
						this.picData0.BringToFront();
						break;
					case 1:
						this.picData1.BringToFront();
						break;
					case 2:
						this.picData2.BringToFront();
						break;
				}
			}
		}
        #endregion

		// Designer-Variablen
        private PictureBox picData2;
        private PictureBox picData1;
        private PictureBox picData0;
    }
}
