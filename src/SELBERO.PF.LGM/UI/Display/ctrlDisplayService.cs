/*
 * Builds a scrollable service page for a device and binds each control on it to a named device
 * variable. The constructor first passes VAR.MenuService's name and false to the base display
 * control. It then runs InitializeComponent, which creates, places and nests the labels, the two
 * radio buttons and the button. Only after that does it give each control a VariableName taken
 * from a VAR member. IO-Link rows sit inside panelIOLink and the radio buttons inside panel1;
 * everything else is placed directly on the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SDKTYPELIBLib;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.LGM.Dtm;

namespace SELBERO.PF.LGM.UI.Display
{
    /// <summary>
    /// ComVisible(false) keeps this class out of COM type export even when the assembly itself is
    /// COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class ctrlDisplayService : ctrlBaseDisplayControl
    {
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private PFBaseGroupBox groupBox2;
        private BaseLabel lblMenuTestFunction;
        private BaseLabel lblCFirmwareVersion;
        private BaseLabel lblFirmwareVersion;
        private BaseLabel lblMenuDeviceVersion;
        private BaseLabel lblCHardwareVersion;
        private BaseLabel lblHardwareVersion;
        private PFBaseGroupBox groupBox1;
        private BaseLabel lblCIOLinkProtocolVersion;
        private BaseLabel lblIOLinkProtocolVersion;
        private BaseLabel lblMenuIOLinkParameter;
        private BaseLabel lblCIOLinkCycleTime;
        private BaseLabel lblIOLinkCycleTime;
        private BaseLabel lblCIOLinkDataInput;
        private BaseLabel lblIOLinkDataInput;
        private BaseLabel lblCIOLinkDataOutput;
        private BaseLabel lblIOLinkDataOutput;
        private BaseLabel lblCIOLinkSIOSupport;
        private BaseButton btFactorySetting;
        private Panel panelIOLink;
        private BaseLabel lblCFactorySettings;
        /// <summary>
        /// Bound to the same variable as rdLocatorIndication1, but it keeps the control's default
        /// CheckValue while the other sets CheckValue to 1.
        /// </summary>
        private BaseRadioButton rdLocatorIndication0;
        private BaseRadioButton rdLocatorIndication1;
        private Panel panel1;
        private BaseLabel lblCLocatorIndication;
        private BaseLabel lblCBeamCount;
        private BaseLabel lblBeamSpacing;
        private BaseLabel lblMenuDeviceCharacteristic;
        private BaseLabel lblDetectionField;
        private BaseLabel lblCBeamSpacing;
        private BaseLabel lblBeamCount;
        private PFBaseGroupBox pfBaseGroupBox1;
        private BaseLabel lblCDetectionField;
        private BaseLabel lblBeamCountUnit;
        private BaseLabel lblBeamSpacingUnit;
        private BaseLabel lblDetectionFieldUnit;
        private BaseLabel lblMinCycleTimeUnit;
        private BaseLabel lblMasterCycleTimeUnit;
        private BaseLabel lblMasterCycleTime;
        private BaseLabel lblCMasterCycleTime;
        private BaseLabel lblProcessDataInputUnit;
        private BaseLabel lblProcessDataOutputUnit;
        private BaseLabel lblIOLinkSIOSupport;

        /// <summary>
        /// Every VariableName assignment below must come after InitializeComponent, because until
        /// that call every control field is still null.
        /// </summary>
        public ctrlDisplayService()
            : base(VAR.MenuService.ToString(), false)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.lblCFactorySettings.VariableName = VAR.LabelFactorySettings.ToString();
            this.btFactorySetting.VariableName = VAR.ButtonRestoreFactorySettings.ToString();
            // Overrides the Color.Empty that InitializeComponent assigned, since this line runs
            // later.
            this.btFactorySetting.ReadOnlyColor = Color.LightGray;

            // The caption and both radio buttons share one variable. The radio buttons share
            // panel1 as their parent, so checking one clears the other.
            this.lblCLocatorIndication.VariableName = VAR.VarLocatorIndication.ToString();
            this.rdLocatorIndication0.VariableName = VAR.VarLocatorIndication.ToString();
            this.rdLocatorIndication1.VariableName = VAR.VarLocatorIndication.ToString();

            this.lblMenuDeviceCharacteristic.VariableName = VAR.LabelDeciceCharacteristic.ToString();
            // Each value row binds its caption, value and unit labels to the same variable, e.g.
            // lblCBeamCount, lblBeamCount and lblBeamCountUnit all use VarBeamCount.
            this.lblCBeamCount.VariableName = VAR.VarBeamCount.ToString();
            this.lblBeamCount.VariableName = VAR.VarBeamCount.ToString();
            this.lblBeamCountUnit.VariableName = VAR.VarBeamCount.ToString();
            this.lblCBeamSpacing.VariableName = VAR.VarBeamSpacing.ToString();
            this.lblBeamSpacing.VariableName = VAR.VarBeamSpacing.ToString();
            this.lblBeamSpacingUnit.VariableName = VAR.VarBeamSpacing.ToString();
            this.lblCDetectionField.VariableName = VAR.VarDetectionField.ToString();
            this.lblDetectionField.VariableName = VAR.VarDetectionField.ToString();
            this.lblDetectionFieldUnit.VariableName = VAR.VarDetectionField.ToString();

            // Section headers are bound to label entries of VAR, while the rows under them use Var
            // entries.
            this.lblMenuDeviceVersion.VariableName = VAR.LabelDeviceRevision.ToString();
            this.lblCHardwareVersion.VariableName = VAR.VarHardwareRevision.ToString();
            this.lblHardwareVersion.VariableName = VAR.VarHardwareRevision.ToString();
            this.lblCFirmwareVersion.VariableName = VAR.VarFirmwareRevision.ToString();
            this.lblFirmwareVersion.VariableName = VAR.VarFirmwareRevision.ToString();

            this.lblMenuIOLinkParameter.VariableName = VAR.LabelIOLinkCommunicationParameter.ToString();
            this.lblCIOLinkProtocolVersion.VariableName = VAR.VarIOLinkProtocolVersion.ToString();
            this.lblIOLinkProtocolVersion.VariableName = VAR.VarIOLinkProtocolVersion.ToString();

            // The member names VarIOLinkMinCylceTime and VarIOLinkMasterCylceTime are spelled this
            // way in VAR and must be kept as they are.
            this.lblCIOLinkCycleTime.VariableName = VAR.VarIOLinkMinCylceTime.ToString();
            this.lblIOLinkCycleTime.VariableName = VAR.VarIOLinkMinCylceTime.ToString();
            this.lblMinCycleTimeUnit.VariableName = VAR.VarIOLinkMinCylceTime.ToString();

            this.lblCMasterCycleTime.VariableName = VAR.VarIOLinkMasterCylceTime.ToString();
            this.lblMasterCycleTime.VariableName = VAR.VarIOLinkMasterCylceTime.ToString();
            this.lblMasterCycleTimeUnit.VariableName = VAR.VarIOLinkMasterCylceTime.ToString();

            this.lblCIOLinkDataInput.VariableName = VAR.VarIOLinkDataInput.ToString();
            this.lblIOLinkDataInput.VariableName = VAR.VarIOLinkDataInput.ToString();
            this.lblProcessDataInputUnit.VariableName = VAR.VarIOLinkDataInput.ToString();

            this.lblCIOLinkDataOutput.VariableName = VAR.VarIOLinkDataOutput.ToString();
            this.lblIOLinkDataOutput.VariableName = VAR.VarIOLinkDataOutput.ToString();
            this.lblProcessDataOutputUnit.VariableName = VAR.VarIOLinkDataOutput.ToString();

            // This row has a caption and a value but no unit label.
            this.lblCIOLinkSIOSupport.VariableName = VAR.VarIOLinkSIOSupport.ToString();
            this.lblIOLinkSIOSupport.VariableName = VAR.VarIOLinkSIOSupport.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only on an explicit Dispose call, and managed objects
            // such as the container are released only on that path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so the base control releases its own resources and child controls
            // whether disposing is true or false.
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblMenuTestFunction = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCFirmwareVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblFirmwareVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMenuDeviceVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCHardwareVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblHardwareVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.groupBox1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblCIOLinkProtocolVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblIOLinkProtocolVersion = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMenuIOLinkParameter = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCIOLinkCycleTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblIOLinkCycleTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCIOLinkDataInput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblIOLinkDataInput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCIOLinkDataOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblIOLinkDataOutput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCIOLinkSIOSupport = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblIOLinkSIOSupport = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.rdLocatorIndication0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
            this.rdLocatorIndication1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
            this.btFactorySetting = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.panelIOLink = new System.Windows.Forms.Panel();
            this.lblProcessDataOutputUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblProcessDataInputUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMasterCycleTimeUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMasterCycleTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCMasterCycleTime = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMinCycleTimeUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCFactorySettings = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCLocatorIndication = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCBeamCount = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblBeamSpacing = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMenuDeviceCharacteristic = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblDetectionField = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCBeamSpacing = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblBeamCount = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.pfBaseGroupBox1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblCDetectionField = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblBeamCountUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblBeamSpacingUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblDetectionFieldUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.panelIOLink.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(548, 36);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupBox2.FlatStyle = FlatStyle.System;
            this.groupBox2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.groupBox2.Location = new System.Drawing.Point(0, 248);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(549, 4);
            this.groupBox2.TabIndex = 81;
            this.groupBox2.TabStop = false;
            this.groupBox2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuTestFunction
            // 
            this.lblMenuTestFunction.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMenuTestFunction.Location = new System.Drawing.Point(8, 6);
            this.lblMenuTestFunction.Name = "lblMenuTestFunction";
            this.lblMenuTestFunction.Size = new System.Drawing.Size(252, 28);
            this.lblMenuTestFunction.TabIndex = 82;
            this.lblMenuTestFunction.Text = "#TestFunction#";
            this.lblMenuTestFunction.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCFirmwareVersion
            // 
            this.lblCFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblCFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCFirmwareVersion.Location = new System.Drawing.Point(0, 324);
            this.lblCFirmwareVersion.Name = "lblCFirmwareVersion";
            this.lblCFirmwareVersion.Size = new System.Drawing.Size(172, 20);
            this.lblCFirmwareVersion.TabIndex = 95;
            this.lblCFirmwareVersion.Text = "#Firmware#";
            this.lblCFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCFirmwareVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblFirmwareVersion.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblFirmwareVersion.Location = new System.Drawing.Point(188, 324);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(120, 20);
            this.lblFirmwareVersion.TabIndex = 94;
            this.lblFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFirmwareVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuDeviceVersion
            // 
            this.lblMenuDeviceVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuDeviceVersion.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMenuDeviceVersion.Location = new System.Drawing.Point(16, 260);
            this.lblMenuDeviceVersion.Name = "lblMenuDeviceVersion";
            this.lblMenuDeviceVersion.Size = new System.Drawing.Size(252, 28);
            this.lblMenuDeviceVersion.TabIndex = 93;
            this.lblMenuDeviceVersion.Text = "#DeviceVersion#";
            this.lblMenuDeviceVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCHardwareVersion
            // 
            this.lblCHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblCHardwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCHardwareVersion.Location = new System.Drawing.Point(0, 296);
            this.lblCHardwareVersion.Name = "lblCHardwareVersion";
            this.lblCHardwareVersion.Size = new System.Drawing.Size(172, 20);
            this.lblCHardwareVersion.TabIndex = 97;
            this.lblCHardwareVersion.Text = "#Hardware#";
            this.lblCHardwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCHardwareVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHardwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblHardwareVersion.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblHardwareVersion.Location = new System.Drawing.Point(188, 296);
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            this.lblHardwareVersion.Size = new System.Drawing.Size(120, 20);
            this.lblHardwareVersion.TabIndex = 96;
            this.lblHardwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHardwareVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.groupBox1.Location = new System.Drawing.Point(0, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(549, 4);
            this.groupBox1.TabIndex = 98;
            this.groupBox1.TabStop = false;
            this.groupBox1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCIOLinkProtocolVersion
            // 
            this.lblCIOLinkProtocolVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblCIOLinkProtocolVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCIOLinkProtocolVersion.Location = new System.Drawing.Point(0, 52);
            this.lblCIOLinkProtocolVersion.Name = "lblCIOLinkProtocolVersion";
            this.lblCIOLinkProtocolVersion.Size = new System.Drawing.Size(172, 20);
            this.lblCIOLinkProtocolVersion.TabIndex = 101;
            this.lblCIOLinkProtocolVersion.Text = "#ProtocolVersion#";
            this.lblCIOLinkProtocolVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCIOLinkProtocolVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblIOLinkProtocolVersion
            // 
            this.lblIOLinkProtocolVersion.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblIOLinkProtocolVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblIOLinkProtocolVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIOLinkProtocolVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblIOLinkProtocolVersion.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblIOLinkProtocolVersion.Location = new System.Drawing.Point(188, 52);
            this.lblIOLinkProtocolVersion.Name = "lblIOLinkProtocolVersion";
            this.lblIOLinkProtocolVersion.Size = new System.Drawing.Size(120, 20);
            this.lblIOLinkProtocolVersion.TabIndex = 100;
            this.lblIOLinkProtocolVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIOLinkProtocolVersion.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuIOLinkParameter
            // 
            this.lblMenuIOLinkParameter.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuIOLinkParameter.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMenuIOLinkParameter.Location = new System.Drawing.Point(16, 16);
            this.lblMenuIOLinkParameter.Name = "lblMenuIOLinkParameter";
            this.lblMenuIOLinkParameter.Size = new System.Drawing.Size(440, 28);
            this.lblMenuIOLinkParameter.TabIndex = 99;
            this.lblMenuIOLinkParameter.Text = "#MenuIOLinkParameter#";
            this.lblMenuIOLinkParameter.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCIOLinkCycleTime
            // 
            this.lblCIOLinkCycleTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCIOLinkCycleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCIOLinkCycleTime.Location = new System.Drawing.Point(0, 80);
            this.lblCIOLinkCycleTime.Name = "lblCIOLinkCycleTime";
            this.lblCIOLinkCycleTime.Size = new System.Drawing.Size(172, 20);
            this.lblCIOLinkCycleTime.TabIndex = 103;
            this.lblCIOLinkCycleTime.Text = "#CycleTime#";
            this.lblCIOLinkCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCIOLinkCycleTime.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblIOLinkCycleTime
            // 
            this.lblIOLinkCycleTime.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblIOLinkCycleTime.BackColor = System.Drawing.Color.Transparent;
            this.lblIOLinkCycleTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIOLinkCycleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblIOLinkCycleTime.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblIOLinkCycleTime.Location = new System.Drawing.Point(188, 80);
            this.lblIOLinkCycleTime.Name = "lblIOLinkCycleTime";
            this.lblIOLinkCycleTime.Size = new System.Drawing.Size(120, 20);
            this.lblIOLinkCycleTime.TabIndex = 102;
            this.lblIOLinkCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIOLinkCycleTime.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCIOLinkDataInput
            // 
            this.lblCIOLinkDataInput.BackColor = System.Drawing.Color.Transparent;
            this.lblCIOLinkDataInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCIOLinkDataInput.Location = new System.Drawing.Point(0, 136);
            this.lblCIOLinkDataInput.Name = "lblCIOLinkDataInput";
            this.lblCIOLinkDataInput.Size = new System.Drawing.Size(172, 20);
            this.lblCIOLinkDataInput.TabIndex = 105;
            this.lblCIOLinkDataInput.Text = "#DataInput#";
            this.lblCIOLinkDataInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCIOLinkDataInput.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblIOLinkDataInput
            // 
            this.lblIOLinkDataInput.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblIOLinkDataInput.BackColor = System.Drawing.Color.Transparent;
            this.lblIOLinkDataInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIOLinkDataInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblIOLinkDataInput.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblIOLinkDataInput.Location = new System.Drawing.Point(188, 136);
            this.lblIOLinkDataInput.Name = "lblIOLinkDataInput";
            this.lblIOLinkDataInput.Size = new System.Drawing.Size(120, 20);
            this.lblIOLinkDataInput.TabIndex = 104;
            this.lblIOLinkDataInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIOLinkDataInput.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCIOLinkDataOutput
            // 
            this.lblCIOLinkDataOutput.BackColor = System.Drawing.Color.Transparent;
            this.lblCIOLinkDataOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCIOLinkDataOutput.Location = new System.Drawing.Point(0, 164);
            this.lblCIOLinkDataOutput.Name = "lblCIOLinkDataOutput";
            this.lblCIOLinkDataOutput.Size = new System.Drawing.Size(172, 20);
            this.lblCIOLinkDataOutput.TabIndex = 107;
            this.lblCIOLinkDataOutput.Text = "#DataOutput#";
            this.lblCIOLinkDataOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCIOLinkDataOutput.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblIOLinkDataOutput
            // 
            this.lblIOLinkDataOutput.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblIOLinkDataOutput.BackColor = System.Drawing.Color.Transparent;
            this.lblIOLinkDataOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIOLinkDataOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblIOLinkDataOutput.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblIOLinkDataOutput.Location = new System.Drawing.Point(188, 164);
            this.lblIOLinkDataOutput.Name = "lblIOLinkDataOutput";
            this.lblIOLinkDataOutput.Size = new System.Drawing.Size(120, 20);
            this.lblIOLinkDataOutput.TabIndex = 106;
            this.lblIOLinkDataOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIOLinkDataOutput.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCIOLinkSIOSupport
            // 
            this.lblCIOLinkSIOSupport.BackColor = System.Drawing.Color.Transparent;
            this.lblCIOLinkSIOSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCIOLinkSIOSupport.Location = new System.Drawing.Point(0, 192);
            this.lblCIOLinkSIOSupport.Name = "lblCIOLinkSIOSupport";
            this.lblCIOLinkSIOSupport.Size = new System.Drawing.Size(172, 20);
            this.lblCIOLinkSIOSupport.TabIndex = 109;
            this.lblCIOLinkSIOSupport.Text = "#SIOSupport#";
            this.lblCIOLinkSIOSupport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCIOLinkSIOSupport.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblIOLinkSIOSupport
            // 
            this.lblIOLinkSIOSupport.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblIOLinkSIOSupport.BackColor = System.Drawing.Color.Transparent;
            this.lblIOLinkSIOSupport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIOLinkSIOSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblIOLinkSIOSupport.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblIOLinkSIOSupport.Location = new System.Drawing.Point(188, 192);
            this.lblIOLinkSIOSupport.Name = "lblIOLinkSIOSupport";
            this.lblIOLinkSIOSupport.Size = new System.Drawing.Size(120, 20);
            this.lblIOLinkSIOSupport.TabIndex = 108;
            this.lblIOLinkSIOSupport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIOLinkSIOSupport.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // rdLocatorIndication0
            // 
            this.rdLocatorIndication0.BackColor = System.Drawing.Color.Transparent;
            this.rdLocatorIndication0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdLocatorIndication0.Location = new System.Drawing.Point(4, 4);
            this.rdLocatorIndication0.Name = "rdLocatorIndication0";
            this.rdLocatorIndication0.Size = new System.Drawing.Size(120, 16);
            this.rdLocatorIndication0.TabIndex = 2;
            this.rdLocatorIndication0.Text = "#disabled#";
            this.rdLocatorIndication0.UseVisualStyleBackColor = false;
            this.rdLocatorIndication0.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // rdLocatorIndication1
            // 
            this.rdLocatorIndication1.BackColor = System.Drawing.Color.Transparent;
            this.rdLocatorIndication1.CheckValue = 1;
            this.rdLocatorIndication1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdLocatorIndication1.Location = new System.Drawing.Point(4, 24);
            this.rdLocatorIndication1.Name = "rdLocatorIndication1";
            this.rdLocatorIndication1.Size = new System.Drawing.Size(120, 16);
            this.rdLocatorIndication1.TabIndex = 0;
            this.rdLocatorIndication1.Text = "#enabled#";
            this.rdLocatorIndication1.UseVisualStyleBackColor = false;
            this.rdLocatorIndication1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // btFactorySetting
            // 
            this.btFactorySetting.BackColor = System.Drawing.Color.Transparent;
            this.btFactorySetting.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
            this.btFactorySetting.Location = new System.Drawing.Point(188, 40);
            this.btFactorySetting.Name = "btFactorySetting";
            this.btFactorySetting.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btFactorySetting.Size = new System.Drawing.Size(108, 24);
            this.btFactorySetting.TabIndex = 91;
            this.btFactorySetting.Text = "#Restore#";
            this.btFactorySetting.UseVisualStyleBackColor = false;
            this.btFactorySetting.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // panelIOLink
            // 
            this.panelIOLink.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.panelIOLink.Controls.Add(this.lblProcessDataOutputUnit);
            this.panelIOLink.Controls.Add(this.lblProcessDataInputUnit);
            this.panelIOLink.Controls.Add(this.lblMasterCycleTimeUnit);
            this.panelIOLink.Controls.Add(this.lblMasterCycleTime);
            this.panelIOLink.Controls.Add(this.lblCMasterCycleTime);
            this.panelIOLink.Controls.Add(this.lblMinCycleTimeUnit);
            this.panelIOLink.Controls.Add(this.lblCIOLinkProtocolVersion);
            this.panelIOLink.Controls.Add(this.lblIOLinkCycleTime);
            this.panelIOLink.Controls.Add(this.lblIOLinkDataOutput);
            this.panelIOLink.Controls.Add(this.lblCIOLinkDataOutput);
            this.panelIOLink.Controls.Add(this.lblCIOLinkSIOSupport);
            this.panelIOLink.Controls.Add(this.lblMenuIOLinkParameter);
            this.panelIOLink.Controls.Add(this.lblIOLinkSIOSupport);
            this.panelIOLink.Controls.Add(this.lblIOLinkDataInput);
            this.panelIOLink.Controls.Add(this.lblCIOLinkCycleTime);
            this.panelIOLink.Controls.Add(this.lblIOLinkProtocolVersion);
            this.panelIOLink.Controls.Add(this.groupBox1);
            this.panelIOLink.Controls.Add(this.lblCIOLinkDataInput);
            this.panelIOLink.Location = new System.Drawing.Point(0, 352);
            this.panelIOLink.Name = "panelIOLink";
            this.panelIOLink.Size = new System.Drawing.Size(547, 216);
            this.panelIOLink.TabIndex = 115;
            // 
            // lblProcessDataOutputUnit
            // 
            this.lblProcessDataOutputUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblProcessDataOutputUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblProcessDataOutputUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblProcessDataOutputUnit.Location = new System.Drawing.Point(312, 164);
            this.lblProcessDataOutputUnit.Name = "lblProcessDataOutputUnit";
            this.lblProcessDataOutputUnit.Size = new System.Drawing.Size(88, 20);
            this.lblProcessDataOutputUnit.TabIndex = 135;
            this.lblProcessDataOutputUnit.Text = "#Bits/Bytes#";
            this.lblProcessDataOutputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProcessDataOutputUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblProcessDataInputUnit
            // 
            this.lblProcessDataInputUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblProcessDataInputUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblProcessDataInputUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblProcessDataInputUnit.Location = new System.Drawing.Point(312, 136);
            this.lblProcessDataInputUnit.Name = "lblProcessDataInputUnit";
            this.lblProcessDataInputUnit.Size = new System.Drawing.Size(56, 20);
            this.lblProcessDataInputUnit.TabIndex = 134;
            this.lblProcessDataInputUnit.Text = "#Bit#";
            this.lblProcessDataInputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProcessDataInputUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMasterCycleTimeUnit
            // 
            this.lblMasterCycleTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblMasterCycleTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMasterCycleTimeUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblMasterCycleTimeUnit.Location = new System.Drawing.Point(312, 108);
            this.lblMasterCycleTimeUnit.Name = "lblMasterCycleTimeUnit";
            this.lblMasterCycleTimeUnit.Size = new System.Drawing.Size(56, 20);
            this.lblMasterCycleTimeUnit.TabIndex = 133;
            this.lblMasterCycleTimeUnit.Text = "#ms#";
            this.lblMasterCycleTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMasterCycleTimeUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMasterCycleTime
            // 
            this.lblMasterCycleTime.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblMasterCycleTime.BackColor = System.Drawing.Color.Transparent;
            this.lblMasterCycleTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMasterCycleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMasterCycleTime.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblMasterCycleTime.Location = new System.Drawing.Point(188, 108);
            this.lblMasterCycleTime.Name = "lblMasterCycleTime";
            this.lblMasterCycleTime.Size = new System.Drawing.Size(120, 20);
            this.lblMasterCycleTime.TabIndex = 131;
            this.lblMasterCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMasterCycleTime.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCMasterCycleTime
            // 
            this.lblCMasterCycleTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCMasterCycleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCMasterCycleTime.Location = new System.Drawing.Point(0, 108);
            this.lblCMasterCycleTime.Name = "lblCMasterCycleTime";
            this.lblCMasterCycleTime.Size = new System.Drawing.Size(172, 20);
            this.lblCMasterCycleTime.TabIndex = 132;
            this.lblCMasterCycleTime.Text = "#MasterCycleTime#";
            this.lblCMasterCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCMasterCycleTime.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMinCycleTimeUnit
            // 
            this.lblMinCycleTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblMinCycleTimeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMinCycleTimeUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblMinCycleTimeUnit.Location = new System.Drawing.Point(312, 80);
            this.lblMinCycleTimeUnit.Name = "lblMinCycleTimeUnit";
            this.lblMinCycleTimeUnit.Size = new System.Drawing.Size(56, 20);
            this.lblMinCycleTimeUnit.TabIndex = 130;
            this.lblMinCycleTimeUnit.Text = "#ms#";
            this.lblMinCycleTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMinCycleTimeUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCFactorySettings
            // 
            this.lblCFactorySettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCFactorySettings.Location = new System.Drawing.Point(0, 44);
            this.lblCFactorySettings.Name = "lblCFactorySettings";
            this.lblCFactorySettings.Size = new System.Drawing.Size(172, 20);
            this.lblCFactorySettings.TabIndex = 116;
            this.lblCFactorySettings.Text = "#FactorySettings#";
            this.lblCFactorySettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCFactorySettings.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdLocatorIndication0);
            this.panel1.Controls.Add(this.rdLocatorIndication1);
            this.panel1.Location = new System.Drawing.Point(184, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 40);
            this.panel1.TabIndex = 117;
            // 
            // lblCLocatorIndication
            // 
            this.lblCLocatorIndication.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCLocatorIndication.Location = new System.Drawing.Point(0, 72);
            this.lblCLocatorIndication.Name = "lblCLocatorIndication";
            this.lblCLocatorIndication.Size = new System.Drawing.Size(172, 20);
            this.lblCLocatorIndication.TabIndex = 118;
            this.lblCLocatorIndication.Text = "#LocatorIndication#";
            this.lblCLocatorIndication.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCLocatorIndication.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBeamCount
            // 
            this.lblCBeamCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCBeamCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCBeamCount.Location = new System.Drawing.Point(0, 160);
            this.lblCBeamCount.Name = "lblCBeamCount";
            this.lblCBeamCount.Size = new System.Drawing.Size(172, 20);
            this.lblCBeamCount.TabIndex = 122;
            this.lblCBeamCount.Text = "#BeamCount#";
            this.lblCBeamCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBeamCount.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblBeamSpacing
            // 
            this.lblBeamSpacing.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblBeamSpacing.BackColor = System.Drawing.Color.Transparent;
            this.lblBeamSpacing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBeamSpacing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblBeamSpacing.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblBeamSpacing.Location = new System.Drawing.Point(188, 188);
            this.lblBeamSpacing.Name = "lblBeamSpacing";
            this.lblBeamSpacing.Size = new System.Drawing.Size(120, 20);
            this.lblBeamSpacing.TabIndex = 123;
            this.lblBeamSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBeamSpacing.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuDeviceCharacteristic
            // 
            this.lblMenuDeviceCharacteristic.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuDeviceCharacteristic.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblMenuDeviceCharacteristic.Location = new System.Drawing.Point(16, 124);
            this.lblMenuDeviceCharacteristic.Name = "lblMenuDeviceCharacteristic";
            this.lblMenuDeviceCharacteristic.Size = new System.Drawing.Size(440, 28);
            this.lblMenuDeviceCharacteristic.TabIndex = 120;
            this.lblMenuDeviceCharacteristic.Text = "#MenuDeviceCharacteristic#";
            this.lblMenuDeviceCharacteristic.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblDetectionField
            // 
            this.lblDetectionField.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblDetectionField.BackColor = System.Drawing.Color.Transparent;
            this.lblDetectionField.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDetectionField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblDetectionField.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblDetectionField.Location = new System.Drawing.Point(188, 216);
            this.lblDetectionField.Name = "lblDetectionField";
            this.lblDetectionField.Size = new System.Drawing.Size(120, 20);
            this.lblDetectionField.TabIndex = 125;
            this.lblDetectionField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDetectionField.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBeamSpacing
            // 
            this.lblCBeamSpacing.BackColor = System.Drawing.Color.Transparent;
            this.lblCBeamSpacing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCBeamSpacing.Location = new System.Drawing.Point(0, 188);
            this.lblCBeamSpacing.Name = "lblCBeamSpacing";
            this.lblCBeamSpacing.Size = new System.Drawing.Size(172, 20);
            this.lblCBeamSpacing.TabIndex = 124;
            this.lblCBeamSpacing.Text = "#BeamSpacing#";
            this.lblCBeamSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBeamSpacing.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblBeamCount
            // 
            this.lblBeamCount.AccessType = (SDKTYPELIBLib.enumSDKAccessType)(0);
            this.lblBeamCount.BackColor = System.Drawing.Color.Transparent;
            this.lblBeamCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBeamCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblBeamCount.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblBeamCount.Location = new System.Drawing.Point(188, 160);
            this.lblBeamCount.Name = "lblBeamCount";
            this.lblBeamCount.Size = new System.Drawing.Size(120, 20);
            this.lblBeamCount.TabIndex = 121;
            this.lblBeamCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBeamCount.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // pfBaseGroupBox1
            // 
            this.pfBaseGroupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.pfBaseGroupBox1.FlatStyle = FlatStyle.System;
            this.pfBaseGroupBox1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.pfBaseGroupBox1.Location = new System.Drawing.Point(0, 112);
            this.pfBaseGroupBox1.Name = "pfBaseGroupBox1";
            this.pfBaseGroupBox1.Size = new System.Drawing.Size(549, 4);
            this.pfBaseGroupBox1.TabIndex = 119;
            this.pfBaseGroupBox1.TabStop = false;
            this.pfBaseGroupBox1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCDetectionField
            // 
            this.lblCDetectionField.BackColor = System.Drawing.Color.Transparent;
            this.lblCDetectionField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblCDetectionField.Location = new System.Drawing.Point(0, 216);
            this.lblCDetectionField.Name = "lblCDetectionField";
            this.lblCDetectionField.Size = new System.Drawing.Size(172, 20);
            this.lblCDetectionField.TabIndex = 126;
            this.lblCDetectionField.Text = "#DetectionField#";
            this.lblCDetectionField.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCDetectionField.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblBeamCountUnit
            // 
            this.lblBeamCountUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblBeamCountUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblBeamCountUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblBeamCountUnit.Location = new System.Drawing.Point(312, 164);
            this.lblBeamCountUnit.Name = "lblBeamCountUnit";
            this.lblBeamCountUnit.Size = new System.Drawing.Size(56, 20);
            this.lblBeamCountUnit.TabIndex = 127;
            this.lblBeamCountUnit.Text = "#Beams#";
            this.lblBeamCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBeamCountUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblBeamSpacingUnit
            // 
            this.lblBeamSpacingUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblBeamSpacingUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblBeamSpacingUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblBeamSpacingUnit.Location = new System.Drawing.Point(312, 188);
            this.lblBeamSpacingUnit.Name = "lblBeamSpacingUnit";
            this.lblBeamSpacingUnit.Size = new System.Drawing.Size(56, 20);
            this.lblBeamSpacingUnit.TabIndex = 128;
            this.lblBeamSpacingUnit.Text = "#mm#";
            this.lblBeamSpacingUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBeamSpacingUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblDetectionFieldUnit
            // 
            this.lblDetectionFieldUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblDetectionFieldUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblDetectionFieldUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblDetectionFieldUnit.Location = new System.Drawing.Point(312, 216);
            this.lblDetectionFieldUnit.Name = "lblDetectionFieldUnit";
            this.lblDetectionFieldUnit.Size = new System.Drawing.Size(56, 20);
            this.lblDetectionFieldUnit.TabIndex = 129;
            this.lblDetectionFieldUnit.Text = "#mm#";
            this.lblDetectionFieldUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetectionFieldUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlDisplayService
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.lblDetectionFieldUnit);
            this.Controls.Add(this.lblBeamSpacingUnit);
            this.Controls.Add(this.lblBeamCountUnit);
            this.Controls.Add(this.lblCBeamCount);
            this.Controls.Add(this.lblBeamSpacing);
            this.Controls.Add(this.lblMenuDeviceCharacteristic);
            this.Controls.Add(this.lblDetectionField);
            this.Controls.Add(this.lblCBeamSpacing);
            this.Controls.Add(this.lblBeamCount);
            this.Controls.Add(this.pfBaseGroupBox1);
            this.Controls.Add(this.lblCDetectionField);
            this.Controls.Add(this.lblCLocatorIndication);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCFactorySettings);
            this.Controls.Add(this.panelIOLink);
            this.Controls.Add(this.lblCHardwareVersion);
            this.Controls.Add(this.lblHardwareVersion);
            this.Controls.Add(this.lblCFirmwareVersion);
            this.Controls.Add(this.lblFirmwareVersion);
            this.Controls.Add(this.lblMenuDeviceVersion);
            this.Controls.Add(this.lblMenuTestFunction);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btFactorySetting);
            this.Name = "ctrlDisplayService";
            this.Size = new System.Drawing.Size(548, 568);
            this.Controls.SetChildIndex(this.btFactorySetting, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.lblMenuTestFunction, 0);
            this.Controls.SetChildIndex(this.lblMenuDeviceVersion, 0);
            this.Controls.SetChildIndex(this.lblFirmwareVersion, 0);
            this.Controls.SetChildIndex(this.lblCFirmwareVersion, 0);
            this.Controls.SetChildIndex(this.lblHardwareVersion, 0);
            this.Controls.SetChildIndex(this.lblCHardwareVersion, 0);
            this.Controls.SetChildIndex(this.panelIOLink, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.lblCFactorySettings, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.lblCLocatorIndication, 0);
            this.Controls.SetChildIndex(this.lblCDetectionField, 0);
            this.Controls.SetChildIndex(this.pfBaseGroupBox1, 0);
            this.Controls.SetChildIndex(this.lblBeamCount, 0);
            this.Controls.SetChildIndex(this.lblCBeamSpacing, 0);
            this.Controls.SetChildIndex(this.lblDetectionField, 0);
            this.Controls.SetChildIndex(this.lblMenuDeviceCharacteristic, 0);
            this.Controls.SetChildIndex(this.lblBeamSpacing, 0);
            this.Controls.SetChildIndex(this.lblCBeamCount, 0);
            this.Controls.SetChildIndex(this.lblBeamCountUnit, 0);
            this.Controls.SetChildIndex(this.lblBeamSpacingUnit, 0);
            this.Controls.SetChildIndex(this.lblDetectionFieldUnit, 0);
            this.panelIOLink.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
