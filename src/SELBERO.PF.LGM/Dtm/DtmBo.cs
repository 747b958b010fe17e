/*
 * Builds the dataset of one IO-Link device type on top of IoLinkBaseBo and reacts to what happens
 * to it afterwards. OnInitializeDataset runs first. It registers every GUI and device variable
 * with its default, then the IO-Link commands that read and write those variables by index, two
 * cyclic readers, a TeachInHellper fed with seven of the commands, and a print menu tree that
 * names variables through VAR. WriteGUIValue lets the base store a user edit, then for buttons and
 * a few values starts uploads, downloads, teach-in steps, a factory reset, a locator write or
 * rounding. OnTransactionResponse follows up the factory-reset write. ExportVariables stamps
 * vendor and device ids into the exported XML header.
 */
using System;
using CWBaseDefinitions;
using CWGenericBase;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Xml;
using SDKTYPELIBLib;

using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.DeviceDescription;

using SELBERO.PROTOCOL.IOLINK.Communication;
using SELBERO.PROTOCOL.IOLINK.BusinessObject;
using SELBERO.PROTOCOL.IOLINK.Cmds;

using SELBERO.PF.LGM.Cmds;
using SELBERO.PF.LGM.DeviceDescription;


namespace SELBERO.PF.LGM.Dtm
{
    /// <summary>
    /// Device business object for one device type. It is a COM-invisible subclass of IoLinkBaseBo
    /// whose dataset, commands, teach-in helper and print tree are all set up in
    /// OnInitializeDataset. Every field below therefore stays null or zero until that method has
    /// run.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class DtmBo : IoLinkBaseBo
    {

        /// <summary>
        /// Commands kept in fields because they are needed after setup. The locator command is
        /// written directly from WriteGUIValue. The teach-mode, blanking-field,
        /// object-identification and three operation-mode byte commands are handed to
        /// TeachInHellper. All of them are assigned only in OnInitializeDataset.
        /// </summary>
        private IoLinkBaseCmd m_CmdLocatorIndication = null;
        private IoLinkBaseCmd m_CmdTeachMode = null;
        private IoLinkBaseCmd m_CmdBlankingField1 = null;
        private IoLinkBaseCmd m_CmdBlankingField2 = null;
        private IoLinkBaseCmd m_CmdObjectIdentification = null;
        private IoLinkBaseCmd m_CmdObjectIdentificationMode = null;
        private IoLinkBaseCmd m_CmdBlankingField1Mode = null;
        private IoLinkBaseCmd m_CmdBlankingField2Mode = null;
        /// <summary>
        /// Drives the teach-in sequences. WriteGUIValue calls SetState on it for the six teach-in
        /// buttons, so it must exist before any of those buttons is written.
        /// </summary>
        private TeachInHellper m_TeachInHelper = null;

        /// <summary>
        /// Raw IO-Link id bytes copied from the LgmDeviceDescriptor in OnInitializeDataset.
        /// ExportVariables combines them into the manufacturerId and deviceTypeId attributes, and
        /// they are still zero if an export runs before initialisation.
        /// </summary>
        private byte m_IOLinkVendorId1;
        private byte m_IOLinkVendorId2;
        private byte m_IOLinkDeviceId1;
        private byte m_IOLinkDeviceId2;
        private byte m_IOLinkDeviceId3;

        #region Public

        /// <summary>
        /// Passes the data path and a fixed true flag to IoLinkBaseBo. No dataset content is
        /// created here; that waits for OnInitializeDataset.
        /// </summary>
        public DtmBo(string datapath)
            : base(datapath, true)
        {
        }


        /// <summary>
        /// Handler for a change of the connected device type. The new type name in Changed.String
        /// is compared with this DTM's own DtmDeviceName using the string operator, which is an
        /// ordinal, case-sensitive comparison. Any difference makes the communication module
        /// disconnect, and a match leaves the connection alone. Exceptions are only traced, so a
        /// failing disconnect does not reach the caller.
        /// </summary>
        public void OnDeviceTypeConnectedChanged(CWGenericBase.CWGenericDataType Changed)
        {
            try
            {
                this.Tracer.TraceIn();

                // msg works only as a flag. It stays empty when the names agree and otherwise
                // holds the text built below, which is never shown or traced, only tested.
                string msg = "";
                // Check if other device is connectred
                if (Changed.String != this.DTMModule.DtmDeviceName)
                {
                    msg = "Other device connected (" + Changed.String + ")";
                }

                // A non-empty msg means the reported name differed from this DTM's device name;
                // only then is DisconnectRequest issued.
                if (msg != "")
                {
                    // Disconnecting
                    this.CommModule.DisconnectRequest();
                }
                this.Tracer.TraceOut();
            }
            catch (Exception e)
            {
                this.Tracer.Exception(CWGenericBase.TRACE_MODULE.TRACE_FDT, e);
            }
        }

        /// <summary>
        /// Status delegate attached to VarMeasurementValueMode in OnInitializeDataset. It copies
        /// the status the mode variable gets onto the distance, quality and angle variables of the
        /// FDT dataset, so those three follow the status of the mode they belong to.
        /// </summary>
        public void OnMeasurementValueModeStatusChanged(CWBaseDefinitions.OBJECT_STATUS status)
        {
            GetObject(DATASET.DATASET_FDT, (int)VAR.VarMeasurementValueModeDistance).Status = status;
            GetObject(DATASET.DATASET_FDT, (int)VAR.VarMeasurementValueModeQuality).Status = status;
            GetObject(DATASET.DATASET_FDT, (int)VAR.VarMeasurementValueModeAngle).Status = status;
        }
        #endregion

        #region Protected

        /// <summary>
        /// Before the base export writes the variables, the DtmDeviceType element among the
        /// document element's direct children gets manufacturerId and deviceTypeId attributes built
        /// from the stored id bytes. Only the first such node that is an XmlElement is stamped. If
        /// none exists, the header is left unchanged and the base export still runs.
        /// </summary>
        public override bool ExportVariables(XmlDocument xmldoc, XmlNode rootNode, EXPORT exportMode)
        {
            // Set infos into head data
            foreach (XmlNode node in xmldoc.DocumentElement.ChildNodes)
            {
                if (node.LocalName == "DtmDeviceType")
                {
                    // The as-cast yields null for a node that is not an XmlElement; such a node is
                    // skipped and the search goes on with the next child.
                    XmlElement el = node as XmlElement;

                    if (el != null)
                    {
                        XmlAttribute attr = null;
                        long ioLinkId = 0;
                        
                        // Vendor Id
                        ioLinkId = SELBERO.DTM.General.ToolFunctions.MakeWord(m_IOLinkVendorId1, m_IOLinkVendorId2);
                        // The two vendor bytes are joined into one word by MakeWord and written as
                        // a decimal string through long.ToString, not in hex. An existing
                        // attribute is overwritten in place, otherwise one is added, so repeated
                        // exports never produce a second manufacturerId attribute.
                        if (el.HasAttribute("manufacturerId")) 
                        {
                            attr = el.Attributes["manufacturerId"];
                            attr.Value = ioLinkId.ToString();
                        }
                        else
                        {
                            el.SetAttribute("manufacturerId", ioLinkId.ToString());
                        }

                        // DeviceId
                        ioLinkId = SELBERO.DTM.General.ToolFunctions.MakeDWord(SELBERO.DTM.General.ToolFunctions.MakeWord(0, m_IOLinkDeviceId1), SELBERO.DTM.General.ToolFunctions.MakeWord(m_IOLinkDeviceId2, m_IOLinkDeviceId3));
                        // The device id has three bytes. MakeWord(0, id1) pairs the first with a
                        // zero byte, MakeWord(id2, id3) pairs the other two, and MakeDWord joins
                        // both words into one value, again written in decimal.
                        if (el.HasAttribute("deviceTypeId"))
                        {
                            attr = el.Attributes["deviceTypeId"];
                            attr.Value = ioLinkId.ToString();
                        }
                        else
                        {
                            el.SetAttribute("deviceTypeId", ioLinkId.ToString());
                        }
                        // Stops after the first matching element, so later DtmDeviceType siblings
                        // are not touched.
                        break;
                    }
                }
            }
            // The base export runs only after the header has been stamped, and its result is
            // returned unchanged.
            return base.ExportVariables(xmldoc, rootNode, exportMode);
        }


        /// <summary>
        /// The descriptor must be an LgmDeviceDescriptor, since its id bytes and DeviceLength are
        /// read directly. Everything runs in one try block: an exception at any step is traced, and
        /// the variables, commands and print nodes after that point are not registered. Variables
        /// are all added first, and the commands and print nodes further down refer to them by VAR
        /// id or name.
        /// </summary>
        protected override void OnInitializeDataset(DeviceDescriptor devdesc)
        {
            try
            {
                this.Tracer.TraceIn();

                LgmDeviceDescriptor localDeviceDesc = devdesc as LgmDeviceDescriptor;
                // obj receives the object returned by AddObjectInt wherever a variable needs more
                // wiring: the status delegate on the measurement value mode and the event list
                // handed to the communication module.
                CWGenericDataType obj = null;


                // Set Device IDs
                m_IOLinkVendorId1 = localDeviceDesc.IoLinkVendorId1;
                m_IOLinkVendorId2 = localDeviceDesc.IoLinkVendorId2;
                m_IOLinkDeviceId1 = localDeviceDesc.IoLinkDeviceId1;
                m_IOLinkDeviceId2 = localDeviceDesc.IoLinkDeviceId2;
                m_IOLinkDeviceId3 = localDeviceDesc.IoLinkDeviceId3;

                // Add all objects
                this.AddObjectInt((int)VAR.VarDeviceName, devdesc.DeviceName, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false);
                // The device logo comes from the descriptor. The sub-manufacturer logo is a fixed
                // file name resolved against this object's DataPath with Path.Combine.
                this.AddObjectInt((int)VAR.PictureDeviceLogo, devdesc.DevicePicture, "");
                this.AddObjectInt((int)VAR.PictureSubManufacturerLogo, global::System.IO.Path.Combine(this.DataPath, "IOLINK.PNG"), "");

                // The device length is taken from the descriptor, so it is fixed per device type;
                // no command in this method reads it from the device.
                this.AddObjectInt((int)VAR.VarDeviceLength, localDeviceDesc.DeviceLength, "");

                // Menu entries are registered as plain variables with value 0. Their VAR names are
                // reused further down as print menu titles, with MenuParameter naming the print
                // root.
                this.AddObjectInt((int)VAR.MenuParameter, 0, "");
                this.AddObjectInt((int)VAR.MenuMeasurementValue, 0, "");
                this.AddObjectInt((int)VAR.MenuMeasurementConfiguration, 0, "");

                // Writing VarDeviceType from the GUI makes WriteGUIValue reset all values to their
                // defaults.
                this.AddObjectInt((int)VAR.VarDeviceType, 0, "");

                // Online mode and the upload and download buttons start at 1. Writing either
                // button from the GUI starts PerformUpload or PerformDownload on the DtmComm
                // module.
                this.AddObjectInt((int)VAR.VarOnlineMode, 1, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, true, false, null);
                this.AddObjectInt((int)VAR.ButtonUpload, 1, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.set_readOnly, true, false, null);
                this.AddObjectInt((int)VAR.ButtonDownload, 1, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.set_readOnly, true, false, null);

                this.AddObjectInt((int)VAR.VarValidateVariable, "", "");
                this.AddObjectInt((int)VAR.VarLastValidationFailVariable, "", "");
                // The validation and last-validation-fail variables that the UI pages use are
                // registered as the validation pair for this dataset.
                this.SetValidationVariables((int)VAR.VarValidateVariable, (int)VAR.VarLastValidationFailVariable);

                this.AddObjectInt((int)VAR.VarDeviceText, "", "");

                // Identification texts start as the placeholder -/-, which is also their default.
                // They keep it until the identification string commands registered later fill them
                // from the device.
                this.AddObjectInt((int)VAR.VarDeviceManufacturer, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarDeviceFamily, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarDevicePartNumber, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarDeviceSerial, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarDeviceProductName, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");

                // Vendor and device id in decimal and hex form, together with the communication
                // values further down, are all filled by the single IoLinkCmdIdParameter command
                // on the standard index.
                this.AddObjectInt((int)VAR.VarVendorId, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarVendorIdHex, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarDeviceId, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarDeviceIdHex, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");

                // Protocol
                this.AddObjectInt((int)VAR.VarTag, "", "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, false, false, null, enumExtensionVariable.ExtensionVariable);
                // User code 1 is registered with a string zero while user code 2 uses an integer
                // zero. They are served by an IoLinkCmdLong and an IoLinkCmdInt respectively.
                this.AddObjectInt((int)VAR.VarUserCode1, "0", "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarUserCode2, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarProductText, "", "");

                // Measuremnt Value Mode 
                this.AddObjectInt((int)VAR.VarMeasurementSelection, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                // The mode variable's object is kept so a status delegate can be attached to it.
                // From then on, each status change of the mode is copied onto the three variables
                // registered next. The mode value itself is filled both by the bulk read and by
                // IoLinkCmdOperationMode.
                obj = this.AddObjectInt((int)VAR.VarMeasurementValueMode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, true, true, -1);
                obj.AddStatusDelegate(new CWGenericBase.StatusChanged(OnMeasurementValueModeStatusChanged));

                // These three start empty. Their status is set by
                // OnMeasurementValueModeStatusChanged.
                this.AddObjectInt((int)VAR.VarMeasurementValueModeDistance, "", "");
                this.AddObjectInt((int)VAR.VarMeasurementValueModeQuality, "", "");
                this.AddObjectInt((int)VAR.VarMeasurementValueModeAngle, "", "");

                this.AddObjectInt((int)VAR.VarObjectIdentificationInfo, "", "");

                // Object identification mode is read through IoLinkCmdOperationMode together with
                // the measurement and blanking modes. It also has its own byte command,
                // m_CmdObjectIdentificationMode, which is handed to TeachInHellper.
                this.AddObjectInt((int)VAR.VarObjectIdentificationMode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, true, true, -1);
                // The object window positions and tolerance, together with the gap values below,
                // are all filled by the one IoLinkCmdObjectIdentification command.
                this.AddObjectInt((int)VAR.VarObjectPosition1, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarObjectPosition2, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarObjectTolerance, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);

                this.AddObjectInt((int)VAR.VarGapPosition1, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarGapPosition2, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarGapTolerance, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarGapCoverage, 0, "%", PERSISTENT.PERSISTENT_STATUS, true, null, true);

                // Object teach-in buttons. Each write from the GUI maps in WriteGUIValue to one
                // TeachInHellper state: object teach-in, local teach-in, or local teach-in done.
                this.AddObjectInt((int)VAR.ButtonTeachInObjectTI, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);
                this.AddObjectInt((int)VAR.ButtonTeachInLocalTI, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);
                this.AddObjectInt((int)VAR.ButtonTeachInLocalTIActive, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);
                this.AddObjectInt((int)VAR.VarTeachMode, 0, "");

                // Teach-in status values start at -1, which is also their default. Both are
                // targets of the cyclic bulk read.
                this.AddObjectInt((int)VAR.VarTeachInStatusObject, -1, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, -1);
                this.AddObjectInt((int)VAR.VarTeachInStatusBlanking, -1, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, -1);

                // Switching signal polarity is filled by the bulk read and by IoLinkCmdOutputMode,
                // which also carries the off delay and output type.
                this.AddObjectInt((int)VAR.VarSwitchingSignalPolarity, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, true, true, -1);
                // Off delay in ms. WriteGUIValue rounds a value entered by the user up to a
                // multiple of 5.
                this.AddObjectInt((int)VAR.VarSwitchingSignalOffDelay, 0, "ms", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarOutputType, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);

                // Each blanking field has two positions and a tolerance, read and written by its
                // own IoLinkCmdBlankingField command on a separate index.
                this.AddObjectInt((int)VAR.VarBlankingField1Position1, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarBlankingField1Position2, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarBlankingField1Tolerance, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);

                this.AddObjectInt((int)VAR.VarBlankingField2Position1, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarBlankingField2Position2, 0, "mm", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarBlankingField2Tolerance, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);

                // Blanking teach-in buttons, mapped in WriteGUIValue to the blank teach-in states
                // of TeachInHellper.
                this.AddObjectInt((int)VAR.ButtonTeachInBlankingBlankTI, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);
                this.AddObjectInt((int)VAR.ButtonTeachInBlankingLocalTI, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);
                this.AddObjectInt((int)VAR.ButtonTeachInBlankingLocalTIActive, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);

                // Blanking field modes default to 0, while the other mode variables default to -1.
                // They are read through IoLinkCmdOperationMode and also have their own byte
                // commands for TeachInHellper.
                this.AddObjectInt((int)VAR.VarBlankingField1Mode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, true, true, 0);
                this.AddObjectInt((int)VAR.VarBlankingField2Mode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, enumReadOnlyHandling.device_readOnly, true, true, 0);
                this.AddObjectInt((int)VAR.VarBlankingFieldInfo, "", "");

                this.AddObjectInt((int)VAR.VarBeamMode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarDetectionReference, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarSmallObjectSuppression, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);

                // This is the only variable registered with a change callback.
                // OnSignalThresholdChanged sets VarStabilityControlReference to 0 or 1 depending
                // on whether the threshold is 0.
                this.AddObjectInt((int)VAR.VarSignalThreshold, 0, "", PERSISTENT.PERSISTENT_STATUS, true, new CWGenericBase.ObjectChanged(OnSignalThresholdChanged), true);
                this.AddObjectInt((int)VAR.VarSignalThresholdUnit, "", "");
                // A derived value that no command in this method reads or writes. It is set from
                // the signal threshold on each change and after persistent data is loaded.
                this.AddObjectInt((int)VAR.VarStabilityControlReference, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, true);
                this.AddObjectInt((int)VAR.VarSignalHysteresis, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarStabilityControlThreshold, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarStabilityControlPolarity, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarSignalAcquisitionInfo, "", "");

                // Event enable flags, read and written together by IoLinkCmdEventConfiguration.
                this.AddObjectInt((int)VAR.VarEventParameterChanged, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarEventStabilityAlarm, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarEventPowerSafeMode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarEventTestMode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarEventOvertemperature, 0, "", PERSISTENT.PERSISTENT_STATUS, false, null, true);

                // Local control is a target of the bulk read and also has its own byte command on
                // the local control index. It is printed in two menus.
                this.AddObjectInt((int)VAR.VarLocalControl, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarLocalControlInfo, "", "");

                this.AddObjectInt((int)VAR.VarOperationHours, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                // Process data and the measurement value start and reset to 65536, the same value
                // given as default.
                this.AddObjectInt((int)VAR.VarProcessData, 65536, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 65536);
                // The temperature indicator starts at -1 and is read by an IoLinkCmdByte on its
                // own index.
                this.AddObjectInt((int)VAR.VarTemperatureIndicator, -1, "", PERSISTENT.PERSISTENT_DEVICE, false, null, enumReadOnlyHandling.no_read_only, false, false, -1);

                // The energy-save and test-mode states, the measurement value and the live display
                // values below are refreshed by the cyclic bulk read.
                this.AddObjectInt((int)VAR.VarStateEnergySave, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, true);
                this.AddObjectInt((int)VAR.VarStateTestMode, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, true);
                this.AddObjectInt((int)VAR.VarMeasurementValue, 65536, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 65536);
                this.AddObjectInt((int)VAR.VarEventsCounter, "", "", PERSISTENT.PERSISTENT_DEVICE, true, null, true);
                this.AddObjectInt((int)VAR.VarEventMonitor, "", "");
                // Writing this button clears the event list held by the communication module.
                this.AddObjectInt((int)VAR.ButtonEventMonitorClear, 0, "");

                // Menu and OK button states of the device, both refreshed by the bulk read.
                this.AddObjectInt((int)VAR.VarButtonMenu, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 0);
                this.AddObjectInt((int)VAR.VarButtonOk, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 0);

                // The event list object is handed to the IoLinkDeviceComm module so the module
                // works on this same object. The clear button above empties it through
                // ClearEventList.
                obj = this.AddObjectInt((int)VAR.VarEventList, "", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "");
                ((IoLinkDeviceComm)this.CommModule).SetEventListVariable(obj);

                this.AddObjectInt((int)VAR.VarDiagnosisInfo, "", "");
                this.AddObjectInt((int)VAR.VarServiceInfo, "", "");

                // Live values from the bulk read. Text values start as -/- and numeric ones at -1
                // or 0, each matching its default.
                this.AddObjectInt((int)VAR.VarMeasurementValueDisplay, "-/-", "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarSwitchingSignal, -1, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, -1);
                this.AddObjectInt((int)VAR.VarSwitchingSignalLed, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 0);
                this.AddObjectInt((int)VAR.VarTotalObjectHeight, "-/-", "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarPosition1, "-/-", "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarPosition2, "-/-", "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarPosition1Value, 0, "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 0);
                this.AddObjectInt((int)VAR.VarPosition2Value, 0, "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, 0);
                this.AddObjectInt((int)VAR.VarStabilityControl, -1, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, -1);
                this.AddObjectInt((int)VAR.VarSynchronizationStatus, -1, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.no_read_only, false, false, -1);
                this.AddObjectInt((int)VAR.VarTeachInInfo, "", "");

                this.AddObjectInt((int)VAR.VarPowerSaveModeActiveTime, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarDelayPowerSafeMode, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                // The trend data string is also one of the bulk read targets; the trend settings
                // registered after it only live in the dataset.
                this.AddObjectInt((int)VAR.VarTrendData, "", "");
                // Trend page settings: every curve shown, cycle entry 0 (250 ms), follow mode on.
                this.AddObjectInt((int)VAR.VarTrendCycleTime, 0, "");
                this.AddObjectInt((int)VAR.VarTrendFollowMode, 1, "");
                this.AddObjectInt((int)VAR.VarTrendSWSIG, 1, "");
                this.AddObjectInt((int)VAR.VarTrendSTABCTRL, 1, "");
                this.AddObjectInt((int)VAR.VarTrendSYNCHRON, 1, "");
                this.AddObjectInt((int)VAR.VarTrendOBJHEIGHT, 1, "");
                this.AddObjectInt((int)VAR.VarTrendLOWPOS, 1, "");
                this.AddObjectInt((int)VAR.VarTrendHIGHPOS, 1, "");
                this.AddObjectInt((int)VAR.VarTrendMEASVALUE, 1, "");

                this.AddObjectInt((int)VAR.VarWorkingRangeSupport, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarObjectResolution, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarLightDistributionWidth, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarStabilityControlRange, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarBeamOnTime, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarBeamOffTime, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarCyleTime, 0, "", PERSISTENT.PERSISTENT_STATUS, true, null, true);
                this.AddObjectInt((int)VAR.VarDeviceCharacteristicInfo, "", "");

                // Writing this button asks the user for confirmation, then sends the restore
                // command to the system command index.
                this.AddObjectInt((int)VAR.ButtonRestoreFactorySettings, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);
                // Writing the locator value sends it to the device at once through
                // m_CmdLocatorIndication.
                this.AddObjectInt((int)VAR.VarLocatorIndication, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false);

                // Beam count, spacing and detection field come from
                // IoLinkCmdDeviceCharacteristics. Spacing is numeric and starts at -1, while the
                // other two start as -/-.
                this.AddObjectInt((int)VAR.VarBeamCount, "-/-", "Beams", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarBeamSpacing, -1, "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, -1);
                this.AddObjectInt((int)VAR.VarDetectionField, "-/-", "mm", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarHardwareRevision, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarFirmwareRevision, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");

                //Communication
                this.AddObjectInt((int)VAR.VarIOLinkProtocolVersion, "-/-", "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarIOLinkMinCylceTime, "-/-", "ms", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarIOLinkMasterCylceTime, "-/-", "ms", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarIOLinkDataInput, "-/-", "Bit", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarIOLinkDataOutput, "-/-", "Bits/Bytes", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, "-/-");
                this.AddObjectInt((int)VAR.VarIOLinkSIOSupport, 0, "", PERSISTENT.PERSISTENT_DEVICE, true, null, enumReadOnlyHandling.set_readOnly, false, false, 0);

                //Hidden Variables
                this.AddObjectInt((int)VAR.VarDtmVersion, DtmConsts.CDEV_VERSION, "", PERSISTENT.PERSISTENT_DEVICE, true, null, false);
                // The build date is stored as a short date string, so its format follows the
                // current culture at the time of initialisation.
                this.AddObjectInt((int)VAR.VarDtmBuildDate, DtmConsts.CDEV_DATE.ToShortDateString(), "", PERSISTENT.PERSISTENT_DEVICE, true, null, false);

                // cmd is reused for each command that is needed again after AddCmd, either by a
                // cyclic reader or by a field.
                IoLinkBaseCmd cmd = null;
                // One bulk read on index 237 fills all listed status variables. The ids follow the
                // parameter order of the IoLinkCmdBulkData constructor.
                cmd = new IoLinkCmdBulkData(this, 237, (int)VAR.VarStateEnergySave, (int)VAR.VarStateTestMode, (int)VAR.VarMeasurementValue, (int)VAR.VarMeasurementValueDisplay, (int)VAR.VarSwitchingSignal, (int)VAR.VarSwitchingSignalLed, (int)VAR.VarTotalObjectHeight, (int)VAR.VarPosition1, (int)VAR.VarPosition2, (int)VAR.VarStabilityControl, (int)VAR.VarSynchronizationStatus, (int)VAR.VarLocalControl, (int)VAR.VarButtonMenu, (int)VAR.VarButtonOk, (int)VAR.VarTeachInStatusObject, (int)VAR.VarTeachInStatusBlanking, (int)VAR.VarTrendData, (int)VAR.VarSwitchingSignalPolarity, (int)VAR.VarMeasurementValueMode, (int)VAR.VarPosition1Value, (int)VAR.VarPosition2Value);
                // The bulk command is added with all three flags false. It is polled through a
                // CyclicCmdReader created with 200 and false, and the process data command below
                // is set up the same way.
                this.AddCmd(cmd, false, false, false);
                // Add bulk data reader
                this.AddCyclicDataReader(new SELBERO.DTM.Communication.CyclicCmdReader(this.DTMModule, cmd, 200, false));

                // Process data feeds VarProcessData only.
                cmd = new IoLinkCmdProcessData(this, (int)VAR.VarProcessData);
                this.AddCmd(cmd, false, false, false);
                // Add cyclic process data reader
                this.AddCyclicDataReader(new SELBERO.DTM.Communication.CyclicCmdReader(this.DTMModule, cmd, 200, false));

                // Identification strings
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_PRODUCTNAME, (int)VAR.VarDeviceProductName), false, false, true);
                // The identification string commands share the flag pattern false, false, true.
                // The parameter commands further down use true, true with a varying last flag.
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_VENDOR, (int)VAR.VarDeviceManufacturer), false, false, true);
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_PRODUCTTEXT, (int)VAR.VarDeviceFamily), false, false, true);
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_PRODUCTID, (int)VAR.VarDevicePartNumber), false, false, true);
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_SERIALNUMBER, (int)VAR.VarDeviceSerial), false, false, true);

                // One command on the standard index fills ten variables in the order given: vendor
                // id and its hex form, device id and its hex form, protocol version, minimum and
                // master cycle time, data input and output sizes, and SIO support.
                this.AddCmd(new IoLinkCmdIdParameter(this, DtmConsts.CINDEX_STANDARD, (int)VAR.VarVendorId, (int)VAR.VarVendorIdHex, (int)VAR.VarDeviceId, (int)VAR.VarDeviceIdHex, (int)VAR.VarIOLinkProtocolVersion, (int)VAR.VarIOLinkMinCylceTime, (int)VAR.VarIOLinkMasterCylceTime, (int)VAR.VarIOLinkDataInput, (int)VAR.VarIOLinkDataOutput, (int)VAR.VarIOLinkSIOSupport), false, false, true);

                // The tag and both user codes use the flag pattern true, true, false.
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_APPLICATIONSPECIFICNAME, (int)VAR.VarTag), true, true, false);
                this.AddCmd(new IoLinkCmdLong(this, DtmConsts.CINDEX_USERTAG1, (int)VAR.VarUserCode1), true, true, false);
                this.AddCmd(new IoLinkCmdInt(this, DtmConsts.CINDEX_USERTAG2, (int)VAR.VarUserCode2), true, true, false);
                
                // Added with flags true, false, true. It is also written directly whenever the GUI
                // changes VarLocatorIndication.
                m_CmdLocatorIndication = new IoLinkCmdByte(this, DtmConsts.CINDEX_LOCATORINDICATION, (int)VAR.VarLocatorIndication);
                this.AddCmd(m_CmdLocatorIndication, true, false, true);

                // Operation hours and temperature indicator use the same flags as the
                // identification strings.
                this.AddCmd(new IoLinkCmdLong(this, DtmConsts.CINDEX_OPERATIONHOURS, (int)VAR.VarOperationHours), false, false, true);
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_TEMPERATUREINDICATOR, (int)VAR.VarTemperatureIndicator), false, false, true);

                // One operation-mode command reads all four mode variables. The three byte
                // commands below address the same index, each with an extra constructor argument
                // (1, 10 and 11), are added with all flags false, and are passed to the teach-in
                // helper.
                this.AddCmd(new IoLinkCmdOperationMode(this, DtmConsts.CINDEX_OPERATIONMODE, (int)VAR.VarMeasurementValueMode, (int)VAR.VarBlankingField1Mode, (int)VAR.VarBlankingField2Mode, (int)VAR.VarObjectIdentificationMode), true, true, true);
                m_CmdObjectIdentificationMode = new IoLinkCmdByte(this, DtmConsts.CINDEX_OPERATIONMODE, 1, (int)VAR.VarObjectIdentificationMode);
                this.AddCmd(m_CmdObjectIdentificationMode, false, false, false);

                m_CmdBlankingField1Mode = new IoLinkCmdByte(this, DtmConsts.CINDEX_OPERATIONMODE, 10, (int)VAR.VarBlankingField1Mode);
                this.AddCmd(m_CmdBlankingField1Mode, false, false, false);
                m_CmdBlankingField2Mode = new IoLinkCmdByte(this, DtmConsts.CINDEX_OPERATIONMODE, 11, (int)VAR.VarBlankingField2Mode);
                this.AddCmd(m_CmdBlankingField2Mode, false, false, false);

                // The object identification command and both blanking field commands use all-true
                // flags. They are kept in fields for the teach-in helper.
                m_CmdObjectIdentification = new IoLinkCmdObjectIdentification(this, DtmConsts.CINDEX_OBJECTIDENTIFICATION, (int)VAR.VarObjectPosition1, (int)VAR.VarObjectPosition2, (int)VAR.VarGapPosition1, (int)VAR.VarGapPosition2, (int)VAR.VarObjectTolerance, (int)VAR.VarGapTolerance, (int)VAR.VarGapCoverage);
                this.AddCmd(m_CmdObjectIdentification, true, true, true);

                m_CmdBlankingField1 = new IoLinkCmdBlankingField(this, DtmConsts.CINDEX_BLANKINGFIELD1, (int)VAR.VarBlankingField1Position1, (int)VAR.VarBlankingField1Position2, (int)VAR.VarBlankingField1Tolerance);
                this.AddCmd(m_CmdBlankingField1, true, true, true);
                m_CmdBlankingField2 = new IoLinkCmdBlankingField(this, DtmConsts.CINDEX_BLANKINGFIELD2, (int)VAR.VarBlankingField2Position1, (int)VAR.VarBlankingField2Position2, (int)VAR.VarBlankingField2Tolerance);
                this.AddCmd(m_CmdBlankingField2, true, true, true);

                // Each front-end parameter maps one byte on its own index to one variable.
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_BEAMMODE, (int)VAR.VarBeamMode), true, true, false);
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_DETECTIONREFERENCE, (int)VAR.VarDetectionReference), true, true, false);
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_SMALLOBJECTSUPPRESSION, (int)VAR.VarSmallObjectSuppression), true, true, false);
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_SIGNALTHRESHOLD, (int)VAR.VarSignalThreshold), true, true, false);
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_SIGNALHYSTERESIS, (int)VAR.VarSignalHysteresis), true, true, false);
                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_STABILITYCONTROLTHRESHOLD, (int)VAR.VarStabilityControlThreshold), true, true, false);

                // Teach mode is reachable only through this command. It is added with all flags
                // false and kept in m_CmdTeachMode for the teach-in helper.
                cmd = new IoLinkCmdByte(this, DtmConsts.CINDEX_TEACHMODE, (int)VAR.VarTeachMode);
                m_CmdTeachMode = cmd;
                this.AddCmd(cmd, false, false, false);

                // Output mode splits into stability control polarity, switching signal polarity,
                // output type and off delay, in that argument order.
                cmd = new IoLinkCmdOutputMode(this, DtmConsts.CINDEX_OUTPUTMODE, (int)VAR.VarStabilityControlPolarity, (int)VAR.VarSwitchingSignalPolarity, (int)VAR.VarOutputType, (int)VAR.VarSwitchingSignalOffDelay);
                this.AddCmd(cmd, true, true, true);
                // Event configuration carries the five event flags. Its last flag is false,
                // whereas the output mode command's last flag is true.
                cmd = new IoLinkCmdEventConfiguration(this, DtmConsts.CINDEX_EVENTCONFIGURATION, (int)VAR.VarEventParameterChanged, (int)VAR.VarEventStabilityAlarm, (int)VAR.VarEventPowerSafeMode, (int)VAR.VarEventTestMode, (int)VAR.VarEventOvertemperature);
                this.AddCmd(cmd, true, true, false);

                this.AddCmd(new IoLinkCmdByte(this, DtmConsts.CINDEX_LOCALCONTROLELEMENTS, (int)VAR.VarLocalControl), true, true, true);
                // Device characteristics and both revision strings use true, false, true, like the
                // locator command.
                this.AddCmd(new IoLinkCmdDeviceCharacteristics(this, DtmConsts.CINDEX_DEVICECHARACTERESTIC, (int)VAR.VarBeamCount, (int)VAR.VarBeamSpacing, (int)VAR.VarDetectionField), true, false, true);
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_HARDWAREVERSION, (int)VAR.VarHardwareRevision), true, false, true);
                this.AddCmd(new IoLinkCmdString(this, DtmConsts.CINDEX_FIRMWAREVERSION, (int)VAR.VarFirmwareRevision), true, false, true);

                // Special handling for teach-in methods
                m_TeachInHelper = new TeachInHellper(this.DTMModule, m_CmdTeachMode, m_CmdBlankingField1, m_CmdBlankingField2, m_CmdObjectIdentification, m_CmdObjectIdentificationMode, m_CmdBlankingField1Mode, m_CmdBlankingField2Mode);

                // Import support for printing
                SELBERO.DTM.Printing.PrintRootMenu printCnt = new SELBERO.DTM.Printing.PrintRootMenu(this.Tracer, VAR.MenuParameter.ToString());
                // The print tree is built with four node variables that are reassigned section by
                // section. Every title and variable is given by its VAR name, which is the same
                // text GetVariableName produces.
                SELBERO.DTM.Printing.PrintMenu printCntOverview = null;
                SELBERO.DTM.Printing.PrintMenu printCntSensorConfiguration = null;
                SELBERO.DTM.Printing.PrintMenu printCntSensorFrontEnd = null;
                SELBERO.DTM.Printing.PrintMenu printCntTemp = null;

                // The root is registered first; all later sections are attached below printCnt.
                this.AddPrintMenu(printCnt);

                // Parameters Overview
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuOverview.ToString());
                // First top-level section: sensor identification, IO-Link ids and user-specific
                // values.
                printCnt.AddSubNode(printCntOverview);
                // Sensor Info
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelSensorInfo.ToString());
                // Identification values name DATASET_DEFAULT explicitly, as do the IO-Link ids,
                // device characteristics, revisions and communication values below. Parameter
                // entries use the constructor without a dataset argument.
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDeviceManufacturer.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDeviceName.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDeviceFamily.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDevicePartNumber.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDeviceSerial.ToString(), DATASET.DATASET_DEFAULT));
                printCntOverview.AddSubNode(printCntTemp);
                // IO-Link Device Infos
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelIOLinkDeviceInfo.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarVendorIdHex.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDeviceIdHex.ToString(), DATASET.DATASET_DEFAULT));
                printCntOverview.AddSubNode(printCntTemp);
                // IO-Link User Specific
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelUserSpecificInfo.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarUserCode1.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarUserCode2.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarTag.ToString()));
                printCntOverview.AddSubNode(printCntTemp);



                // Measurement Value Mode
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelOperationParameter.ToString());
                // Second top-level section. printCntOverview now points to it, and the measurement
                // value group is hung below it.
                printCnt.AddSubNode(printCntOverview);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuMeasurementValue.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarMeasurementValueMode.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // Object Identification
                printCntSensorConfiguration = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuObjectIdentification.ToString());
                // Object identification becomes a sub-menu of the operation parameters. It holds
                // its mode plus the object, gap and switching signal groups.
                printCntSensorConfiguration.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarObjectIdentificationMode.ToString()));
                printCntOverview.AddSubNode(printCntSensorConfiguration);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelOjectParamenter.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarObjectPosition1.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarObjectPosition2.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarObjectTolerance.ToString()));
                printCntSensorConfiguration.AddSubNode(printCntTemp);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelGapParameter.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarGapPosition1.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarGapPosition2.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarGapTolerance.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarGapCoverage.ToString()));
                printCntSensorConfiguration.AddSubNode(printCntTemp);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelSwitchingSignalConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarSwitchingSignalPolarity.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarSwitchingSignalOffDelay.ToString()));
                printCntSensorConfiguration.AddSubNode(printCntTemp);

                // Blanking Field
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuBlankingField.ToString());
                // Third top-level section, with one group for each blanking field and one for both
                // field modes.
                printCnt.AddSubNode(printCntOverview);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelBlankingField1.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField1Position1.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField1Position2.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField1Tolerance.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelBlankingField2.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField2Position1.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField2Position2.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField2Tolerance.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelBlankingFieldConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField1Mode.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBlankingField2Mode.ToString()));
                printCntOverview.AddSubNode(printCntTemp);


                // Sensor Configuration
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelSensorConfiguration.ToString());
                // Fourth top-level section for the sensor configuration.
                printCnt.AddSubNode(printCntOverview);

                // Sensor Front End
                printCntSensorFrontEnd = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelSensorFrontend.ToString());
                // The sensor front end is nested inside the sensor configuration.
                printCntOverview.AddSubNode(printCntSensorFrontEnd);

                // Measurement Configuration
                printCntOverview = printCntSensorFrontEnd;
                // printCntOverview has just been pointed at the front-end menu. The measurement
                // configuration, signal acquisition and stability control groups therefore sit two
                // levels below the root, not directly under the sensor configuration.
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuMeasurementConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBeamMode.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDetectionReference.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarSmallObjectSuppression.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelSignalAcquisition.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarSignalThreshold.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarSignalHysteresis.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarStabilityControlThreshold.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelStabilityControlConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarStabilityControlPolarity.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // Miscellaneous Functions
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelMiscellaneousFunctions.ToString());
                // Fifth top-level section, holding the event configuration, user interface and
                // output configuration groups.
                printCnt.AddSubNode(printCntOverview);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuEventConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarEventParameterChanged.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarEventStabilityAlarm.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarEventPowerSafeMode.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarEventTestMode.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarEventOvertemperature.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // User Interface
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelUserInterfaceConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarLocalControl.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // Output Configuration
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelOutputConfiguration.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarOutputType.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // Diagnosis
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelDiagnosis.ToString());
                // Sixth top-level section for diagnosis values.
                printCnt.AddSubNode(printCntOverview);

                // Operation Status
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.MenuDiagnosis.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarOperationHours.ToString()));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarTemperatureIndicator.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // Sensor State
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelStateLocalControl.ToString());
                // VarLocalControl is printed a second time here, under diagnosis, after its entry
                // in the user interface group.
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarLocalControl.ToString()));
                printCntOverview.AddSubNode(printCntTemp);

                // Service
                printCntOverview = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelService.ToString());
                // Last top-level section: device characteristics, revisions and IO-Link
                // communication values.
                printCnt.AddSubNode(printCntOverview);

                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelDeciceCharacteristic.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBeamCount.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarBeamSpacing.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarDetectionField.ToString(), DATASET.DATASET_DEFAULT));
                printCntOverview.AddSubNode(printCntTemp);

                // Device Revision
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelDeviceRevision.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarHardwareRevision.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarFirmwareRevision.ToString(), DATASET.DATASET_DEFAULT));
                printCntOverview.AddSubNode(printCntTemp);

                // Communication
                printCntTemp = new SELBERO.DTM.Printing.PrintMenu(this.Tracer, VAR.LabelIOLinkCommunicationParameter.ToString());
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarIOLinkProtocolVersion.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarIOLinkMinCylceTime.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarIOLinkMasterCylceTime.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarIOLinkDataInput.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarIOLinkDataOutput.ToString(), DATASET.DATASET_DEFAULT));
                printCntTemp.AddSubNode(new SELBERO.DTM.Printing.PrintVariable(this.Tracer, VAR.VarIOLinkSIOSupport.ToString(), DATASET.DATASET_DEFAULT));
                printCntOverview.AddSubNode(printCntTemp);

                // TraceOut is reached only if the whole setup completed without an exception.
                this.Tracer.TraceOut();
            }
            catch (Exception e)
            {
                this.Tracer.Exception(CWGenericBase.TRACE_MODULE.TRACE_FDT, e);
            }
        }

        /// <summary>
        /// Descriptor list for this device family, loaded from the same DataPath used for the logo
        /// file.
        /// </summary>
        protected override DeviceDescriptorList GetDeviceDescriptorList()
        {
            return new LgmDeviceDescriptorList(this.Tracer, this.DataPath);
        }

        /// <summary>
        /// Maps a variable id back to its VAR enum name, the same text the print nodes use. An id
        /// with no VAR member gives its number as a string, as Enum.ToString does.
        /// </summary>
        protected override string GetVariableName(int var)
        {
            return ((VAR)var).ToString();
        }

        /// <summary>
        /// The user has changed a value in the GUI
        /// </summary>
        public override bool WriteGUIValue(CWBaseDefinitions.DATASET enDataSet, int ObjectId, object Value)
        {
            // The base stores the value first, and the follow-up action below runs only when it
            // reports success. A rejected value therefore triggers no upload, teach step or device
            // write, and the method returns the base result unchanged.
            bool bReturn = false;

            bReturn = base.WriteGUIValue(enDataSet, ObjectId, Value);

            if (bReturn == true)
            {
                switch (ObjectId)
                {
                    // A new device type discards the current values; the message key is passed
                    // through to ResetAllValuesToDefault.
                    case (int)VAR.VarDeviceType:
                        this.ResetAllValuesToDefault("MsgResetDtmToDefaults");
                        break;
                    // Upload and download are started on the communication module cast to DtmComm.
                    case (int)VAR.ButtonUpload:
                        ((DtmComm)this.CommModule).PerformUpload();
                        break;
                    case (int)VAR.ButtonDownload:
                        ((DtmComm)this.CommModule).PerformDownload();
                        break;
                    // Each teach-in button only moves TeachInHellper to its state; the helper's
                    // seven commands carry out the device work.
                    case (int)VAR.ButtonTeachInObjectTI:
                        m_TeachInHelper.SetState(TeachInHellper.enumState.ObjectTeachIn);
                        break;
                    case (int)VAR.ButtonTeachInLocalTI:
                        m_TeachInHelper.SetState(TeachInHellper.enumState.ObjectLocalTeachIn);
                        break;
                    case (int)VAR.ButtonTeachInLocalTIActive:
                        m_TeachInHelper.SetState(TeachInHellper.enumState.ObjectLocalTeachInDone);
                        break;
                    case (int)VAR.ButtonTeachInBlankingBlankTI:
                        m_TeachInHelper.SetState(TeachInHellper.enumState.BlankTeachIn);
                        break;
                    case (int)VAR.ButtonTeachInBlankingLocalTI:
                        m_TeachInHelper.SetState(TeachInHellper.enumState.BlankLocalTeachIn);
                        break;
                    case (int)VAR.ButtonTeachInBlankingLocalTIActive:
                        m_TeachInHelper.SetState(TeachInHellper.enumState.BlankLocalTeachInDone);
                        break;
                    
                    // IO-Link Service
                    
                    // Restore Factory Setting
                    case (int)VAR.ButtonRestoreFactorySettings:
                        {
                            // The question text is looked up by message key. The box offers Yes
                            // and No with No as default, and any answer other than Yes sends
                            // nothing.
                            String message = this.GetLangStringMsg("MsgRestoreFactorySettings", "");

                            if (this.DTMModule.Dialog.FdtMessageBox(message, MSGBOXTYPE.MB_ICONQUESTION, MSGBOXBTNGROUP.MB_YESNO, MSGBOXBTN.MB_NO) == MSGBOXBTN.MB_YES)
                            {
                                // A one-byte payload holds the restore command code and is written
                                // to the system command index, with 0 as the third argument. This
                                // object is passed as the response target, so the result arrives
                                // in OnTransactionResponse.
                                byte[] dat = new byte[1];
                                dat[0] = DtmConsts.CCMD_RETOREFACTORYSETTINGS;
                                // System command index
                                ((DtmComm)this.CommModule).TransactionRequest(CWIoLinkCommunication.IOLinkWriteTransactionInfo.MakeWriteTransaction(this.CommModule.CommunicationReference, DtmConsts.CINDEX_SYSTEMCOMMAND, 0, dat), this);
                            }
                        }
                        break;
                    // The locator variable is its own trigger. Its new value is written straight
                    // away through the stored command's write transaction, using the current
                    // communication reference.
                    case (int)VAR.VarLocatorIndication:
                        ((DtmComm)this.CommModule).TransactionRequest(m_CmdLocatorIndication.GetWriteTransaction(this.CommModule.CommunicationReference), this);
                        break;

                    // Clears the event list on the IoLinkDeviceComm module that received
                    // VarEventList during setup.
                    case (int)VAR.ButtonEventMonitorClear:
                        ((IoLinkDeviceComm)this.CommModule).ClearEventList();
                        break;
                    // Rounds the stored off delay up to the next multiple of 5 and writes back
                    // only when the value changed. For example, 12 gives (12 + 4) / 5 * 5 = 3 * 5
                    // = 15, while 15 gives 19 / 5 * 5 = 15 and is left alone. Integer division
                    // truncates toward zero, so -7 gives -3 / 5 * 5 = 0.
                    case (int)VAR.VarSwitchingSignalOffDelay:
                        CWGenericBase.CWGenericDataType offDelayObj = this.GetObject(DATASET.DATASET_FDT, (int)VAR.VarSwitchingSignalOffDelay);
                        int offDelay = offDelayObj.Int;
                        if ((offDelay + 4) / 5 * 5 != offDelay)
                        {
                            offDelayObj.Value = (offDelay + 4) / 5 * 5;
                        }
                        break;
                    default:
                        // Nothing to do
                        break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Received a response from a transaction that this object has requested
        /// </summary>
        public override void OnTransactionResponse(CWGenericBase.BaseTransactionInfo TInfo)
        {
            // bIsProcessed is never set to true here, so the base handler runs for every response,
            // including the restore response handled below.
            bool bIsProcessed = false;

            // Only write responses are inspected. Among them only the system command index is
            // handled, and there only a request whose first data byte is the restore command.
            if (TInfo is CWIoLinkCommunication.IOLinkWriteTransactionInfo)
            {
                CWIoLinkCommunication.IOLinkWriteTransactionInfo transResult = TInfo as CWIoLinkCommunication.IOLinkWriteTransactionInfo;
                // Responses to any other write index leave this switch untouched and reach only
                // the base handler.
                switch (transResult.WriteIndex)
                {
                    // System command index
                    case DtmConsts.CINDEX_SYSTEMCOMMAND:
                        {
                            // Restore Factory Settings
                            if (transResult.DataRequest[0] == DtmConsts.CCMD_RETOREFACTORYSETTINGS)
                            {
                                // No Communication Error (CWIoLinkCommError.CWCOMMERROR_ON_NOERROR) and No IO-Link Error (0x00 = No Error)
                                if (transResult.CommError == CWIoLinkCommunication.CWIOLinkCommError.CWCOMMERROR_ON_NOERROR && transResult.IoLinkErrorCode == 0x00)
                                {
                                    ((DtmComm)this.CommModule).PerformUpload();
                                }
                                else
                                {
                                    // Success needs both no communication error and IO-Link error
                                    // code 0; an upload then re-reads the device. On failure the
                                    // message carries the IO-Link error and additional codes when
                                    // the link itself reported no error, and otherwise the name of
                                    // the communication error.
                                    String msg = "";
                                    String commError = "";

                                    if (transResult.CommError == CWIoLinkCommunication.CWIOLinkCommError.CWCOMMERROR_ON_NOERROR)
                                    {
                                        commError = "ErrorCode: " + transResult.IoLinkErrorCode.ToString() + " AdditionalCode: " + transResult.IoLinkAdditionalCode.ToString();
                                    }
                                    else
                                    {
                                        commError = transResult.CommError.ToString();
                                    }

                                    // The detail text is passed with the message key, and the
                                    // result is raised as an error message event.
                                    msg = this.GetLangStringMsg("MsgRestoreFactorySettingsFail", commError);
                                    this.DTMModule.Events.OnErrorMessage(msg);
                                }
                            }
                        }
                        break;
                }
            }

            if (!bIsProcessed)
                base.OnTransactionResponse(TInfo);
        }

        /// <summary>
        /// After the base restores persistent values, the stability control reference is recomputed
        /// from the loaded signal threshold. The two therefore agree without relying on a change
        /// callback during loading.
        /// </summary>
        public override void LoadPersistentData(Hashtable dict)
        {
            base.LoadPersistentData(dict);
            OnSignalThresholdChanged(GetObject(DATASET.DATASET_FDT, (int)VAR.VarSignalThreshold));
        }
        #endregion

        #region Internal

        internal void StartDownload()
        {
        }

        #endregion

        /// <summary>
        /// Change callback of VarSignalThreshold, also called after persistent data is loaded. It
        /// sets VarStabilityControlReference to 0 when the threshold is 0 and to 1 for any other
        /// value, so 0 gives 0, 37 gives 1 and -2 gives 1. A missing reference object is skipped,
        /// and exceptions are only traced.
        /// </summary>
        private void OnSignalThresholdChanged(CWGenericBase.CWGenericDataType Changed)
        {
            try
            {
                Tracer.TraceIn();
                // StabilityControl Reference is the same as SignalThreshold
                CWGenericBase.CWGenericDataType reference = GetObject(DATASET.DATASET_FDT, (int)VAR.VarStabilityControlReference);

                if (reference != null)
                {
                    reference.Value = (Changed.Int == 0) ? 0 : 1;
                }
                Tracer.TraceOut();
            }
            catch (Exception e)
            {
                Tracer.Exception(CWGenericBase.TRACE_MODULE.TRACE_FDT, e);
            }

        }

    }
}
