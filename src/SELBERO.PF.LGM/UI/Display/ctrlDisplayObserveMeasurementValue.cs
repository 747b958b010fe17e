/*
 * Shows a measurement value screen as a base display control whose labels and two light grids are
 * bound to named variables. The constructor first builds and lays out the child controls through
 * InitializeComponent. It then gives each bound control its VariableName, because the designer
 * leaves the grids' names empty and the controls only exist after that call. Dispose releases the
 * components container before the base class.
 */
using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.LGM.UI.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SELBERO.PF.LGM.UI.Display
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlDisplayObserveMeasurementValue : SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Passes the menu variable's name and false to the base display control.
		/// </summary>
		public ctrlDisplayObserveMeasurementValue()
			: base(VAR.MenuObserveMeasurementValue.ToString(), false)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Caption labels and value labels share one variable each. The three labels bound to
			// VarMeasurementValueDisplay differ only by LabelType, so lblMeasurementValueUnit
			// shows the unit beside the value.
			this.lblCMeasurement.VariableName = VAR.LabelMeasurement.ToString();
			this.lblCCurrentObject.VariableName = VAR.LabelCurrentObject.ToString();
			this.lblCCurrentMode.VariableName = VAR.VarMeasurementValueMode.ToString();
			this.lblCStatusInformation.VariableName = VAR.LabelStatusInformation.ToString();
			this.lblCMeasurementValue.VariableName = VAR.VarMeasurementValueDisplay.ToString();
			this.lblMeasurementValue.VariableName = VAR.VarMeasurementValueDisplay.ToString();
			this.lblMeasurementValueUnit.VariableName = VAR.VarMeasurementValueDisplay.ToString();
			this.lblCStabilityControl.VariableName = VAR.VarStabilityControl.ToString();
			this.lblStabilityControl.VariableName = VAR.VarStabilityControl.ToString();
			this.lblCSynchronizationStatus.VariableName = VAR.VarSynchronizationStatus.ToString();
			this.lblSynchronizationStatus.VariableName = VAR.VarSynchronizationStatus.ToString();
			// Both grids read VarDetectionReference. The designer tells them apart by
			// PositionLeft, true on the left, and by Value, 0 on the left and 1 on the right.
			this.ctrlLightGridLeft.VariableName = VAR.VarDetectionReference.ToString();
			this.ctrlLightGridRight.VariableName = VAR.VarDetectionReference.ToString();
			// Lifts both grids above all siblings, including ctrlMeasurementMode, whose 575x478
			// bounds from (8,8) cover the grids at x 32 and 538.
			this.ctrlLightGridLeft.BringToFront();
			this.ctrlLightGridRight.BringToFront();
		}

		#region Window Forms Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base control also frees its resources.
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblSynchronizationStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSynchronizationStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblStabilityControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCStabilityControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCMeasurement = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCCurrentObject = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCCurrentMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMeasurementValue = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCMeasurementValue = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblMeasurementValueUnit = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCStatusInformation = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlLightGridRight = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.ctrlLightGridLeft = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.ctrlMeasurementMode = new SELBERO.PF.LGM.UI.Controls.ctrlMeasurementMode();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(783, 36);
            // 
            // lblSynchronizationStatus
            // 
            this.lblSynchronizationStatus.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.lblSynchronizationStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSynchronizationStatus.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblSynchronizationStatus.Location = new System.Drawing.Point(602, 151);
            this.lblSynchronizationStatus.Name = "lblSynchronizationStatus";
            this.lblSynchronizationStatus.Size = new System.Drawing.Size(180, 20);
            this.lblSynchronizationStatus.TabIndex = 160;
            this.lblSynchronizationStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSynchronizationStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCSynchronizationStatus
            // 
            this.lblCSynchronizationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSynchronizationStatus.Location = new System.Drawing.Point(600, 131);
            this.lblCSynchronizationStatus.Name = "lblCSynchronizationStatus";
            this.lblCSynchronizationStatus.Size = new System.Drawing.Size(160, 20);
            this.lblCSynchronizationStatus.TabIndex = 159;
            this.lblCSynchronizationStatus.Text = "#SynchronizationStatus#";
            this.lblCSynchronizationStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCSynchronizationStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblStabilityControl
            // 
            this.lblStabilityControl.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.lblStabilityControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStabilityControl.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblStabilityControl.Location = new System.Drawing.Point(602, 96);
            this.lblStabilityControl.Name = "lblStabilityControl";
            this.lblStabilityControl.Size = new System.Drawing.Size(180, 20);
            this.lblStabilityControl.TabIndex = 158;
            this.lblStabilityControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStabilityControl.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCStabilityControl
            // 
            this.lblCStabilityControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCStabilityControl.Location = new System.Drawing.Point(600, 76);
            this.lblCStabilityControl.Name = "lblCStabilityControl";
            this.lblCStabilityControl.Size = new System.Drawing.Size(160, 20);
            this.lblCStabilityControl.TabIndex = 157;
            this.lblCStabilityControl.Text = "#StabilityControl#";
            this.lblCStabilityControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCStabilityControl.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCMeasurement
            // 
            this.lblCMeasurement.BackColor = System.Drawing.Color.White;
            this.lblCMeasurement.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMeasurement.Location = new System.Drawing.Point(114, 39);
            this.lblCMeasurement.Name = "lblCMeasurement";
            this.lblCMeasurement.Size = new System.Drawing.Size(169, 19);
            this.lblCMeasurement.TabIndex = 164;
            this.lblCMeasurement.Text = "#Measurement#";
            this.lblCMeasurement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCMeasurement.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCCurrentObject
            // 
            this.lblCCurrentObject.BackColor = System.Drawing.Color.White;
            this.lblCCurrentObject.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCurrentObject.Location = new System.Drawing.Point(346, 39);
            this.lblCCurrentObject.Name = "lblCCurrentObject";
            this.lblCCurrentObject.Size = new System.Drawing.Size(167, 19);
            this.lblCCurrentObject.TabIndex = 165;
            this.lblCCurrentObject.Text = "#CurrentObject#";
            this.lblCCurrentObject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCCurrentObject.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            this.lblCCurrentObject.Click += new System.EventHandler(this.lblCCurrentObject_Click);
            // 
            // lblCCurrentMode
            // 
            this.lblCCurrentMode.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.lblCCurrentMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCCurrentMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCurrentMode.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblCCurrentMode.Location = new System.Drawing.Point(90, 388);
            this.lblCCurrentMode.Name = "lblCCurrentMode";
            this.lblCCurrentMode.Size = new System.Drawing.Size(216, 20);
            this.lblCCurrentMode.TabIndex = 167;
            this.lblCCurrentMode.Text = "#CurrentMode#";
            this.lblCCurrentMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCCurrentMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMeasurementValue
            // 
            this.lblMeasurementValue.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.lblMeasurementValue.BackColor = System.Drawing.Color.White;
            this.lblMeasurementValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMeasurementValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementValue.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblMeasurementValue.Location = new System.Drawing.Point(318, 425);
            this.lblMeasurementValue.Name = "lblMeasurementValue";
            this.lblMeasurementValue.Size = new System.Drawing.Size(156, 26);
            this.lblMeasurementValue.TabIndex = 170;
            this.lblMeasurementValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeasurementValue.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCMeasurementValue
            // 
            this.lblCMeasurementValue.BackColor = System.Drawing.Color.White;
            this.lblCMeasurementValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMeasurementValue.Location = new System.Drawing.Point(89, 425);
            this.lblCMeasurementValue.Name = "lblCMeasurementValue";
            this.lblCMeasurementValue.Size = new System.Drawing.Size(223, 26);
            this.lblCMeasurementValue.TabIndex = 169;
            this.lblCMeasurementValue.Text = "#MeasurementValue#";
            this.lblCMeasurementValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMeasurementValue.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblMeasurementValueUnit
            // 
            this.lblMeasurementValueUnit.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.lblMeasurementValueUnit.BackColor = System.Drawing.Color.White;
            this.lblMeasurementValueUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementValueUnit.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblMeasurementValueUnit.Location = new System.Drawing.Point(480, 428);
            this.lblMeasurementValueUnit.Name = "lblMeasurementValueUnit";
            this.lblMeasurementValueUnit.Size = new System.Drawing.Size(52, 20);
            this.lblMeasurementValueUnit.TabIndex = 168;
            this.lblMeasurementValueUnit.Text = "#Unit#";
            this.lblMeasurementValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMeasurementValueUnit.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCStatusInformation
            // 
            this.lblCStatusInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCStatusInformation.Location = new System.Drawing.Point(599, 39);
            this.lblCStatusInformation.Name = "lblCStatusInformation";
            this.lblCStatusInformation.Size = new System.Drawing.Size(184, 20);
            this.lblCStatusInformation.TabIndex = 171;
            this.lblCStatusInformation.Text = "#StabilityControl#";
            this.lblCStatusInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCStatusInformation.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlLightGridRight
            // 
            this.ctrlLightGridRight.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKwriteonly;
            this.ctrlLightGridRight.AutoWrite = true;
            this.ctrlLightGridRight.BackColor = System.Drawing.Color.White;
            this.ctrlLightGridRight.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLightGridRight.Location = new System.Drawing.Point(538, 54);
            this.ctrlLightGridRight.Name = "ctrlLightGridRight";
            this.ctrlLightGridRight.PositionLeft = false;
            this.ctrlLightGridRight.Scope = "GLOBAL";
            this.ctrlLightGridRight.ShowStatus = false;
            this.ctrlLightGridRight.Size = new System.Drawing.Size(24, 420);
            this.ctrlLightGridRight.TabIndex = 162;
            this.ctrlLightGridRight.UseValidity = true;
            this.ctrlLightGridRight.Value = 1;
            this.ctrlLightGridRight.VariableName = "";
            // 
            // ctrlLightGridLeft
            // 
            this.ctrlLightGridLeft.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKwriteonly;
            this.ctrlLightGridLeft.AutoWrite = true;
            this.ctrlLightGridLeft.BackColor = System.Drawing.Color.White;
            this.ctrlLightGridLeft.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLightGridLeft.Location = new System.Drawing.Point(32, 54);
            this.ctrlLightGridLeft.Name = "ctrlLightGridLeft";
            this.ctrlLightGridLeft.PositionLeft = true;
            this.ctrlLightGridLeft.Scope = "GLOBAL";
            this.ctrlLightGridLeft.ShowStatus = false;
            this.ctrlLightGridLeft.Size = new System.Drawing.Size(24, 420);
            this.ctrlLightGridLeft.TabIndex = 161;
            this.ctrlLightGridLeft.UseValidity = true;
            this.ctrlLightGridLeft.Value = 0;
            this.ctrlLightGridLeft.VariableName = "";
            // 
            // ctrlMeasurementMode
            // 
            this.ctrlMeasurementMode.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.ctrlMeasurementMode.AutoWrite = true;
            this.ctrlMeasurementMode.BackColor = System.Drawing.Color.White;
            this.ctrlMeasurementMode.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlMeasurementMode.Location = new System.Drawing.Point(8, 8);
            this.ctrlMeasurementMode.Name = "ctrlMeasurementMode";
            this.ctrlMeasurementMode.Scope = "GLOBAL";
            this.ctrlMeasurementMode.ShowStatus = false;
            this.ctrlMeasurementMode.Size = new System.Drawing.Size(575, 478);
            this.ctrlMeasurementMode.TabIndex = 86;
            this.ctrlMeasurementMode.UseValidity = true;
            // 
            // ctrlDisplayObserveMeasurementValue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lblCStatusInformation);
            this.Controls.Add(this.lblMeasurementValue);
            this.Controls.Add(this.lblCMeasurementValue);
            this.Controls.Add(this.lblMeasurementValueUnit);
            this.Controls.Add(this.lblCCurrentMode);
            this.Controls.Add(this.lblCCurrentObject);
            this.Controls.Add(this.lblCMeasurement);
            this.Controls.Add(this.ctrlLightGridRight);
            this.Controls.Add(this.ctrlLightGridLeft);
            this.Controls.Add(this.lblSynchronizationStatus);
            this.Controls.Add(this.lblCSynchronizationStatus);
            this.Controls.Add(this.lblStabilityControl);
            this.Controls.Add(this.lblCStabilityControl);
            this.Controls.Add(this.ctrlMeasurementMode);
            this.Name = "ctrlDisplayObserveMeasurementValue";
            this.Size = new System.Drawing.Size(765, 468);
            this.Controls.SetChildIndex(this.ctrlMeasurementMode, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.lblCStabilityControl, 0);
            this.Controls.SetChildIndex(this.lblStabilityControl, 0);
            this.Controls.SetChildIndex(this.lblCSynchronizationStatus, 0);
            this.Controls.SetChildIndex(this.lblSynchronizationStatus, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridLeft, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridRight, 0);
            this.Controls.SetChildIndex(this.lblCMeasurement, 0);
            this.Controls.SetChildIndex(this.lblCCurrentObject, 0);
            this.Controls.SetChildIndex(this.lblCCurrentMode, 0);
            this.Controls.SetChildIndex(this.lblMeasurementValueUnit, 0);
            this.Controls.SetChildIndex(this.lblCMeasurementValue, 0);
            this.Controls.SetChildIndex(this.lblMeasurementValue, 0);
            this.Controls.SetChildIndex(this.lblCStatusInformation, 0);
            this.ResumeLayout(false);

		}

		private void lblCCurrentObject_Click(object sender, System.EventArgs e)
		{

		}

		private void lblCObjectIdentification_Click(object sender, System.EventArgs e)
		{

		}

		#endregion
        /// <summary>
        /// Created by InitializeComponent; they stay null until the constructor has called it.
        /// </summary>
        private SELBERO.PF.LGM.UI.Controls.ctrlMeasurementMode ctrlMeasurementMode;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblSynchronizationStatus;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSynchronizationStatus;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblStabilityControl;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCStabilityControl;
        private SELBERO.PF.LGM.UI.Controls.ctrlLightGrid ctrlLightGridLeft;
        private SELBERO.PF.LGM.UI.Controls.ctrlLightGrid ctrlLightGridRight;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCMeasurement;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCCurrentObject;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMeasurementValue;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCMeasurementValue;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblMeasurementValueUnit;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCStatusInformation;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCCurrentMode;
        #endregion
	}
}
