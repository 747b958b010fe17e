/*
 * Builds a diagnosis page on top of ctrlBaseDisplayControl. InitializeComponent creates and lays
 * out the child controls, with placeholder texts and empty variable names. The constructor then
 * binds each control to a VAR entry, so it must run after layout. Most entries are pairs: a
 * caption label and a value label or LED that share one variable name.
 */
#region Using directives

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.BaseUI.GenericControl;
using SDKTYPELIBLib;
using CWGenericBase;

using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.LGM.UI.Controls;
using SELBERO.BaseUI;

#endregion

namespace SELBERO.PF.LGM.UI.Display
{
	[ComVisible(false)]
	public class ctrlDisplayDiagnosis: ctrlBaseDisplayControl
	{
		
		public ctrlDisplayDiagnosis():base(VAR.MenuDiagnosis.ToString(), false)
		{
			// Every child field is null until this call, and the designer sets each VariableName
			// to an empty string, so the bindings below must come after it.
			InitializeComponent();

			lblCOperationHours.VariableName = VAR.VarOperationHours.ToString();			
			lblOperationHours.VariableName = VAR.VarOperationHours.ToString();
			lblCHours.VariableName = VAR.LabelHours.ToString();

			// Both temperature labels are created with Visible set to false, but they are still
			// bound here.
			lblCTemperatureIndicator.VariableName = VAR.VarTemperatureIndicator.ToString();			
			lblTemperatureIndicator.VariableName = VAR.VarTemperatureIndicator.ToString();

			lblCDeviceState.VariableName = VAR.LabelDeviceState.ToString();

			lblCEnergySave.VariableName = VAR.VarStateEnergySave.ToString();	
			ctrlLEDEnergySave.VariableName = VAR.VarStateEnergySave.ToString();	

			lblCTestMode.VariableName = VAR.VarStateTestMode.ToString();	
			ctrlLEDTestMode.VariableName = VAR.VarStateTestMode.ToString();	

			lblMenuProcessDataInput.VariableName = VAR.LabelProcessDataInput.ToString();
			lblMenuEventMonitor.VariableName = VAR.VarEventMonitor.ToString();
			// The designer creates btClear disabled, and binding it does not enable it in this
			// code.
			btClear.VariableName = VAR.ButtonEventMonitorClear.ToString();

			lblMenuLocalControlElement.VariableName = VAR.LabelStateLocalControl.ToString();
			lblCLocalControlElement.VariableName = VAR.VarLocalControl.ToString();	
			lblLocalControlElement.VariableName = VAR.VarLocalControl.ToString();

			// Each of these three controls, like the two buttons below, has AutoWrite true and
			// Scope "GLOBAL" set by the designer.
			ctrlProcessDataInput.VariableName=VAR.VarProcessData.ToString();
			lblCButtonMenu.VariableName=VAR.VarButtonMenu.ToString();
			ctrlMenuButton.VariableName=VAR.VarButtonMenu.ToString();
			lblCButtonOK.VariableName=VAR.VarButtonOk.ToString();
			ctrlOKButton.VariableName=VAR.VarButtonOk.ToString();

			// This copies the 773x499 size set by InitializeComponent. Because AutoScroll is true,
			// scroll bars appear once the control is shown smaller than that.
			AutoScrollMinSize=this.Size;	
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblCHours = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlLEDEnergySave = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
            this.lblCOperationHours = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblOperationHours = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblTemperatureIndicator = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCTemperatureIndicator = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCEnergySave = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCTestMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlLEDTestMode = new SELBERO.PF.BaseUi.UI.Controls.ctrlLED();
            this.groupSep1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblMenuProcessDataInput = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlProcessDataInput = new SELBERO.PF.LGM.UI.Controls.ctrlProcessDataInput();
            this.pfBaseGroupBox1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblMenuEventMonitor = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.btClear = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.pfBaseGroupBox2 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblMenuLocalControlElement = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblLocalControlElement = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCLocalControlElement = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCButtonMenu = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCButtonOK = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlMenuButton = new SELBERO.PF.LGM.UI.Controls.ctrlMenuButton();
            this.ctrlOKButton = new SELBERO.PF.LGM.UI.Controls.ctrlOKButton();
            this.lblCDeviceState = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlEvents1 = new SELBERO.PF.LGM.UI.Controls.ctrlEvents();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(773, 36);
            // 
            // lblCHours
            // 
            this.lblCHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCHours.Location = new System.Drawing.Point(304, 44);
            this.lblCHours.Name = "lblCHours";
            this.lblCHours.Size = new System.Drawing.Size(52, 20);
            this.lblCHours.TabIndex = 9;
            this.lblCHours.Text = "#Hours#";
            this.lblCHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCHours.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlLEDEnergySave
            // 
            this.ctrlLEDEnergySave.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.ctrlLEDEnergySave.BackColor = System.Drawing.Color.Transparent;
            this.ctrlLEDEnergySave.DrawBorder = true;
            this.ctrlLEDEnergySave.FixColor = 0;
            this.ctrlLEDEnergySave.GradientFill = true;
            this.ctrlLEDEnergySave.GrayTransparent = false;
            this.ctrlLEDEnergySave.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLEDEnergySave.Location = new System.Drawing.Point(492, 44);
            this.ctrlLEDEnergySave.Name = "ctrlLEDEnergySave";
            this.ctrlLEDEnergySave.Rectangular = false;
            this.ctrlLEDEnergySave.Size = new System.Drawing.Size(16, 20);
            this.ctrlLEDEnergySave.TabIndex = 90;
            this.ctrlLEDEnergySave.UseValidity = true;
            this.ctrlLEDEnergySave.Value = 0;
            this.ctrlLEDEnergySave.VariableName = "";
            // 
            // lblCOperationHours
            // 
            this.lblCOperationHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCOperationHours.Location = new System.Drawing.Point(0, 44);
            this.lblCOperationHours.Name = "lblCOperationHours";
            this.lblCOperationHours.Size = new System.Drawing.Size(172, 20);
            this.lblCOperationHours.TabIndex = 120;
            this.lblCOperationHours.Text = "#OperationHours#";
            this.lblCOperationHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCOperationHours.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblOperationHours
            // 
            this.lblOperationHours.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.lblOperationHours.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOperationHours.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblOperationHours.Location = new System.Drawing.Point(176, 44);
            this.lblOperationHours.Name = "lblOperationHours";
            this.lblOperationHours.Size = new System.Drawing.Size(124, 20);
            this.lblOperationHours.TabIndex = 121;
            this.lblOperationHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOperationHours.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblTemperatureIndicator
            // 
            this.lblTemperatureIndicator.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.lblTemperatureIndicator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTemperatureIndicator.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblTemperatureIndicator.Location = new System.Drawing.Point(176, 68);
            this.lblTemperatureIndicator.Name = "lblTemperatureIndicator";
            this.lblTemperatureIndicator.Size = new System.Drawing.Size(180, 20);
            this.lblTemperatureIndicator.TabIndex = 123;
            this.lblTemperatureIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTemperatureIndicator.Visible = false;
            this.lblTemperatureIndicator.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCTemperatureIndicator
            // 
            this.lblCTemperatureIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTemperatureIndicator.Location = new System.Drawing.Point(0, 68);
            this.lblCTemperatureIndicator.Name = "lblCTemperatureIndicator";
            this.lblCTemperatureIndicator.Size = new System.Drawing.Size(172, 20);
            this.lblCTemperatureIndicator.TabIndex = 122;
            this.lblCTemperatureIndicator.Text = "#lTemperatureIndicator#";
            this.lblCTemperatureIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCTemperatureIndicator.Visible = false;
            this.lblCTemperatureIndicator.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCEnergySave
            // 
            this.lblCEnergySave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCEnergySave.Location = new System.Drawing.Point(400, 42);
            this.lblCEnergySave.Name = "lblCEnergySave";
            this.lblCEnergySave.Size = new System.Drawing.Size(86, 20);
            this.lblCEnergySave.TabIndex = 124;
            this.lblCEnergySave.Text = "#EnergySave#";
            this.lblCEnergySave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEnergySave.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCTestMode
            // 
            this.lblCTestMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTestMode.Location = new System.Drawing.Point(524, 42);
            this.lblCTestMode.Name = "lblCTestMode";
            this.lblCTestMode.Size = new System.Drawing.Size(86, 20);
            this.lblCTestMode.TabIndex = 126;
            this.lblCTestMode.Text = "#TestMode#";
            this.lblCTestMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCTestMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlLEDTestMode
            // 
            this.ctrlLEDTestMode.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.ctrlLEDTestMode.BackColor = System.Drawing.Color.Transparent;
            this.ctrlLEDTestMode.DrawBorder = true;
            this.ctrlLEDTestMode.FixColor = 0;
            this.ctrlLEDTestMode.GradientFill = true;
            this.ctrlLEDTestMode.GrayTransparent = false;
            this.ctrlLEDTestMode.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLEDTestMode.Location = new System.Drawing.Point(616, 44);
            this.ctrlLEDTestMode.Name = "ctrlLEDTestMode";
            this.ctrlLEDTestMode.Rectangular = false;
            this.ctrlLEDTestMode.Size = new System.Drawing.Size(16, 20);
            this.ctrlLEDTestMode.TabIndex = 125;
            this.ctrlLEDTestMode.UseValidity = true;
            this.ctrlLEDTestMode.Value = 0;
            this.ctrlLEDTestMode.VariableName = "";
            // 
            // groupSep1
            // 
            this.groupSep1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSep1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupSep1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.groupSep1.Location = new System.Drawing.Point(4, 72);
            this.groupSep1.Name = "groupSep1";
            this.groupSep1.Size = new System.Drawing.Size(757, 4);
            this.groupSep1.TabIndex = 127;
            this.groupSep1.TabStop = false;
            this.groupSep1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuProcessDataInput
            // 
            this.lblMenuProcessDataInput.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuProcessDataInput.Location = new System.Drawing.Point(16, 80);
            this.lblMenuProcessDataInput.Name = "lblMenuProcessDataInput";
            this.lblMenuProcessDataInput.Size = new System.Drawing.Size(424, 28);
            this.lblMenuProcessDataInput.TabIndex = 128;
            this.lblMenuProcessDataInput.Text = "#MenuProcessDataInput#";
            this.lblMenuProcessDataInput.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlProcessDataInput
            // 
            this.ctrlProcessDataInput.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.ctrlProcessDataInput.AutoWrite = true;
            this.ctrlProcessDataInput.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlProcessDataInput.Location = new System.Drawing.Point(0, 84);
            this.ctrlProcessDataInput.Name = "ctrlProcessDataInput";
            this.ctrlProcessDataInput.Scope = "GLOBAL";
            this.ctrlProcessDataInput.ShowStatus = false;
            this.ctrlProcessDataInput.Size = new System.Drawing.Size(740, 144);
            this.ctrlProcessDataInput.TabIndex = 129;
            this.ctrlProcessDataInput.UseValidity = true;
            this.ctrlProcessDataInput.Value = 0;
            this.ctrlProcessDataInput.VariableName = "";
            // 
            // pfBaseGroupBox1
            // 
            this.pfBaseGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pfBaseGroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.pfBaseGroupBox1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.pfBaseGroupBox1.Location = new System.Drawing.Point(4, 232);
            this.pfBaseGroupBox1.Name = "pfBaseGroupBox1";
            this.pfBaseGroupBox1.Size = new System.Drawing.Size(757, 4);
            this.pfBaseGroupBox1.TabIndex = 130;
            this.pfBaseGroupBox1.TabStop = false;
            this.pfBaseGroupBox1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuEventMonitor
            // 
            this.lblMenuEventMonitor.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuEventMonitor.Location = new System.Drawing.Point(16, 240);
            this.lblMenuEventMonitor.Name = "lblMenuEventMonitor";
            this.lblMenuEventMonitor.Size = new System.Drawing.Size(508, 28);
            this.lblMenuEventMonitor.TabIndex = 131;
            this.lblMenuEventMonitor.Text = "#MenuEventMonitor#";
            this.lblMenuEventMonitor.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // btClear
            // 
            this.btClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClear.Enabled = false;
            this.btClear.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
            this.btClear.Location = new System.Drawing.Point(653, 244);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(100, 22);
            this.btClear.TabIndex = 132;
            this.btClear.Text = "#Clear#";
            this.btClear.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // pfBaseGroupBox2
            // 
            this.pfBaseGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pfBaseGroupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.pfBaseGroupBox2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.pfBaseGroupBox2.Location = new System.Drawing.Point(4, 375);
            this.pfBaseGroupBox2.Name = "pfBaseGroupBox2";
            this.pfBaseGroupBox2.Size = new System.Drawing.Size(757, 4);
            this.pfBaseGroupBox2.TabIndex = 134;
            this.pfBaseGroupBox2.TabStop = false;
            this.pfBaseGroupBox2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMenuLocalControlElement
            // 
            this.lblMenuLocalControlElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMenuLocalControlElement.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuLocalControlElement.Location = new System.Drawing.Point(16, 382);
            this.lblMenuLocalControlElement.Name = "lblMenuLocalControlElement";
            this.lblMenuLocalControlElement.Size = new System.Drawing.Size(508, 28);
            this.lblMenuLocalControlElement.TabIndex = 135;
            this.lblMenuLocalControlElement.Text = "#MenuLocalControlElement#";
            this.lblMenuLocalControlElement.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblLocalControlElement
            // 
            this.lblLocalControlElement.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.lblLocalControlElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLocalControlElement.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLocalControlElement.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblLocalControlElement.Location = new System.Drawing.Point(176, 466);
            this.lblLocalControlElement.Name = "lblLocalControlElement";
            this.lblLocalControlElement.Size = new System.Drawing.Size(164, 20);
            this.lblLocalControlElement.TabIndex = 137;
            this.lblLocalControlElement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLocalControlElement.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCLocalControlElement
            // 
            this.lblCLocalControlElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCLocalControlElement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCLocalControlElement.Location = new System.Drawing.Point(4, 466);
            this.lblCLocalControlElement.Name = "lblCLocalControlElement";
            this.lblCLocalControlElement.Size = new System.Drawing.Size(172, 20);
            this.lblCLocalControlElement.TabIndex = 136;
            this.lblCLocalControlElement.Text = "#LocalControlElement#";
            this.lblCLocalControlElement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCLocalControlElement.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCButtonMenu
            // 
            this.lblCButtonMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCButtonMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCButtonMenu.Location = new System.Drawing.Point(0, 426);
            this.lblCButtonMenu.Name = "lblCButtonMenu";
            this.lblCButtonMenu.Size = new System.Drawing.Size(172, 20);
            this.lblCButtonMenu.TabIndex = 138;
            this.lblCButtonMenu.Text = "#ButtonMenu#";
            this.lblCButtonMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCButtonMenu.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCButtonOK
            // 
            this.lblCButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCButtonOK.Location = new System.Drawing.Point(244, 426);
            this.lblCButtonOK.Name = "lblCButtonOK";
            this.lblCButtonOK.Size = new System.Drawing.Size(172, 20);
            this.lblCButtonOK.TabIndex = 139;
            this.lblCButtonOK.Text = "#ButtonOK#";
            this.lblCButtonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCButtonOK.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlMenuButton
            // 
            this.ctrlMenuButton.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.ctrlMenuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctrlMenuButton.AutoWrite = true;
            this.ctrlMenuButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.ctrlMenuButton.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlMenuButton.Location = new System.Drawing.Point(180, 414);
            this.ctrlMenuButton.Name = "ctrlMenuButton";
            this.ctrlMenuButton.Scope = "GLOBAL";
            this.ctrlMenuButton.ShowStatus = false;
            this.ctrlMenuButton.Size = new System.Drawing.Size(56, 45);
            this.ctrlMenuButton.TabIndex = 140;
            this.ctrlMenuButton.UseValidity = true;
            this.ctrlMenuButton.Value = 0;
            this.ctrlMenuButton.VariableName = "";
            // 
            // ctrlOKButton
            // 
            this.ctrlOKButton.AccessType = SDKTYPELIBLib.enumSDKAccessType.None;
            this.ctrlOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctrlOKButton.AutoWrite = true;
            this.ctrlOKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(219)))), ((int)(((byte)(227)))));
            this.ctrlOKButton.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlOKButton.Location = new System.Drawing.Point(424, 414);
            this.ctrlOKButton.Name = "ctrlOKButton";
            this.ctrlOKButton.Scope = "GLOBAL";
            this.ctrlOKButton.ShowStatus = false;
            this.ctrlOKButton.Size = new System.Drawing.Size(56, 45);
            this.ctrlOKButton.TabIndex = 141;
            this.ctrlOKButton.UseValidity = true;
            this.ctrlOKButton.Value = 0;
            this.ctrlOKButton.VariableName = "";
            // 
            // lblCDeviceState
            // 
            this.lblCDeviceState.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDeviceState.Location = new System.Drawing.Point(400, 0);
            this.lblCDeviceState.Name = "lblCDeviceState";
            this.lblCDeviceState.Size = new System.Drawing.Size(268, 36);
            this.lblCDeviceState.TabIndex = 142;
            this.lblCDeviceState.Text = "#DeviceState#";
            this.lblCDeviceState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCDeviceState.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlEvents1
            // 
            this.ctrlEvents1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ctrlEvents1.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlEvents1.Location = new System.Drawing.Point(16, 272);
            this.ctrlEvents1.Name = "ctrlEvents1";
            this.ctrlEvents1.Size = new System.Drawing.Size(745, 97);
            this.ctrlEvents1.TabIndex = 143;
            // 
            // ctrlDisplayDiagnosis
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.ctrlEvents1);
            this.Controls.Add(this.lblCDeviceState);
            this.Controls.Add(this.ctrlOKButton);
            this.Controls.Add(this.ctrlMenuButton);
            this.Controls.Add(this.lblCButtonOK);
            this.Controls.Add(this.lblCButtonMenu);
            this.Controls.Add(this.lblLocalControlElement);
            this.Controls.Add(this.lblCLocalControlElement);
            this.Controls.Add(this.pfBaseGroupBox2);
            this.Controls.Add(this.lblMenuLocalControlElement);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.pfBaseGroupBox1);
            this.Controls.Add(this.lblMenuEventMonitor);
            this.Controls.Add(this.groupSep1);
            this.Controls.Add(this.lblMenuProcessDataInput);
            this.Controls.Add(this.lblCTestMode);
            this.Controls.Add(this.ctrlLEDTestMode);
            this.Controls.Add(this.lblCEnergySave);
            this.Controls.Add(this.lblTemperatureIndicator);
            this.Controls.Add(this.lblCTemperatureIndicator);
            this.Controls.Add(this.lblOperationHours);
            this.Controls.Add(this.lblCOperationHours);
            this.Controls.Add(this.ctrlLEDEnergySave);
            this.Controls.Add(this.lblCHours);
            this.Controls.Add(this.ctrlProcessDataInput);
            this.Name = "ctrlDisplayDiagnosis";
            this.Size = new System.Drawing.Size(773, 499);
            this.Controls.SetChildIndex(this.ctrlProcessDataInput, 0);
            this.Controls.SetChildIndex(this.lblCHours, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.ctrlLEDEnergySave, 0);
            this.Controls.SetChildIndex(this.lblCOperationHours, 0);
            this.Controls.SetChildIndex(this.lblOperationHours, 0);
            this.Controls.SetChildIndex(this.lblCTemperatureIndicator, 0);
            this.Controls.SetChildIndex(this.lblTemperatureIndicator, 0);
            this.Controls.SetChildIndex(this.lblCEnergySave, 0);
            this.Controls.SetChildIndex(this.ctrlLEDTestMode, 0);
            this.Controls.SetChildIndex(this.lblCTestMode, 0);
            this.Controls.SetChildIndex(this.lblMenuProcessDataInput, 0);
            this.Controls.SetChildIndex(this.groupSep1, 0);
            this.Controls.SetChildIndex(this.lblMenuEventMonitor, 0);
            this.Controls.SetChildIndex(this.pfBaseGroupBox1, 0);
            this.Controls.SetChildIndex(this.btClear, 0);
            this.Controls.SetChildIndex(this.lblMenuLocalControlElement, 0);
            this.Controls.SetChildIndex(this.pfBaseGroupBox2, 0);
            this.Controls.SetChildIndex(this.lblCLocalControlElement, 0);
            this.Controls.SetChildIndex(this.lblLocalControlElement, 0);
            this.Controls.SetChildIndex(this.lblCButtonMenu, 0);
            this.Controls.SetChildIndex(this.lblCButtonOK, 0);
            this.Controls.SetChildIndex(this.ctrlMenuButton, 0);
            this.Controls.SetChildIndex(this.ctrlOKButton, 0);
            this.Controls.SetChildIndex(this.lblCDeviceState, 0);
            this.Controls.SetChildIndex(this.ctrlEvents1, 0);
            this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.Container components ;

        /// <summary>
        /// Fields without an access modifier are private by default in C#, the same as the ones
        /// marked private.
        /// </summary>
        BaseLabel lblCOperationHours;
        BaseLabel lblCHours;
        BaseLabel lblOperationHours;
        BaseLabel lblTemperatureIndicator;
        ctrlLED ctrlLEDEnergySave;
        BaseLabel lblCEnergySave;
        BaseLabel lblCTestMode;
        ctrlLED ctrlLEDTestMode;
        PFBaseGroupBox groupSep1;
        private BaseLabel lblMenuProcessDataInput;
        private PFBaseGroupBox pfBaseGroupBox1;
        private BaseLabel lblMenuEventMonitor;
        private BaseButton btClear;
        private PFBaseGroupBox pfBaseGroupBox2;
        private BaseLabel lblMenuLocalControlElement;
        private BaseLabel lblLocalControlElement;
        private BaseLabel lblCLocalControlElement;
        private BaseLabel lblCTemperatureIndicator;
        private BaseLabel lblCButtonMenu;
        private BaseLabel lblCButtonOK;
        ctrlMenuButton ctrlMenuButton;
        ctrlOKButton ctrlOKButton;
        private BaseLabel lblCDeviceState;
        /// <summary>
        /// Unlike the other data controls, this one gets no VariableName in the constructor.
        /// </summary>
        private ctrlEvents ctrlEvents1;
        ctrlProcessDataInput ctrlProcessDataInput;
	}
}
