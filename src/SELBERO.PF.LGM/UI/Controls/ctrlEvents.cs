/*
 * Shows a read-only grid of event records taken from one observed text variable, and uses four
 * label variables to title its columns and to decode codes. InitializeControl registers all
 * observers once. The SDK then calls the two OnUpdate callbacks, which move to the UI thread and
 * pass the event text to DoOnUpdate and label data to DoOnUpdateLabelModule. The label path fills
 * four lookup tables and the header texts. DoOnUpdate reads those tables when it rebuilds the
 * rows, so decoded names appear only in rows built after the matching lookup text has arrived.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace SELBERO.PF.LGM.UI.Controls
{
  [ComVisible(false)] 
  public class ctrlEvents : System.Windows.Forms.UserControl, SELBERO.BaseUI.IBaseVariableManager, CWGenericSDKModule.IXPObserverCallback, CWGenericSDKModule.IXPLabelModuleObserverCallback
  {
    private System.ComponentModel.Container components;
    private C1.Win.C1FlexGrid.C1FlexGrid gridData;
    /// <summary>
    /// Name of the variable whose text holds the event list. InitializeControl registers an
    /// observer for it only when it is non-empty, and stores that observer's id in m_SDKVariableId.
    /// </summary>
    private string m_SDKVariable = SELBERO.PF.LGM.Dtm.VAR.VarEventList.ToString();
    private CWGenericSDKModule.IXPComponentManager m_ComponentManager = null;
    private SELBERO.BaseUI.IBaseDisplayManager m_DisplayManager = null;
    private int m_SDKVariableId = 0;
    private SDKTYPELIBLib.enumSDKAccessType m_SDKAccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
    /// <summary>
    /// The last event text that was rendered. DoOnUpdate rebuilds the grid only when new text
    /// differs from it, so a repeated identical update leaves the rows untouched.
    /// </summary>
    private string m_Value = "";
    /// <summary>
    /// This scope is passed to the four label observers; the single observer for the event list is
    /// created without it.
    /// </summary>
    private string m_Scope = "GLOBAL";
    private int m_SDKModeVariableId = 0;
    private int m_SDKInstanceVariableId = 0;
    private int m_SDKNameVariableId = 0;
    private int m_SDKDescriptionVariableId = 0;
    /// <summary>
    /// The mode and instance tables are keyed by the enum's integer value as text, and the name and
    /// description tables by event error code. UpdateItemList replaces their contents whenever a
    /// label string arrives.
    /// </summary>
    private Hashtable m_ModeHash;
    private Hashtable m_InstanceHash;
    private Hashtable m_NameHash;
    private Hashtable m_DescriptionHash;

    public ctrlEvents()
    {
      InitializeComponent();
      // The style must be enabled before Color.Transparent is assigned, because a control without
      // it rejects a transparent back color. Running after InitializeComponent also replaces the
      // Control color set there.
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      BackColor = Color.Transparent;
      
      m_ModeHash = new System.Collections.Hashtable();
      m_InstanceHash = new System.Collections.Hashtable();
      m_NameHash = new System.Collections.Hashtable();
      m_DescriptionHash = new System.Collections.Hashtable();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlEvents));
      this.gridData = new C1.Win.C1FlexGrid.C1FlexGrid();
      ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
      this.SuspendLayout();
      // 
      // gridData
      // 
      this.gridData.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.gridData.AllowEditing = false;
      this.gridData.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
      this.gridData.BackColor = System.Drawing.Color.White;
      this.gridData.ColumnInfo = resources.GetString("gridData.ColumnInfo");
      this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridData.ExtendLastCol = true;
      this.gridData.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
      this.gridData.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
      this.gridData.Location = new System.Drawing.Point(0, 0);
      this.gridData.Name = "gridData";
      this.gridData.Rows.Count = 1;
      this.gridData.Rows.DefaultSize = 17;
      this.gridData.Size = new System.Drawing.Size(628, 96);
      this.gridData.StyleInfo = resources.GetString("gridData.StyleInfo");
      this.gridData.TabIndex = 87;
      // 
      // ctrlEvents
      // 
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.gridData);
      this.Name = "ctrlEvents";
      this.Size = new System.Drawing.Size(628, 96);
      ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Rebuilds a lookup table from "key=value|key=value" text. A piece without '=' is skipped,
    /// and a repeated key keeps its last value.
    /// </summary>
    private void UpdateItemList(Hashtable hash, string data)
    {
      string[] strPosition = data.Split('|');
      hash.Clear();
      foreach(string pos in strPosition)
      {
        // A piece such as "3=Gone=x" splits into three parts and maps "3" to "Gone"; the text
        // after the second '=' is dropped.
        string[] strItem = pos.Split('=');
        if (strItem.Length > 1)
        {
          hash[strItem[0]] = strItem[1];
        }
      }
    }

    /// <summary>
    /// Returns the stored text for key, or defvalue when the key is absent; with an empty table
    /// every lookup falls back to defvalue.
    /// </summary>
    private string GetHashItem(Hashtable hash, string key, string defvalue)
    {
      string res = defvalue;
      if (hash.ContainsKey(key))
      {
        res = hash[key] as string;
      }
      return res;
    }
    #region IBaseVariableManager Member

    void SELBERO.BaseUI.IBaseVariableManager.OnConnectionStatusChange(SDKTYPELIBLib.enumSDKConnectionState iStatus)
    {
    }

    void SELBERO.BaseUI.IBaseVariableManager.InitializeControl(CWGenericSDKModule.IXPComponentManager componentmanager, SELBERO.BaseUI.IBaseDisplayManager displaymanager)
    {
      // Only the first call registers observers; later calls do nothing, even when they pass
      // another manager.
      if (m_ComponentManager == null)
      {
        m_ComponentManager=componentmanager;
        m_DisplayManager=displaymanager;

        m_SDKModeVariableId = 0;
        m_SDKInstanceVariableId = 0;
        m_SDKNameVariableId = 0;
        m_SDKDescriptionVariableId = 0;

        // Each label variable gets its own id from GetNextId. That id is both the component key
        // and the iVariable that DoOnUpdateLabelModule compares against. The observer asks for
        // both the label string (lookup pairs) and the label text (column heading).
        m_SDKModeVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
        componentmanager.AddComponent(  m_SDKModeVariableId.ToString(), new CWGenericSDKModule.CWLabelModuleObserver(m_SDKAccessType, this.m_Scope, SELBERO.PF.LGM.Dtm.VAR.LabelEventMode.ToString(), this, m_SDKModeVariableId, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT));

        m_SDKInstanceVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
        componentmanager.AddComponent(  m_SDKInstanceVariableId.ToString(), new CWGenericSDKModule.CWLabelModuleObserver(m_SDKAccessType, this.m_Scope, SELBERO.PF.LGM.Dtm.VAR.LabelEventInstance.ToString(), this, m_SDKInstanceVariableId, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT));

        m_SDKNameVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
        componentmanager.AddComponent(  m_SDKNameVariableId.ToString(), new CWGenericSDKModule.CWLabelModuleObserver(m_SDKAccessType, this.m_Scope, SELBERO.PF.LGM.Dtm.VAR.LabelEventName.ToString(), this, m_SDKNameVariableId, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT));

        m_SDKDescriptionVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
        componentmanager.AddComponent(  m_SDKDescriptionVariableId.ToString(), new CWGenericSDKModule.CWLabelModuleObserver(m_SDKAccessType, this.m_Scope, SELBERO.PF.LGM.Dtm.VAR.LabelEventDescription.ToString(), this, m_SDKDescriptionVariableId, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT));

        if (m_SDKVariable != "")
        {
          m_SDKVariableId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
          componentmanager.AddComponent(  m_SDKVariableId.ToString(), new CWGenericSDKModule.CWSingleObserver(m_SDKAccessType, m_SDKVariable, this, m_SDKVariableId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
        }
      }
    }

    void SELBERO.BaseUI.IBaseVariableManager.Lock()
    {
    }

    void SELBERO.BaseUI.IBaseVariableManager.Unlock()
    {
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
            if (newValue.ToString() != m_Value)
            { 
              // Collects the error codes of Gone events already added during this rebuild.
              Hashtable oldassoc = new Hashtable();
              m_Value =  newValue.ToString();

              gridData.SuspendLayout();
              // Keeping one row preserves header row 0, whose cells DoOnUpdateLabelModule fills,
              // and drops all earlier event rows.
              gridData.Rows.Count = 1;

              if(m_Value!="")
              {
                // Each non-empty line is parsed into one event; blank lines, such as the one after
                // a trailing newline, are skipped.
                string[] arr = m_Value.Split('\n');
                // Lines are added from last to first, so the last line of the text becomes the
                // first data row.
                for(int i=arr.Length-1; i>=0; i--)
                {
                  if (arr[i] != "")
                  {
                    CWIoLinkCommunication.IoLinkEventData evdata = new CWIoLinkCommunication.IoLinkEventData(arr[i]);
                    string[] arrValues = new string[6];
                    arrValues[0] = evdata.TimeStamp.ToShortDateString()+" "+evdata.TimeStamp.ToLongTimeString();
                    // Instance and mode are looked up by their integer value as text and fall back
                    // to the enum name; name and description fall back to empty text.
                    arrValues[1] = GetHashItem(m_InstanceHash, ((int)evdata.Instance).ToString(), evdata.Instance.ToString());
                    arrValues[2] = evdata.EventErrorCode;
                    arrValues[3] = GetHashItem(m_ModeHash, ((int)evdata.Mode).ToString(), evdata.Mode.ToString());
                    arrValues[4] = GetHashItem(m_NameHash, evdata.EventErrorCode, "");
                    arrValues[5] = GetHashItem(m_DescriptionHash, evdata.EventErrorCode, "");

                    C1.Win.C1FlexGrid.Row curRow = gridData.AddItem(arrValues);
                    // Because the loop runs backwards, a Gone event is seen before any earlier
                    // Appeared event with the same code. For lines [A Appeared, A Gone], A Gone is
                    // added first and recorded, so A Appeared keeps the default style. Only an
                    // Appeared event with no later Gone for its code gets the APPEARED style.
                    if (evdata.Mode == CWIoLinkCommunication.enumIoLinkMode.Gone)
                    {
                      if (!oldassoc.ContainsKey(evdata.EventErrorCode))
                      {
                        oldassoc.Add(evdata.EventErrorCode, "");
                      }
                    }
                    else
                    {
                      if ((evdata.Mode == CWIoLinkCommunication.enumIoLinkMode.Appeared) && (!oldassoc.ContainsKey(evdata.EventErrorCode)))
                        curRow.Style = gridData.Styles["APPEARED"];
                    }
                  }
                }
              }
              gridData.ResumeLayout(true);
            }
          }
          break;
        }
      }
    }

    /// <summary>
    /// Updates that arrive after disposal are dropped. From a non-UI thread, BeginInvoke queues
    /// DoOnUpdate on the UI thread and returns without waiting.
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

    #region IXPLabelModuleObserverCallback Member

    private delegate void DoOnUpdateLabelModuleDelegate( int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue);

    /// <summary>
    /// LABELTEXT sets the header cell of the column keyed MODE, INSTANCE, NAME or DESCRIPTION, and
    /// LABELSTRING replaces the matching lookup table. Existing rows are not redrawn here; they
    /// pick up the new tables only when DoOnUpdate next rebuilds after the event text changes.
    /// </summary>
    private void DoOnUpdateLabelModule( int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue)
    {
      if (iVariable == this.m_SDKModeVariableId)
      {
        switch(enObserver)
        {
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT:
          {
            this.gridData.SetData(0, "MODE", newValue);
            break;
          }
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING:
          {
            UpdateItemList(m_ModeHash, newValue.ToString());
            break;
          }
       }
     } 
      if (iVariable == this.m_SDKInstanceVariableId)
      {
        switch(enObserver)
        {
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT:
          {
            this.gridData.SetData(0, "INSTANCE", newValue);
            break;
          }
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING:
          {
            UpdateItemList(m_InstanceHash, newValue.ToString());
            break;
          }
        }
      } 
      if (iVariable == this.m_SDKNameVariableId)
      {
        switch(enObserver)
        {
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT:
          {
            this.gridData.SetData(0, "NAME", newValue);
            break;
          }
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING:
          {
            UpdateItemList(m_NameHash, newValue.ToString());
            break;
          }
        }
      } 
      if (iVariable == this.m_SDKDescriptionVariableId)
      {
        switch(enObserver)
        {
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT:
          {
            this.gridData.SetData(0, "DESCRIPTION", newValue);
            break;
          }
          case CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELSTRING:
          {
            UpdateItemList(m_DescriptionHash, newValue.ToString());
            break;
          }
        }
      } 
    }

    /// <summary>
    /// Uses the same marshalling as the observer callback: it queues the work to the UI thread with
    /// BeginInvoke when needed and ignores updates once disposed.
    /// </summary>
    void CWGenericSDKModule.IXPLabelModuleObserverCallback.OnUpdate( int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue)
    {
      if (!this.IsDisposed)
      {
        if (this.InvokeRequired) 
        {
          DoOnUpdateLabelModuleDelegate d = new DoOnUpdateLabelModuleDelegate(this.DoOnUpdateLabelModule);
          this.BeginInvoke(d, new object[3] {iVariable, enObserver, newValue});
        }
        else 
        {
          this.DoOnUpdateLabelModule(iVariable, enObserver, newValue);
        }
      }
    }
#endregion
  }
}
