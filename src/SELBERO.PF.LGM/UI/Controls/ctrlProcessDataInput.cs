/*
 * Shows a 16-bit process value as a measurement number, four hex nibbles and sixteen single bits,
 * all kept in the labels built by InitializeComponent. Once InitializeControl is called with a
 * non-empty VariableName, the control registers an on-change observer with the component manager.
 * Each update goes through OnUpdate, is moved onto the UI thread, and is stored through the Value
 * setter, which redraws every label. m_Online records whether the last value was at most 65535 and
 * decides whether the bit labels carry their status colours or only the control's BackColor. Most
 * of the remaining interface members return fixed values and ignore what is assigned to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWGenericSDKModule;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.DTM.General;
using SDKTYPELIBLib;

namespace SELBERO.PF.LGM.UI.Controls
{
    [ComVisible(false)]
    public partial class ctrlProcessDataInput : UserControl, IBaseVariableManager, IXPObserverCallback, IBaseVariable
    {
        /// <summary>
        /// Has the same signature as IXPObserverCallback.OnUpdate so that BeginInvoke can post an
        /// update to DoOnUpdate on the UI thread.
        /// </summary>
        private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);

        /// <summary>
        /// While this stays empty, InitializeControl registers no observer and the control only
        /// shows values assigned directly to Value.
        /// </summary>
        private string m_SDKVariable = "";

        private enumSDKAccessType m_SDKAccessType = enumSDKAccessType.SDKAccessRead;

        /// <summary>
        /// Stored and returned by Scope, but nothing in this class reads it otherwise.
        /// </summary>
        private string m_Scope = "GLOBAL";

        /// <summary>
        /// This property and the other fixed ones below return constants and have empty setters, so
        /// values assigned by the designer or by callers are discarded.
        /// </summary>
        [DefaultValue(enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT)]
        public enumWriteValueMode WriteValueMode
        {
            get { return enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT; }
            set { }
        }

        [DefaultValue(false)]
        public bool ShowToBeWrittenState
        {
            get { return false; }
            set { }
        }

        [DefaultValue(true)]
        public bool UseHandling
        {
            get { return true; }
            set { }
        }

        [DefaultValue(enumHandling.HM_NORMAL)]
        public enumHandling Handling
        {
            get { return enumHandling.HM_NORMAL; }
            set { }
        }

        /// <summary>
        /// Read only inside InitializeControl, so it has to be set before that call to take effect.
        /// </summary>
        public string VariableName
        {
            get { return m_SDKVariable; }
            set { m_SDKVariable = value; }
        }

        /// <summary>
        /// Passed to the observer when it is registered; changing it later has no effect on the
        /// subscription.
        /// </summary>
        public enumSDKAccessType AccessType
        {
            get { return m_SDKAccessType; }
            set { m_SDKAccessType = value; }
        }

        public bool ShowStatus
        {
            get { return false; }
            set { }
        }

        public enumSDKLabelUsage LabelUsage
        {
            get { return enumSDKLabelUsage.LABEL_USAGE_NONE; }
            set { }
        }

        public bool AutoWrite
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Assigned once by the first InitializeControl call and set to null again in Dispose.
        /// </summary>
        private IXPComponentManager m_ComponentManager = null;

        private IBaseDisplayManager m_DisplayManager = null;

        private int m_Value = 0;

        /// <summary>
        /// Stays 0 until an observer is registered; DoOnUpdate accepts only updates whose id
        /// matches it.
        /// </summary>
        private int m_SDKVariableId = 0;

        /// <summary>
        /// Starts false even though the designer gives the bit labels their online colours.
        /// </summary>
        private bool m_Online = false;

        /// <summary>
        /// The accessors are empty, so handlers are neither stored nor raised.
        /// </summary>
        event DelegateOnChanged IBaseVariable.OnChanged
        {
            add
            {
            }
            remove
            {
            }
        }

        public bool UseValidity
        {
            get { return m_UseValidity; }
            set { m_UseValidity = value; }
        }

        public string Scope
        {
            get { return m_Scope; }
            set { m_Scope = value; }
        }

        public int Value
        {
            get { return m_Value; }
            set
            {
                // A value above 65535 does not fit in 16 bits and counts as out of range; any
                // negative value passes this check.
                bool inRange = value <= 65535;
                m_Value = value;
                // Colours are repainted only when the range state flips, so a run of in-range
                // updates leaves the fixed bit colours alone.
                if (inRange != m_Online)
                {
                    m_Online = inRange;
                    if (m_Online)
                    {
                        Color backColor = Color.FromArgb(161, 217, 210);
                        // Bits 3 to 15 get fixed colours here; bits 0 to 2 are coloured on every
                        // update further down, according to their value.
                        lblBit3.BackColor = Color.Silver;
                        lblBit4.BackColor = backColor;
                        lblBit5.BackColor = backColor;
                        lblBit6.BackColor = backColor;
                        lblBit7.BackColor = backColor;
                        lblBit8.BackColor = backColor;
                        lblBit9.BackColor = backColor;
                        lblBit10.BackColor = backColor;
                        lblBit11.BackColor = backColor;
                        lblBit12.BackColor = backColor;
                        lblBit13.BackColor = backColor;
                        lblBit14.BackColor = backColor;
                        lblBit15.BackColor = backColor;
                    }
                    else
                    {
                        SetOffline();
                    }
                }

                if (m_Value <= 65535)
                {
                    byte valueByte = 0;
                    byte bit = 0;
                    Color setColor = Color.Yellow;
                    Color clearColor = Color.FromArgb(212, 219, 227);
                    // The measurement value is bits 4 to 15: for example 4660 (0x1234) >> 4 gives
                    // 291.
                    lblMeasurementValue.Text = (m_Value >> 4).ToString();
                    valueByte = ToolFunctions.HighByte(m_Value);
                    lblNibble3.Text = ToolFunctions.GetBitRange(valueByte, 4, 7).ToString("X");
                    lblNibble2.Text = ToolFunctions.GetBitRange(valueByte, 0, 3).ToString("X");
                    lblBit15.Text = ToolFunctions.GetBit(valueByte, 7).ToString();
                    lblBit14.Text = ToolFunctions.GetBit(valueByte, 6).ToString();
                    lblBit13.Text = ToolFunctions.GetBit(valueByte, 5).ToString();
                    lblBit12.Text = ToolFunctions.GetBit(valueByte, 4).ToString();
                    lblBit11.Text = ToolFunctions.GetBit(valueByte, 3).ToString();
                    lblBit10.Text = ToolFunctions.GetBit(valueByte, 2).ToString();
                    lblBit9.Text = ToolFunctions.GetBit(valueByte, 1).ToString();
                    lblBit8.Text = ToolFunctions.GetBit(valueByte, 0).ToString();
                    valueByte = ToolFunctions.LowByte(m_Value);
                    lblNibble1.Text = ToolFunctions.GetBitRange(valueByte, 4, 7).ToString("X");
                    lblNibble0.Text = ToolFunctions.GetBitRange(valueByte, 0, 3).ToString("X");
                    lblBit7.Text = ToolFunctions.GetBit(valueByte, 7).ToString();
                    lblBit6.Text = ToolFunctions.GetBit(valueByte, 6).ToString();
                    lblBit5.Text = ToolFunctions.GetBit(valueByte, 5).ToString();
                    lblBit4.Text = ToolFunctions.GetBit(valueByte, 4).ToString();
                    lblBit3.Text = ToolFunctions.GetBit(valueByte, 3).ToString();
                    // Bits 0 to 2 are the only bits whose background follows their value: yellow
                    // when the bit is set, grey-blue when it is 0.
                    bit = ToolFunctions.GetBit(valueByte, 2);
                    lblBit2.Text = bit.ToString();
                    lblBit2.BackColor = ((bit == 0) ? clearColor : setColor);
                    bit = ToolFunctions.GetBit(valueByte, 1);
                    lblBit1.Text = bit.ToString();
                    lblBit1.BackColor = ((bit == 0) ? clearColor : setColor);
                    bit = ToolFunctions.GetBit(valueByte, 0);
                    lblBit0.Text = bit.ToString();
                    lblBit0.BackColor = ((bit == 0) ? clearColor : setColor);
                    return;
                }

                // For an out-of-range value, the number and the nibbles show "-/-", the bit labels
                // are blanked, and SetOffline has already cleared their colours.
                lblMeasurementValue.Text = "-/-";
                lblNibble3.Text = "-/-";
                lblNibble2.Text = "-/-";
                lblBit15.Text = "";
                lblBit14.Text = "";
                lblBit13.Text = "";
                lblBit12.Text = "";
                lblBit11.Text = "";
                lblBit10.Text = "";
                lblBit9.Text = "";
                lblBit8.Text = "";
                lblNibble1.Text = "-/-";
                lblNibble0.Text = "-/-";
                lblBit7.Text = "";
                lblBit6.Text = "";
                lblBit5.Text = "";
                lblBit4.Text = "";
                lblBit3.Text = "";
                lblBit2.Text = "";
                lblBit1.Text = "";
                lblBit0.Text = "";
            }
        }

        /// <summary>
        /// Exposed through UseValidity but not read anywhere else in this class.
        /// </summary>
        private bool m_UseValidity = true;

        public ctrlProcessDataInput()
        {
            InitializeComponent();
        }

        void IBaseVariableManager.OnConnectionStatusChange(enumSDKConnectionState iStatus)
        {
        }

        /// <summary>
        /// Only the first call takes effect, because m_ComponentManager is no longer null
        /// afterwards; later calls keep the first managers and add no second observer.
        /// </summary>
        void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager)
        {
            if (m_ComponentManager == null)
            {
                m_ComponentManager = componentmanager;
                m_DisplayManager = displaymanager;
                if (m_SDKVariable != "")
                {
                    // A new id serves both as the component's key string and as the observer id
                    // that DoOnUpdate compares against; only the on-change attribute is requested.
                    m_SDKVariableId = SDKComponentObserverDesc.GetNextId();
                    m_ComponentManager.AddComponent(m_SDKVariableId.ToString(), new CWSingleObserver(m_SDKAccessType, m_SDKVariable, this, m_SDKVariableId, new enumSDKStdAttributeObserver[] { enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange }));
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread; other observer attributes and updates for other ids are ignored,
        /// and the new value is converted with ToolFunctions.ToInt before it reaches the Value
        /// setter.
        /// </summary>
        private void DoOnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
        {
            switch (enObserver)
            {
                case enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange:
                    if (iVariable == m_SDKVariableId)
                    {
                        Value = ToolFunctions.ToInt(newValue);
                    }

                    break;
            }
        }

        void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
        {
            // Stops updates that arrive after disposal from reaching labels that have already been
            // disposed.
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                // BeginInvoke queues the update and returns at once, so the value is applied later
                // on the UI thread.
                BeginInvoke(new DoOnUpdateDelegate(DoOnUpdate), new object[] { iVariable, enObserver, newValue });
            }
            else
            {
                DoOnUpdate(iVariable, enObserver, newValue);
            }
        }

        /// <summary>
        /// Like Lock, Unlock, DiscardUnsavedChanges, GetValue and SetValue, this does no work;
        /// WriteValue is the only one that reports success.
        /// </summary>
        public bool ValidateVariable()
        {
            return false;
        }

        void IBaseVariableManager.Lock()
        {
        }

        void IBaseVariableManager.Unlock()
        {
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

        public bool WriteValue()
        {
            return true;
        }

        /// <summary>
        /// Caption, nibble and measurement-panel backgrounds always follow the control's BackColor;
        /// the bit labels follow it only while offline, so their status colours are kept while
        /// online.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            lblCStabiltyControl.BackColor = BackColor;
            lblCSwitchingSignal.BackColor = BackColor;
            lblCSynchronisation.BackColor = BackColor;
            panelMeasurementValue.BackColor = BackColor;
            lblNibble0.BackColor = BackColor;
            lblNibble1.BackColor = BackColor;
            lblNibble2.BackColor = BackColor;
            lblNibble3.BackColor = BackColor;
            if (!m_Online)
            {
                SetOffline();
            }
        }

        /// <summary>
        /// Painting all sixteen bit labels in the control's background colour hides the online
        /// status colours.
        /// </summary>
        private void SetOffline()
        {
            lblBit0.BackColor = BackColor;
            lblBit1.BackColor = BackColor;
            lblBit2.BackColor = BackColor;
            lblBit3.BackColor = BackColor;
            lblBit4.BackColor = BackColor;
            lblBit5.BackColor = BackColor;
            lblBit6.BackColor = BackColor;
            lblBit7.BackColor = BackColor;
            lblBit8.BackColor = BackColor;
            lblBit9.BackColor = BackColor;
            lblBit10.BackColor = BackColor;
            lblBit11.BackColor = BackColor;
            lblBit12.BackColor = BackColor;
            lblBit13.BackColor = BackColor;
            lblBit14.BackColor = BackColor;
            lblBit15.BackColor = BackColor;
        }
    }
}
