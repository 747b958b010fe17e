/*
 * Shows which of three batch counting modes is active by stacking three 55x106 pictures and
 * raising one according to an integer device variable. InitializeControl records the component
 * manager on its first call and, if VariableName is set, registers a single on-change observer
 * with a new id. OnUpdate hands each notification to DoOnUpdate on the UI thread. When the id
 * matches, DoOnUpdate converts the value and assigns Value, whose setter picks the picture.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SDKTYPELIBLib;
using SELBERO.DTM.General;
using SELBERO.BaseUI;
using CWIoLinkCommunication;
using CWGenericSDKModule;

namespace SELBERO.PF.LGM.UI.Controls
{
	/// <summary>Summary description for ctrlOutputType.</summary>
	[ComVisibleAttribute(false)]
	public class ctrlOutputType : System.Windows.Forms.UserControl, IBaseVariableManager, IXPObserverCallback, IBaseVariable
	{
		// Required designer variable.
		private System.ComponentModel.Container components = null;
		private IXPComponentManager m_ComponentManager;
		private IBaseDisplayManager m_DisplayManager;
		/// <summary>
		/// Holds the last number assigned through Value, which may lie outside 0 to 2.
		/// </summary>
		private int m_Value = 0;
		private string m_SDKVariable = "";
		private enumSDKAccessType m_SDKAccessType = enumSDKAccessType.enumSDKReadWrite;
		private string m_Scope = "GLOBAL";
		private bool m_UseValidity = true;
		private int m_SDKVariableId = 0;
		/// <summary>
		/// The three boxes overlap exactly, so bringing one to the front hides the other two.
		/// </summary>
		private System.Windows.Forms.PictureBox picData0;
		private System.Windows.Forms.PictureBox picData1;
		private System.Windows.Forms.PictureBox picData2;
		public ctrlOutputType()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			m_ComponentManager = null;
			m_DisplayManager = null;
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctrlOutputType));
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
			this.picData1.Size = new System.Drawing.Size(55, 106);
			this.picData1.TabIndex = 4;
			this.picData1.TabStop = false;
			// 
			// picData0
			// 
			this.picData0.Image = ((System.Drawing.Image)(resources.GetObject("picData0.Image")));
			this.picData0.Location = new System.Drawing.Point(0, 0);
			this.picData0.Name = "picData0";
			this.picData0.Size = new System.Drawing.Size(55, 106);
			this.picData0.TabIndex = 5;
			this.picData0.TabStop = false;
			// 
			// picData2
			// 
			this.picData2.Image = ((System.Drawing.Image)(resources.GetObject("picData2.Image")));
			this.picData2.Location = new System.Drawing.Point(0, 0);
			this.picData2.Name = "picData2";
			this.picData2.Size = new System.Drawing.Size(55, 106);
			this.picData2.TabIndex = 6;
			this.picData2.TabStop = false;
			// 
			// ctrlOutputType
			// 
			this.Controls.Add(this.picData0);
			this.Controls.Add(this.picData2);
			this.Controls.Add(this.picData1);
			this.Name = "ctrlOutputType";
			this.Size = new System.Drawing.Size(55, 106);
			this.ResumeLayout(false);

		}
		#endregion

		#region IBaseVariableManager Members

		void IBaseVariableManager.OnConnectionStatusChange(enumSDKConnectionState iStatus)
		{
		}

		void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager)
		{
			// Only the first call with no stored manager registers anything; repeat calls are
			// ignored entirely.
			if (m_ComponentManager == null)
			{
				m_ComponentManager = componentmanager;
				m_DisplayManager = displaymanager;
				if (m_SDKVariable != "")
				{					
					m_SDKVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
					m_ComponentManager.AddComponent(
						m_SDKVariableId.ToString(),
						new CWSingleObserver(m_SDKAccessType, m_SDKVariable, this, m_SDKVariableId, new enumSDKStdAttributeObserver[] { enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange }));
				}
			}
		}

		/// <summary>
		/// Lock and Unlock have empty bodies, so incoming updates are applied regardless of calls
		/// to them.
		/// </summary>
		void IBaseVariableManager.Lock()
		{
		}

		void IBaseVariableManager.Unlock()
		{
		}

		private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);
		void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)		
		{
			if (!this.IsDisposed)
			{
				// The observer may call in from another thread; BeginInvoke queues DoOnUpdate onto
				// the control's thread instead of touching the picture boxes directly.
				if (this.InvokeRequired)
				{
					this.BeginInvoke( new DoOnUpdateDelegate (DoOnUpdate),new object[]{iVariable, enObserver, newValue});
				}
				else
				{
					DoOnUpdate (iVariable, enObserver, newValue);
				}
			}
		} 
		private void DoOnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
		{
			switch (enObserver)
			{
					// this happens when the variable is written from SDK or itself
				case enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange:
					// The id filter ensures only the observer registered in InitializeControl can
					// change this control.
					if (iVariable == m_SDKVariableId)
					{
						this.Value = ToolFunctions.ToInt(newValue);
					}
					break;
				default:
					break;
			}
		}
		#endregion

		#region IBaseVariable Members	
		[DefaultValue(enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT)]  //none
		public SELBERO.BaseUI.enumWriteValueMode WriteValueMode
		{
			get {return SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;}
			set {}
		}
		[DefaultValue(false)]
		public bool ShowToBeWrittenState
		{
			get {return false;}
			set {}
		}

		event SELBERO.BaseUI.DelegateOnChanged SELBERO.BaseUI.IBaseVariable.OnChanged
		{
			add {}
			remove {}
		}
		[DefaultValue(true)]
		public bool UseHandling
		{
			get {return true;}
			set {}
		}
		[DefaultValue(enumHandling.HM_NORMAL)]
		public SELBERO.BaseUI.enumHandling Handling
		{
			get {return enumHandling.HM_NORMAL;}
			set {}
		}

		public bool ValidateVariable()
		{
			return false;
		}

		public string VariableName
		{
			get {return m_SDKVariable;}
			set {m_SDKVariable = value;}
		}

		public SDKTYPELIBLib.enumSDKAccessType AccessType
		{
			get {return m_SDKAccessType;}
			set {m_SDKAccessType = value;}
		}

		public bool ShowStatus
		{
			get {return false;}
			set {}
		}

		public SELBERO.BaseUI.enumSDKLabelUsage LabelUsage
		{
			get {return enumSDKLabelUsage.LABEL_USAGE_NONE;}
			set {}
		}

		public bool AutoWrite
		{
			get {return true;}
			set {}
		}

		public bool WriteValue()
		{
			return true;
		}

		public bool UseValidity
		{
			get {return m_UseValidity;}
			set {m_UseValidity=value;}
		}

		public bool DiscardUnsavedChanges()
		{
			return false;
		}

		/// <summary>
		/// Returns false and leaves the ref argument unchanged.
		/// </summary>
		public bool GetValue(ref object value)
		{
			return false;
		}

		public bool SetValue(object value)
		{
			return false;
		}

		public string Scope
		{
			get {return m_Scope;}
			set {m_Scope = value;}
		}
		#endregion

		public int Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				// For example, 1 raises picData1 and 2 raises picData2.
				switch (m_Value)
				{
					case 0:
						// daily batches
						this.picData0.BringToFront();
						break;
					case 1:
						// total batches
						this.picData1.BringToFront();
						break;
					case 2:
						// no batches
						this.picData2.BringToFront();
						break;
					// Every value outside 0 to 2 shows the daily picture.
					default:
						// daily batches
						this.picData0.BringToFront();
						break;
				}
			}
		}
	}
}
