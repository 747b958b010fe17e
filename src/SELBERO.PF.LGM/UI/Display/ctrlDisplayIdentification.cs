/*
 * Builds a scrollable WinForms panel that shows a device's identity. The vendor, name, family,
 * order number and serial number appear in read-only boxes. The vendor and device IDs appear in
 * decimal and hexadecimal columns. The tag and two user codes sit in boxes without ReadOnly set.
 * The constructor first calls InitializeComponent to create and lay out every control, then binds
 * each label and box to a variable by setting VariableName from the VAR enum. Dispose releases the
 * designer container before handing off to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.FdtGDE;
using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.LGM.UI.Display
{
    /// <summary>
    /// Keeps this control from being exposed to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplayIdentification : ctrlBaseDisplayControl
    {
        private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox groupSep1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCVendor;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtVendor;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtOrderNumber;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCOrderNumber;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtSerialNumber;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSerialNumber;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuIOLinkDeviceInfo;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtVendorID;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCVendorID;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtDeviceID;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceID;
        private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox groupBox1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuUserSpecificInfo;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtTag;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCTag;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtUserCode1;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUserCode1;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtUserCode2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCUserCode2;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCHexdecimal;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDecimal;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtDeviceIDHex;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtVendorIDHex;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtDeviceName;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceName;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCDeviceFamily;
        private SELBERO.BaseUI.GenericControl.BaseTextBox txtDeviceFamily;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuSensorInformation;
        
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The base class receives the overview menu variable name and false.
        /// </summary>
        public ctrlDisplayIdentification() : base(VAR.MenuOverview.ToString(), false)
		{
			
			// Must run first: every field assigned below is null until InitializeComponent creates
			// it.
			InitializeComponent();
            // A label and its text box usually share one variable name, so both are bound to the
            // same value.
            this.lblMenuSensorInformation.VariableName = VAR.LabelSensorInfo.ToString();
            this.lblCVendor.VariableName = VAR.VarDeviceManufacturer.ToString();
            this.txtVendor.VariableName = VAR.VarDeviceManufacturer.ToString();
            this.lblCDeviceName.VariableName = VAR.VarDeviceName.ToString();
            // The name label and its box bind to different variables: VarDeviceName for the label,
            // VarDeviceProductName for the box.
            this.txtDeviceName.VariableName = VAR.VarDeviceProductName.ToString();
            this.lblCDeviceFamily.VariableName = VAR.VarDeviceFamily.ToString();
            this.txtDeviceFamily.VariableName = VAR.VarDeviceFamily.ToString();
            this.lblCOrderNumber.VariableName = VAR.VarDevicePartNumber.ToString();
            this.txtOrderNumber.VariableName = VAR.VarDevicePartNumber.ToString();
            this.lblCSerialNumber.VariableName = VAR.VarDeviceSerial.ToString();
            this.txtSerialNumber.VariableName = VAR.VarDeviceSerial.ToString();
            this.lblMenuIOLinkDeviceInfo.VariableName = VAR.LabelIOLinkDeviceInfo.ToString();
            // The decimal and hexadecimal labels head the two ID columns at y 212.
            this.lblCDecimal.VariableName = VAR.LabelDecimal.ToString();
            this.lblCHexdecimal.VariableName = VAR.LabelHexaDecimal.ToString();
            this.lblCVendorID.VariableName = VAR.VarVendorId.ToString();
            this.txtVendorID.VariableName = VAR.VarVendorId.ToString();
            // The hex boxes bind to their own VarVendorIdHex and VarDeviceIdHex variables,
            // separate from the decimal ones.
            this.txtVendorIDHex.VariableName = VAR.VarVendorIdHex.ToString();
            this.lblCDeviceID.VariableName = VAR.VarDeviceId.ToString();
            this.txtDeviceID.VariableName = VAR.VarDeviceId.ToString();
            this.txtDeviceIDHex.VariableName = VAR.VarDeviceIdHex.ToString();
            this.lblMenuUserSpecificInfo.VariableName = VAR.LabelUserSpecificInfo.ToString();
            this.lblCTag.VariableName = VAR.VarTag.ToString();
            this.txtTag.VariableName = VAR.VarTag.ToString();
            this.lblCUserCode1.VariableName = VAR.VarUserCode1.ToString();
            this.txtUserCode1.VariableName = VAR.VarUserCode1.ToString();
            // User code input is limited to the characters in CVALIDINTCHARS and checked through
            // VarValidateVariable. Its length is capped at 10 here and at 5 for code 2, set in
            // InitializeComponent.
            this.txtUserCode1.ValidCharacters = DtmConsts.CVALIDINTCHARS;
            this.txtUserCode1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            this.lblCUserCode2.VariableName = VAR.VarUserCode2.ToString();
            this.txtUserCode2.VariableName = VAR.VarUserCode2.ToString();
            this.txtUserCode2.ValidCharacters = DtmConsts.CVALIDINTCHARS;
            this.txtUserCode2.ValidationVariableName = VAR.VarValidateVariable.ToString();

       
        }
        /// <summary>
        /// Disposes the container only when called with disposing true, then always runs the base
        /// Dispose.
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
			base.Dispose( disposing );
		}


		#region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Labels sit right-aligned at x 36 and boxes at x 180, in rows 24 pixels apart. The ID
        /// boxes are 116 wide, with the hex column at x 304. The two 4-pixel group boxes act as
        /// separators anchored left and right, so they stretch with the width. The final
        /// SetChildIndex calls reorder the z-order, and panelTop is set to index 0 last so it ends
        /// up in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMenuSensorInformation = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCVendor = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtVendor = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.txtDeviceName = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCDeviceName = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtDeviceFamily = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCDeviceFamily = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtOrderNumber = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCOrderNumber = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtSerialNumber = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCSerialNumber = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.groupSep1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblMenuIOLinkDeviceInfo = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtVendorID = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCVendorID = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtDeviceID = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCDeviceID = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.groupBox1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblMenuUserSpecificInfo = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtTag = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCTag = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtUserCode1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCUserCode1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtUserCode2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCUserCode2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCHexdecimal = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCDecimal = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtDeviceIDHex = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.txtVendorIDHex = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(520, 36);
            // 
            // lblMenuSensorInformation
            // 
            this.lblMenuSensorInformation.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMenuSensorInformation.Location = new System.Drawing.Point(8, 6);
            this.lblMenuSensorInformation.Name = "lblMenuSensorInformation";
            this.lblMenuSensorInformation.Size = new System.Drawing.Size(508, 28);
            this.lblMenuSensorInformation.TabIndex = 6;
            this.lblMenuSensorInformation.Text = "#MenuSensorInformation#";
            this.lblMenuSensorInformation.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCVendor
            // 
            this.lblCVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCVendor.Location = new System.Drawing.Point(36, 44);
            this.lblCVendor.Name = "lblCVendor";
            this.lblCVendor.Size = new System.Drawing.Size(136, 20);
            this.lblCVendor.TabIndex = 1;
            this.lblCVendor.Text = "#Vendor#";
            this.lblCVendor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCVendor.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtVendor
            // 
            this.txtVendor.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtVendor.Location = new System.Drawing.Point(180, 44);
            this.txtVendor.MaxLength = 32;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.ReadOnly = true;
            this.txtVendor.Size = new System.Drawing.Size(240, 20);
            this.txtVendor.TabIndex = 5;
            this.txtVendor.TabStop = false;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtDeviceName.Location = new System.Drawing.Point(180, 68);
            this.txtDeviceName.MaxLength = 32;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.ReadOnly = true;
            this.txtDeviceName.Size = new System.Drawing.Size(240, 20);
            this.txtDeviceName.TabIndex = 9;
            this.txtDeviceName.TabStop = false;
            // 
            // lblCDeviceName
            // 
            this.lblCDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDeviceName.Location = new System.Drawing.Point(36, 68);
            this.lblCDeviceName.Name = "lblCDeviceName";
            this.lblCDeviceName.Size = new System.Drawing.Size(136, 20);
            this.lblCDeviceName.TabIndex = 8;
            this.lblCDeviceName.Text = "#DeviceName#";
            this.lblCDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCDeviceName.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtDeviceFamily
            // 
            this.txtDeviceFamily.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtDeviceFamily.Location = new System.Drawing.Point(180, 92);
            this.txtDeviceFamily.MaxLength = 32;
            this.txtDeviceFamily.Name = "txtDeviceFamily";
            this.txtDeviceFamily.ReadOnly = true;
            this.txtDeviceFamily.Size = new System.Drawing.Size(240, 20);
            this.txtDeviceFamily.TabIndex = 11;
            this.txtDeviceFamily.TabStop = false;
            // 
            // lblCDeviceFamily
            // 
            this.lblCDeviceFamily.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDeviceFamily.Location = new System.Drawing.Point(36, 92);
            this.lblCDeviceFamily.Name = "lblCDeviceFamily";
            this.lblCDeviceFamily.Size = new System.Drawing.Size(136, 20);
            this.lblCDeviceFamily.TabIndex = 10;
            this.lblCDeviceFamily.Text = "#DeviceFamily#";
            this.lblCDeviceFamily.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCDeviceFamily.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtOrderNumber.Location = new System.Drawing.Point(180, 116);
            this.txtOrderNumber.MaxLength = 32;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(240, 20);
            this.txtOrderNumber.TabIndex = 13;
            this.txtOrderNumber.TabStop = false;
            // 
            // lblCOrderNumber
            // 
            this.lblCOrderNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCOrderNumber.Location = new System.Drawing.Point(36, 116);
            this.lblCOrderNumber.Name = "lblCOrderNumber";
            this.lblCOrderNumber.Size = new System.Drawing.Size(136, 20);
            this.lblCOrderNumber.TabIndex = 12;
            this.lblCOrderNumber.Text = "#OrderNumber#";
            this.lblCOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCOrderNumber.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtSerialNumber.Location = new System.Drawing.Point(180, 140);
            this.txtSerialNumber.MaxLength = 32;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(240, 20);
            this.txtSerialNumber.TabIndex = 15;
            this.txtSerialNumber.TabStop = false;
            // 
            // lblCSerialNumber
            // 
            this.lblCSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCSerialNumber.Location = new System.Drawing.Point(36, 140);
            this.lblCSerialNumber.Name = "lblCSerialNumber";
            this.lblCSerialNumber.Size = new System.Drawing.Size(136, 20);
            this.lblCSerialNumber.TabIndex = 14;
            this.lblCSerialNumber.Text = "#SerialNumber#";
            this.lblCSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCSerialNumber.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // groupSep1
            // 
            this.groupSep1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.groupSep1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupSep1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.groupSep1.Location = new System.Drawing.Point(8, 168);
            this.groupSep1.Name = "groupSep1";
            this.groupSep1.Size = new System.Drawing.Size(502, 4);
            this.groupSep1.TabIndex = 16;
            this.groupSep1.TabStop = false;
            this.groupSep1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuIOLinkDeviceInfo
            // 
            this.lblMenuIOLinkDeviceInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMenuIOLinkDeviceInfo.Location = new System.Drawing.Point(12, 180);
            this.lblMenuIOLinkDeviceInfo.Name = "lblMenuIOLinkDeviceInfo";
            this.lblMenuIOLinkDeviceInfo.Size = new System.Drawing.Size(508, 28);
            this.lblMenuIOLinkDeviceInfo.TabIndex = 17;
            this.lblMenuIOLinkDeviceInfo.Text = "#MenuIOLinkDeviceInfo#";
            this.lblMenuIOLinkDeviceInfo.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtVendorID
            // 
            this.txtVendorID.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtVendorID.BackColor = System.Drawing.SystemColors.Window;
            this.txtVendorID.Location = new System.Drawing.Point(180, 240);
            this.txtVendorID.MaxLength = 32;
            this.txtVendorID.Name = "txtVendorID";
            this.txtVendorID.Size = new System.Drawing.Size(116, 20);
            this.txtVendorID.TabIndex = 0;
            this.txtVendorID.TabStop = false;
            // 
            // lblCVendorID
            // 
            this.lblCVendorID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCVendorID.Location = new System.Drawing.Point(36, 240);
            this.lblCVendorID.Name = "lblCVendorID";
            this.lblCVendorID.Size = new System.Drawing.Size(136, 20);
            this.lblCVendorID.TabIndex = 20;
            this.lblCVendorID.Text = "#VendorId#";
            this.lblCVendorID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCVendorID.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtDeviceID.BackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceID.Location = new System.Drawing.Point(180, 264);
            this.txtDeviceID.MaxLength = 32;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(116, 20);
            this.txtDeviceID.TabIndex = 2;
            this.txtDeviceID.TabStop = false;
            // 
            // lblCDeviceID
            // 
            this.lblCDeviceID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDeviceID.Location = new System.Drawing.Point(36, 264);
            this.lblCDeviceID.Name = "lblCDeviceID";
            this.lblCDeviceID.Size = new System.Drawing.Size(136, 20);
            this.lblCDeviceID.TabIndex = 22;
            this.lblCDeviceID.Text = "#DeviceID#";
            this.lblCDeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCDeviceID.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.groupBox1.Location = new System.Drawing.Point(8, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(502, 4);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuUserSpecificInfo
            // 
            this.lblMenuUserSpecificInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMenuUserSpecificInfo.Location = new System.Drawing.Point(12, 312);
            this.lblMenuUserSpecificInfo.Name = "lblMenuUserSpecificInfo";
            this.lblMenuUserSpecificInfo.Size = new System.Drawing.Size(504, 28);
            this.lblMenuUserSpecificInfo.TabIndex = 27;
            this.lblMenuUserSpecificInfo.Text = "#MenuUserSpecificInfo#";
            this.lblMenuUserSpecificInfo.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtTag
            // 
            this.txtTag.BackColor = System.Drawing.SystemColors.Window;
            this.txtTag.Location = new System.Drawing.Point(180, 348);
            this.txtTag.MaxLength = 32;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(240, 20);
            this.txtTag.TabIndex = 0;
            this.txtTag.TabStop = false;
            // 
            // lblCTag
            // 
            this.lblCTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCTag.Location = new System.Drawing.Point(36, 348);
            this.lblCTag.Name = "lblCTag";
            this.lblCTag.Size = new System.Drawing.Size(136, 20);
            this.lblCTag.TabIndex = 28;
            this.lblCTag.Text = "#Tag#";
            this.lblCTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCTag.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtUserCode1
            // 
            this.txtUserCode1.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserCode1.Location = new System.Drawing.Point(180, 372);
            this.txtUserCode1.MaxLength = 10;
            this.txtUserCode1.Name = "txtUserCode1";
            this.txtUserCode1.Size = new System.Drawing.Size(240, 20);
            this.txtUserCode1.TabIndex = 1;
            this.txtUserCode1.TabStop = false;
            // 
            // lblCUserCode1
            // 
            this.lblCUserCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCUserCode1.Location = new System.Drawing.Point(36, 372);
            this.lblCUserCode1.Name = "lblCUserCode1";
            this.lblCUserCode1.Size = new System.Drawing.Size(136, 20);
            this.lblCUserCode1.TabIndex = 30;
            this.lblCUserCode1.Text = "#UserCode1#";
            this.lblCUserCode1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCUserCode1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtUserCode2
            // 
            this.txtUserCode2.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserCode2.Location = new System.Drawing.Point(180, 396);
            this.txtUserCode2.MaxLength = 5;
            this.txtUserCode2.Name = "txtUserCode2";
            this.txtUserCode2.Size = new System.Drawing.Size(240, 20);
            this.txtUserCode2.TabIndex = 2;
            this.txtUserCode2.TabStop = false;
            // 
            // lblCUserCode2
            // 
            this.lblCUserCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCUserCode2.Location = new System.Drawing.Point(36, 396);
            this.lblCUserCode2.Name = "lblCUserCode2";
            this.lblCUserCode2.Size = new System.Drawing.Size(136, 20);
            this.lblCUserCode2.TabIndex = 32;
            this.lblCUserCode2.Text = "#UserCode2#";
            this.lblCUserCode2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCUserCode2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCHexdecimal
            // 
            this.lblCHexdecimal.BackColor = System.Drawing.Color.Transparent;
            this.lblCHexdecimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCHexdecimal.Location = new System.Drawing.Point(304, 212);
            this.lblCHexdecimal.Name = "lblCHexdecimal";
            this.lblCHexdecimal.Size = new System.Drawing.Size(120, 20);
            this.lblCHexdecimal.TabIndex = 104;
            this.lblCHexdecimal.Text = "#Value#";
            this.lblCHexdecimal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCHexdecimal.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCDecimal
            // 
            this.lblCDecimal.BackColor = System.Drawing.Color.Transparent;
            this.lblCDecimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCDecimal.Location = new System.Drawing.Point(176, 212);
            this.lblCDecimal.Name = "lblCDecimal";
            this.lblCDecimal.Size = new System.Drawing.Size(120, 20);
            this.lblCDecimal.TabIndex = 102;
            this.lblCDecimal.Text = "#Value#";
            this.lblCDecimal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCDecimal.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtDeviceIDHex
            // 
            this.txtDeviceIDHex.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtDeviceIDHex.BackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceIDHex.Location = new System.Drawing.Point(304, 264);
            this.txtDeviceIDHex.MaxLength = 32;
            this.txtDeviceIDHex.Name = "txtDeviceIDHex";
            this.txtDeviceIDHex.Size = new System.Drawing.Size(116, 20);
            this.txtDeviceIDHex.TabIndex = 106;
            this.txtDeviceIDHex.TabStop = false;
            // 
            // txtVendorIDHex
            // 
            this.txtVendorIDHex.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.txtVendorIDHex.BackColor = System.Drawing.SystemColors.Window;
            this.txtVendorIDHex.Location = new System.Drawing.Point(304, 240);
            this.txtVendorIDHex.MaxLength = 32;
            this.txtVendorIDHex.Name = "txtVendorIDHex";
            this.txtVendorIDHex.Size = new System.Drawing.Size(116, 20);
            this.txtVendorIDHex.TabIndex = 1;
            this.txtVendorIDHex.TabStop = false;
            // 
            // ctrlDisplayIdentification
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.txtDeviceFamily);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.txtVendor);
            this.Controls.Add(this.groupSep1);
            this.Controls.Add(this.lblCSerialNumber);
            this.Controls.Add(this.lblCOrderNumber);
            this.Controls.Add(this.lblCDeviceFamily);
            this.Controls.Add(this.lblCDeviceName);
            this.Controls.Add(this.lblCVendor);
            this.Controls.Add(this.lblMenuSensorInformation);
            this.Controls.Add(this.lblCDeviceID);
            this.Controls.Add(this.lblCVendorID);
            this.Controls.Add(this.txtDeviceID);
            this.Controls.Add(this.lblCHexdecimal);
            this.Controls.Add(this.lblCDecimal);
            this.Controls.Add(this.lblMenuIOLinkDeviceInfo);
            this.Controls.Add(this.txtVendorID);
            this.Controls.Add(this.txtDeviceIDHex);
            this.Controls.Add(this.txtVendorIDHex);
            this.Controls.Add(this.lblMenuUserSpecificInfo);
            this.Controls.Add(this.txtTag);
            this.Controls.Add(this.lblCTag);
            this.Controls.Add(this.txtUserCode1);
            this.Controls.Add(this.lblCUserCode1);
            this.Controls.Add(this.lblCUserCode2);
            this.Controls.Add(this.txtUserCode2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlDisplayIdentification";
            this.Size = new System.Drawing.Size(519, 417);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.txtUserCode2, 0);
            this.Controls.SetChildIndex(this.lblCUserCode2, 0);
            this.Controls.SetChildIndex(this.lblCUserCode1, 0);
            this.Controls.SetChildIndex(this.txtUserCode1, 0);
            this.Controls.SetChildIndex(this.lblCTag, 0);
            this.Controls.SetChildIndex(this.txtTag, 0);
            this.Controls.SetChildIndex(this.lblMenuUserSpecificInfo, 0);
            this.Controls.SetChildIndex(this.txtVendorIDHex, 0);
            this.Controls.SetChildIndex(this.txtDeviceIDHex, 0);
            this.Controls.SetChildIndex(this.txtVendorID, 0);
            this.Controls.SetChildIndex(this.lblMenuIOLinkDeviceInfo, 0);
            this.Controls.SetChildIndex(this.lblCDecimal, 0);
            this.Controls.SetChildIndex(this.lblCHexdecimal, 0);
            this.Controls.SetChildIndex(this.txtDeviceID, 0);
            this.Controls.SetChildIndex(this.lblCVendorID, 0);
            this.Controls.SetChildIndex(this.lblCDeviceID, 0);
            this.Controls.SetChildIndex(this.lblMenuSensorInformation, 0);
            this.Controls.SetChildIndex(this.lblCVendor, 0);
            this.Controls.SetChildIndex(this.lblCDeviceName, 0);
            this.Controls.SetChildIndex(this.lblCDeviceFamily, 0);
            this.Controls.SetChildIndex(this.lblCOrderNumber, 0);
            this.Controls.SetChildIndex(this.lblCSerialNumber, 0);
            this.Controls.SetChildIndex(this.groupSep1, 0);
            this.Controls.SetChildIndex(this.txtVendor, 0);
            this.Controls.SetChildIndex(this.txtDeviceName, 0);
            this.Controls.SetChildIndex(this.txtDeviceFamily, 0);
            this.Controls.SetChildIndex(this.txtOrderNumber, 0);
            this.Controls.SetChildIndex(this.txtSerialNumber, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		

	}
}
