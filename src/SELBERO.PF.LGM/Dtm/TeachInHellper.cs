/*
 * Runs teach-in on an IO-Link device from the DTM. A small state machine writes a teach mode value
 * to the device, sets which teach-in buttons in the FDT dataset are enabled, and reads the taught
 * values back when a teach-in ends. SetState is the single place where the state changes: it
 * updates button validity and handling, writes the teach mode and, for the PC-started object and
 * blank teach-ins, arms a one-shot 1000 ms timer whose callback returns to Idle and reads the
 * results. Local teach-ins have no timer and end only when a caller sets a Done state. DTM events
 * for connection state, GUI open and close, and the local control value feed back into the same
 * state and button handling.
 */
namespace SELBERO.PF.LGM.Dtm

{
    #region -----> using <-----

        using SELBERO.DTM.General;
        using SELBERO.PF.LGM.General;
        using System;
        using System.Diagnostics.CodeAnalysis;
        using CWGenericBase;
        using SELBERO.PROTOCOL.IOLINK.Cmds;
        using System.Runtime.InteropServices;
        using CWBaseDefinitions;
        using SELBERO.PROTOCOL.IOLINK;

    #endregion -----> using <-----

    #region -----> classes <-----

        
        /// <summary>
        /// Holds the teach-in state that the timer callback and the DTM event handlers share, plus
        /// seven IO-Link commands. Only the teach mode command is written; the others are only read
        /// back. Three subscriptions are made in the constructor and one more when the device
        /// opens, and Dispose removes all four when disposing is true.
        /// </summary>
        [ComVisible(false)]
        public class TeachInHellper : BaseClass
        {

            /// <summary>
            /// state
            /// </summary>
            public enum enumState 
            {
                /// <summary>
                /// idle
                /// </summary>
                Idle,
                /// <summary>
                /// ready for object teachin
                /// </summary>
                ObjectTeachIn,
                /// <summary>
                /// ready for blank teachin
                /// </summary>
                BlankTeachIn,
                /// <summary>
                /// local teach in of object
                /// </summary>
                ObjectLocalTeachIn,
                /// <summary>
                /// local teach in of blank
                /// </summary>
                BlankLocalTeachIn,
                /// <summary>
                /// local teachin of object done
                /// </summary>
                ObjectLocalTeachInDone,
                /// <summary>
                /// local teachin of blank done
                /// </summary>
                BlankLocalTeachInDone,
            }

            /// <summary>
            /// Current teach-in phase. It starts as Idle, the enum default, and only SetState
            /// changes it, comparing and assigning under a lock; the timer callback and the event
            /// handlers read it without the lock.
            /// </summary>
            private enumState m_State;
            private CWBaseDTM m_Dtm;
            /// <summary>
            /// Dataset source for the teach mode value, the local control variable and the button
            /// objects. Every GetObject call in this class goes through it.
            /// </summary>
            private DtmBo m_Bo;
            private CWBaseComm m_Comm;
            /// <summary>
            /// Local control variable from the FDT dataset. Its change delegate recomputes the
            /// handling of the two local teach-in buttons.
            /// </summary>
            private CWGenericDataType m_LocalControl;
            /// <summary>
            /// The write transaction of this command sends VarTeachMode to the device, after the
            /// dataset value for each phase has been set.
            /// </summary>
            private IoLinkBaseCmd m_CmdTeachMode;
            private IoLinkBaseCmd m_CmdBlankingField1;
            private IoLinkBaseCmd m_CmdBlankingField2;
            private IoLinkBaseCmd m_CmdObjectIdentification;
            private IoLinkBaseCmd m_CmdObjectIdentificationMode;
            private IoLinkBaseCmd m_CmdBlankingField1Mode;
            private IoLinkBaseCmd m_CmdBlankingField2Mode;

            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="dtm">the dtm</param>
            /// <param name="cmdteachmode">the teachmode command</param>
            /// <param name="cmdblankingfield1">the blanking teachin field command for field 1</param>
            /// <param name="cmdblankingfield2">the blanking teachin field commadn for field 2</param>
            /// <param name="cmdobjectidentification">the object identification command</param>
            /// <param name="cmdobjectidentificationmode">the object identification mode command</param>
            /// <param name="cmdblankingfield1mode">the blanking field mode command for field 1</param>
            /// <param name="cmdblankingfield2mode">the blanking field mode command for field 2</param>
            public TeachInHellper(CWBaseDTM dtm,
                IoLinkBaseCmd cmdteachmode, 
                IoLinkBaseCmd cmdblankingfield1, IoLinkBaseCmd cmdblankingfield2,
                IoLinkBaseCmd cmdobjectidentification, IoLinkBaseCmd cmdobjectidentificationmode,
                IoLinkBaseCmd cmdblankingfield1mode, IoLinkBaseCmd cmdblankingfield2mode)
                : base(dtm.Tracer)
            {
                // An exception is traced, not rethrown, so the instance is still returned with
                // whatever fields were assigned before the failure.
                try
                {
                    Tracer.TraceIn();
                    this.m_Dtm = dtm;
                    this.m_Bo = dtm.BOModule as DtmBo;
                    this.m_Comm = dtm.CommModule;
                    this.m_CmdTeachMode = cmdteachmode;
                    this.m_CmdBlankingField1 = cmdblankingfield1;
                    this.m_CmdBlankingField2 = cmdblankingfield2;
                    this.m_CmdObjectIdentification = cmdobjectidentification;
                    this.m_CmdObjectIdentificationMode = cmdobjectidentificationmode;
                    this.m_CmdBlankingField1Mode = cmdblankingfield1mode;
                    this.m_CmdBlankingField2Mode = cmdblankingfield2mode;
                    this.m_LocalControl = m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarLocalControl);
                    // This subscription and the next are undone in Dispose; the ActiveX delegate
                    // is added later, in OnStateChange, when the device is opening.
                    m_LocalControl.AddDelegate(LocalControl_Changed);
                    m_Dtm.Delegates.DelegateStateChanged += new DelegateStateChanged(OnStateChange);
                    // Created with infinite due time and period, so the callback never runs until
                    // SetState arms it with Change(1000, -1).
                    this.m_Timer = new System.Threading.Timer(TimerEventProcessor, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                    Tracer.TraceOut();
                }
                catch (System.Exception e)
                {
                    this.Tracer.Exception(TRACE_MODULE.LVL_CONFIGGATEWAY, e);
                }
            }
            /// <summary>
            /// Dispose
            /// </summary>
            /// <param name="disposing">Dispose</param>
            /// <returns>true</returns>
            protected override bool Dispose(bool disposing)
            {
                // Stays false if any step throws, so the caller gets true only when every step has
                // run.
                bool bRetval = false;
                try
                {
                    Tracer.TraceIn();
                    // Event handlers are unhooked and the timer disposed only when disposing is
                    // true. The references below are cleared in either case.
                    if (disposing)
                    {
                        if (null != this.m_Timer)
                            m_Timer.Dispose();
                        if(null != this.m_Dtm)
                        {
                            this.m_Dtm.Delegates.DelegateStateChanged -= new DelegateStateChanged(OnStateChange);
                            this.m_Dtm.ActiveX.RemoveDelegate(OnActiveXChange);
                        }
                        if (null != this.m_LocalControl)
                            this.m_LocalControl.RemoveDelegate(LocalControl_Changed);
                    }
                    this.m_Timer = null;
                    this.m_Dtm = null;
                    this.m_CmdTeachMode = null;
                    this.m_CmdBlankingField1 = null;
                    this.m_CmdBlankingField2 = null;
                    this.m_CmdObjectIdentification = null;
                    this.m_CmdObjectIdentificationMode = null;
                    this.m_CmdBlankingField1Mode = null;
                    this.m_CmdBlankingField2Mode = null;

                    bRetval = true;
                    Tracer.TraceOut();
                }
                catch (System.Exception e)
                {
                    this.Tracer.Exception(TRACE_MODULE.LVL_CONFIGGATEWAY, e);
                }

                return bRetval;
            }

            /// <summary>
            /// One-shot timer that ends the PC object and blank teach-ins. SetState arms it after a
            /// successful teach mode write. The callback disarms it, and so does any change into
            /// Idle.
            /// </summary>
            private System.Threading.Timer m_Timer = null;
            private void TimerEventProcessor(Object myObject)
            {
                try
                {
                    // The timer is stopped first so it cannot fire again. m_State is read only
                    // after this, so if the state has already moved on, for example to a local
                    // teach-in or to Idle, no case matches and nothing is sent.
                    m_Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                    switch (m_State)
                    {
                        // The PC blanking teach-in ends after the 1000 ms window. The state goes
                        // back to Idle, the teach mode value is reset to 0 and written,
                        // and both blanking fields and their modes are read back.
                        case enumState.BlankTeachIn:
                            // Idle is set before the writes. The nested SetState re-enables the
                            // buttons and disarms the timer through its default case, and the
                            // device traffic follows.
                            this.SetState(enumState.Idle);
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 0; 
                            m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            // Each blanking value and mode is requested twice: first as process
                            // data with the debug flag, then, after all four, as plain READ
                            // transactions.
                            m_Comm.TransactionRequest(m_CmdBlankingField1.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField2.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField1Mode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField2Mode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField1.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.READ), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField2.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.READ), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField1Mode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.READ), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField2Mode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.READ), m_Bo); 
                            break;
                        case enumState.ObjectTeachIn:
                            // Same ending for the PC object teach-in, but it reads back the object
                            // identification and its mode instead of the blanking fields.
                            this.SetState(enumState.Idle);
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 0; 
                            m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            m_Comm.TransactionRequest(m_CmdObjectIdentification.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdObjectIdentificationMode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdObjectIdentification.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.READ), m_Bo);
                            m_Comm.TransactionRequest(m_CmdObjectIdentificationMode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.READ), m_Bo); 
                            break;
                    }
                }
                catch (System.Exception e)
                {
                    this.Tracer.Exception(TRACE_MODULE.LVL_CONFIGGATEWAY, e);
                }
            }

            /// <summary>
            /// Sets the two local teach-in buttons to readable only while the state is Idle and the
            /// new local control value equals 0, the integer of Idle. Any other state or any
            /// nonzero value forces them off. Example: Idle with value 1 gives FORCE_OFF; Idle with
            /// value 0 gives FORCE_READ.
            /// </summary>
            private void LocalControl_Changed(CWGenericDataType obj)
            {
                HANDLING handling = HANDLING.FORCE_OFF;
                if (m_State == enumState.Idle)
                {
                    handling = HANDLING.FORCE_READ;
                }
                else
                {
                    handling = HANDLING.FORCE_OFF;
                }
                if (obj.Int != (int)enumState.Idle)
                {
                    handling = HANDLING.FORCE_OFF;
                }
                m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTI).Handling = handling;
                m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInLocalTI).Handling = handling;
            }

            /// <summary>
            /// Number of DTM GUIs currently open, kept by OnActiveXChange and never left below 0.
            /// </summary>
            private int m_GuiCount = 0;
            /// <summary>
            /// Only DEVICE_OPENING, READY and CONNECTION_FAILED cause any action. The other listed
            /// states, and any state not listed, leave everything unchanged.
            /// </summary>
            private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
            {
                try
                {
                    Tracer.TraceIn();
                    switch (newState)
                    {
                        case FDT_STATE.DISCONNECTED:
                        case FDT_STATE.CONNECTING:
                        case FDT_STATE.CONNECTED:
                            break;
                        case FDT_STATE.DEVICE_OPENING:
                            // Each qualifying transition takes OnActiveXChange off before adding
                            // it, so it is added once and Dispose removes it.
                            if (
                                (FDT_STATE.DISCONNECTED == oldState)
                                || (FDT_STATE.CONNECTING == oldState)
                                || (FDT_STATE.CONNECTED == oldState))
                            {
                                m_Dtm.ActiveX.RemoveDelegate(OnActiveXChange);
                                m_Dtm.ActiveX.AddDelegate(OnActiveXChange);
                            }
                            break;
                        case FDT_STATE.READY:
                        case FDT_STATE.CONNECTION_FAILED:
                            // Returns to Idle, which resets the buttons and disarms the timer but
                            // writes no teach mode to the device. If the state is already Idle,
                            // nothing happens.
                            SetState(enumState.Idle);
                            break;
                        case FDT_STATE.DEVICE_ACCESS:
                            break;
                    }
                    Tracer.TraceOut();
                }
                catch (System.Exception e)
                {
                    this.Tracer.Exception(TRACE_MODULE.LVL_CONFIGGATEWAY, e);
                }
            }
            /// <summary>
            /// OnActiveXChange
            /// </summary>
            /// <param name="bOpened">opend gui</param>
            /// <param name="functionId">function id</param>
            /// <param name="instanceId">instanceId</param>
            /// <param name="nInstances">instance count</param>
            public void OnActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances)
            {
                try
                {
                    Tracer.TraceIn();
                    // Worked example: opening two GUIs gives 2. Closing one gives 1 and the state
                    // stays. Closing the second gives 0 and the state returns to Idle. A close
                    // with the count already at 0 gives -1, which is reset to 0.
                    if (bOpened == false)
                    {
                        m_GuiCount--;
                        if(m_GuiCount <= 0)
                        {
                            m_GuiCount = 0;
                            SetState(enumState.Idle);
                        }
                    }
                    else
                    {
                        m_GuiCount++;
                    }
                    Tracer.TraceOut();
                }
                catch (System.Exception e)
                {
                    this.Tracer.Exception(TRACE_MODULE.LVL_CONFIGGATEWAY, e);
                }
            }

            /// <summary>
            /// SetState is the only method that assigns m_State. The lock covers just the compare
            /// and assign; button updates and device requests run outside it. Setting the state it
            /// already has returns at once, with no button, device or timer change.
            /// </summary>
            internal void SetState(enumState newstate)
            {
                bool bChanged = false;
                HANDLING handling = HANDLING.FORCE_OFF;
                lock (this)
                {
                    if (this.m_State != newstate)
                    {
                        this.m_State = newstate;
                        bChanged = true;
                    }
                }
                // On every change, all four local button validities are reset first: the two start
                // buttons valid, the two Active ones invalid. The local teach-in cases below then
                // swap one of these pairs.
                if(bChanged) //handling
                {
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInLocalTI).Validity = true;
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTI).Validity = true;
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInLocalTIActive).Validity = false;
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTIActive).Validity = false;
                    // Idle gives FORCE_READ for the teach-in buttons; every other state gives
                    // FORCE_OFF.
                    if(newstate == enumState.Idle)
                    {
                        handling = HANDLING.FORCE_READ;
                    }
                    else
                    {
                        handling = HANDLING.FORCE_OFF;
                    }
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInObjectTI).Handling = handling;
                    // This later gets overwritten by the line that sets ButtonTeachInBlankingLocalTI
                    // again below.
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTI).Handling = handling;
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingBlankTI).Handling = handling;
                    // In Idle, the two local buttons stay off if the local control value equals 1.
                    // The object and blank buttons set above are unaffected.
                    if(handling == HANDLING.FORCE_READ)
                    {
                        CWGenericDataType localControl = m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarLocalControl);
                        if(localControl.Int == 1)
                        {
                            handling = HANDLING.FORCE_OFF;
                        }
                    }
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInLocalTI).Handling = handling;
                    m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTI).Handling = handling;
                    bool ret = false;
                    switch (newstate)
                    {
                        // The timer is armed only if the teach mode request is accepted. A
                        // rejected request leads straight back to Idle through a nested SetState
                        // call, and the method then returns.
                        case enumState.ObjectTeachIn:
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 1; 
                            ret = m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            if (ret == false)
                            {
                                this.SetState(enumState.Idle);
                                return;
                            }
                            // A period of -1 is Timeout.Infinite, so the callback runs once, 1000
                            // ms from now.
                            m_Timer.Change(1000,-1);
                            break;
                        case enumState.BlankTeachIn:
                            // Each teach-in kind sets its own VarTeachMode value before the teach
                            // mode is written: 1 for object, 10 for blank, 31 for local, and 0
                            // when finished.
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 10; 
                            ret = m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            if (ret == false)
                            {
                                this.SetState(enumState.Idle);
                                return;
                            }
                            m_Timer.Change(1000, -1);
                            break;
                        // A local teach-in marks its Active button valid in place of its start
                        // button and arms no timer. It lasts until a caller sets the matching Done
                        // state or something sets Idle.
                        case enumState.ObjectLocalTeachIn:
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInLocalTI).Validity = false;
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInLocalTIActive).Validity = true;
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 31; 
                            ret = m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            if (ret == false)
                            {
                                this.SetState(enumState.Idle);
                                return;
                            }
                            break;
                        case enumState.BlankLocalTeachIn:
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTI).Validity = false;
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.ButtonTeachInBlankingLocalTIActive).Validity = true;
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 31; 
                            ret = m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            if (ret == false)
                            {
                                this.SetState(enumState.Idle);
                                return;
                            }
                            break;
                        // The nested SetState(Idle) runs first: it changes the state, resets the
                        // buttons and disarms the timer through the default case. Only then is
                        // teach mode 0 written and the blanking values requested, here as process
                        // data only, without the extra READ requests the timer path makes.
                        case enumState.BlankLocalTeachInDone:
                            this.SetState(enumState.Idle);
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 0; 
                            ret = m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField1.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField2.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField1Mode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdBlankingField2Mode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            break;
                        case enumState.ObjectLocalTeachInDone:
                            // Same ending for the local object teach-in, reading back the
                            // identification and its mode.
                            this.SetState(enumState.Idle);
                            m_Bo.GetObject(DATASET.DATASET_FDT, (int)VAR.VarTeachMode).Value = 0; 
                            ret = m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);
                            m_Comm.TransactionRequest(m_CmdObjectIdentification.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            m_Comm.TransactionRequest(m_CmdObjectIdentificationMode.GetReadTransaction(m_Comm.CommunicationReference, TRANSACTION_TYPE.ProcessData | TRANSACTION_TYPE.DebugTransaction), m_Bo);
                            break;
                        // Idle is the only state without its own case. Entering it disarms the
                        // timer and returns.
                        default:
                            m_Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                            return;
                    }
                }
            }
        }

    #endregion -----> classes <-----

}
