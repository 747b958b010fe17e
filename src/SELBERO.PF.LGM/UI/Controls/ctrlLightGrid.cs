/*
 * Shows a two-state indicator built from four same-size pictures stacked at one spot, one pair for
 * each side; only the picture in front is visible. Once VariableName is set and InitializeControl
 * has run, the SDK callback converts each change of the observed variable to an int and assigns
 * Value. The Value setter then picks the picture from Value and PositionLeft. The IBaseVariable
 * members mostly return fixed answers and ignore writes, so the control only reads.
 */
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace SELBERO.PF.LGM.UI.Controls
{
  [ComVisible(false)] 
  public class ctrlLightGrid : System.Windows.Forms.UserControl, SELBERO.BaseUI.IBaseVariableManager, CWGenericSDKModule.IXPObserverCallback, SELBERO.BaseUI.IBaseVariable
  {
    private System.ComponentModel.Container components;
    private CWGenericSDKModule.IXPComponentManager m_ComponentManager = null;
    private SELBERO.BaseUI.IBaseDisplayManager m_DisplayManager = null;
    /// <summary>
    /// The current state: 1 shows the "1" picture, and any other number shows the "0" one.
    /// </summary>
    private int m_Value = 0;
    private string m_SDKVariable = "";
    private int m_SDKVariableId = 0;
    private SDKTYPELIBLib.enumSDKAccessType m_SDKAccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
    private string m_Scope = "GLOBAL";
    private bool m_UseValidity = true;
    private System.Windows.Forms.PictureBox picDataRight1;
    private System.Windows.Forms.PictureBox picDataRight0;
    private System.Windows.Forms.PictureBox picDataLeft1;
    private System.Windows.Forms.PictureBox picDataLeft0;
    /// <summary>
    /// Selects the side whose picture pair Value uses; the left pair is the default.
    /// </summary>
    private bool m_PositionLeft = true;

    /// <summary>
    /// No picture is brought forward here. The first control added in InitializeComponent,
    /// picDataLeft0, stays on top, which matches the defaults Value 0 and PositionLeft true.
    /// </summary>
    public ctrlLightGrid()
    {
      InitializeComponent();
    }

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

    #region Component Designer generated code
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctrlLightGrid));
      this.picDataRight1 = new System.Windows.Forms.PictureBox();
      this.picDataRight0 = new System.Windows.Forms.PictureBox();
      this.picDataLeft1 = new System.Windows.Forms.PictureBox();
      this.picDataLeft0 = new System.Windows.Forms.PictureBox();
      this.SuspendLayout();
      // 
      // picDataRight1
      // 
      this.picDataRight1.Image = ((System.Drawing.Image)(resources.GetObject("picDataRight1.Image")));
      this.picDataRight1.Location = new System.Drawing.Point(0, 0);
      this.picDataRight1.Name = "picDataRight1";
      this.picDataRight1.Size = new System.Drawing.Size(24, 420);
      this.picDataRight1.TabIndex = 5;
      this.picDataRight1.TabStop = false;
      // 
      // picDataRight0
      // 
      this.picDataRight0.Image = ((System.Drawing.Image)(resources.GetObject("picDataRight0.Image")));
      this.picDataRight0.Location = new System.Drawing.Point(0, 0);
      this.picDataRight0.Name = "picDataRight0";
      this.picDataRight0.Size = new System.Drawing.Size(24, 420);
      this.picDataRight0.TabIndex = 6;
      this.picDataRight0.TabStop = false;
      // 
      // picDataLeft1
      // 
      this.picDataLeft1.Image = ((System.Drawing.Image)(resources.GetObject("picDataLeft1.Image")));
      this.picDataLeft1.Location = new System.Drawing.Point(0, 0);
      this.picDataLeft1.Name = "picDataLeft1";
      this.picDataLeft1.Size = new System.Drawing.Size(24, 420);
      this.picDataLeft1.TabIndex = 7;
      this.picDataLeft1.TabStop = false;
      // 
      // picDataLeft0
      // 
      this.picDataLeft0.Image = ((System.Drawing.Image)(resources.GetObject("picDataLeft0.Image")));
      this.picDataLeft0.Location = new System.Drawing.Point(0, 0);
      this.picDataLeft0.Name = "picDataLeft0";
      this.picDataLeft0.Size = new System.Drawing.Size(24, 420);
      this.picDataLeft0.TabIndex = 8;
      this.picDataLeft0.TabStop = false;
      // 
      // ctrlLightGrid
      // 
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.picDataLeft0);
      this.Controls.Add(this.picDataRight1);
      this.Controls.Add(this.picDataRight0);
      this.Controls.Add(this.picDataLeft1);
      this.Name = "ctrlLightGrid";
      this.Size = new System.Drawing.Size(24, 420);
      this.ResumeLayout(false);

    }
    #endregion

    #region IBaseVariableManager Member

    void SELBERO.BaseUI.IBaseVariableManager.OnConnectionStatusChange(SDKTYPELIBLib.enumSDKConnectionState iStatus)
    {
    }

    void SELBERO.BaseUI.IBaseVariableManager.InitializeControl(CWGenericSDKModule.IXPComponentManager componentmanager, SELBERO.BaseUI.IBaseDisplayManager displaymanager)
    {
      // Registration happens once, and only if VariableName was set beforehand; setting
      // VariableName later registers no observer.
      if (m_ComponentManager == null)
      {
        m_ComponentManager=componentmanager;
        m_DisplayManager=displaymanager;

        if (m_SDKVariable != "")
        {
          m_SDKVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
          componentmanager.AddComponent(  m_SDKVariableId.ToString(), new CWGenericSDKModule.CWSingleObserver(m_SDKAccessType, m_SDKVariable, this, m_SDKVariableId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
        }
      }
    }

    #endregion

    #region IXPObserverCallback Member

    private delegate void DoOnUpdateDelegate( int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue);

    private void DoOnUpdate( int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue)
    {
      switch (enObserver)
      {
        case SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange:
        {
          if (iVariable == m_SDKVariableId)
          {
            // This runs on the UI thread, so the setter can reorder the pictures directly.
            Value = SELBERO.DTM.General.ToolFunctions.ToInt(newValue);
          }
          break;
        }
      }
    }

    /// <summary>
    /// Updates that arrive after disposal are dropped. From another thread the update is queued
    /// with BeginInvoke, and the caller does not wait.
    /// </summary>
    void CWGenericSDKModule.IXPObserverCallback.OnUpdate( int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue)
    {
      if (!IsDisposed)
      {
        if (InvokeRequired) 
        {
          DoOnUpdateDelegate d = new DoOnUpdateDelegate(this.DoOnUpdate);
          this.BeginInvoke(d, new object[3] {iVariable, enObserver, newValue});
        }
        else 
        {
          this.DoOnUpdate(iVariable, enObserver, newValue);
        }
      }
    }
    #endregion

    #region Implementation of IBaseVariable

    /// <summary>
    /// This property and the similar ones below report fixed values and discard any value assigned
    /// to them.
    /// </summary>
    [DefaultValue(SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT)]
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

    /// <summary>
    /// Handlers added to OnChanged are discarded, so subscribers are never notified.
    /// </summary>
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

    [DefaultValue(SELBERO.BaseUI.enumHandling.HM_NORMAL)]
    public SELBERO.BaseUI.enumHandling Handling  
    {
      get {return SELBERO.BaseUI.enumHandling.HM_NORMAL;}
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

    public SELBERO.BaseUI.enumSDKLabelUsage  LabelUsage
    {
      get {return SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;}
      set {}
    }

    public bool AutoWrite
    {
      get {return true;}
      set {}
    }

    /// <summary>
    /// Reports success without writing anything. GetValue, SetValue, ValidateVariable and
    /// DiscardUnsavedChanges also do nothing and return false.
    /// </summary>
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

    public bool UseValidity
    {
      get {return this.m_UseValidity;}
      set { this.m_UseValidity = value;}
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

    public string Scope
    {
      get {return this.m_Scope;}
      set {this.m_Scope = value;}
    }

#endregion

    /// <summary>
    /// With PositionLeft true, Value 1 brings picDataLeft1 forward, while Value 2 or -5 brings
    /// picDataLeft0, just as 0 does. The other side's pictures keep their order behind the front
    /// one.
    /// </summary>
    public int Value
    {
      get { return this.m_Value; }
      set { 
        this.m_Value = value;
        if (this.m_PositionLeft)
        {
          if (this.m_Value == 1)
          {
            this.picDataLeft1.BringToFront();
          }
          else
          {
            this.picDataLeft0.BringToFront();
          }
        }
        else
        {
          if (this.m_Value == 1)
          {
            this.picDataRight1.BringToFront();
          }
          else
          {
            this.picDataRight0.BringToFront();
          }
        }
      }
    }
    public bool PositionLeft
    {
      get { return this.m_PositionLeft; }
      // Reassigning the stored value reruns the Value setter, so the picture for the new side
      // comes to the front at once.
      set { this.m_PositionLeft = value; this.Value = this.m_Value; }
    }


  }
}
