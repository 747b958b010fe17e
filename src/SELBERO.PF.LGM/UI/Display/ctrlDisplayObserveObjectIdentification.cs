/*
 * A Windows Forms display panel that arranges caption/value label pairs, two light-grid bars and a
 * measurement-object control, then binds each to a variable named from the LGM VAR enumeration.
 * The constructor hands a menu identifier to the base display control and builds the layout with
 * InitializeComponent. Only after that does it assign the VariableName strings, which replace the
 * empty names the designer sets on the grids. Dispose releases the components container before
 * calling the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.LGM.UI.Display
{
    #region DisplayObserveObjectIdentification

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplayObserveObjectIdentification : SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl
    {
        #region components

        /// <summary>
        /// Nothing in this class assigns this container, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region constructors

        public ctrlDisplayObserveObjectIdentification()
            : base(SELBERO.PF.LGM.Dtm.VAR.MenuObserveObjectIdentification.ToString(), false)
        {
            InitializeComponent();

            // The next line assigns the same label again, so this label ends up bound to
            // LabelObjectIdentification.
            lblCObjectIdentification.VariableName = SELBERO.PF.LGM.Dtm.VAR.LabelMeasurement.ToString();
            lblCObjectIdentification.VariableName = SELBERO.PF.LGM.Dtm.VAR.LabelObjectIdentification.ToString();
            lblCStatusInformation.VariableName = SELBERO.PF.LGM.Dtm.VAR.LabelStatusInformation.ToString();
            // The caption label and the value label share one variable name. Only the value label
            // is set to LabelType Value in InitializeComponent.
            lblCSwitchingSignal.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarSwitchingSignal.ToString();
            lblSwitchingSignal.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarSwitchingSignal.ToString();
            lblCStabilityControl.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarStabilityControl.ToString();
            lblStabilityControl.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarStabilityControl.ToString();
            lblCSynchronizationStatus.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarSynchronizationStatus.ToString();
            lblSynchronizationStatus.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarSynchronizationStatus.ToString();
            // Both grids read the same variable. InitializeComponent sets PositionLeft to true on
            // the left grid and false on the right, and gives them Value 0 and 1.
            ctrlLightGridLeft.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarDetectionReference.ToString();
            ctrlLightGridRight.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarDetectionReference.ToString();

            // The measurement object spans 575x478 from (8,8), which covers the grids at x=32 and
            // x=538. Raising the grids keeps them visible on top of it.
            ctrlLightGridLeft.BringToFront();
            ctrlLightGridRight.BringToFront();
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSynchronizationStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSynchronizationStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblSwitchingSignal = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCSwitchingSignal = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblStabilityControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCStabilityControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCObjectIdentification = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCStatusInformation = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlLightGridRight = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.ctrlLightGridLeft = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.ctrlMeasurementObject = new SELBERO.PF.LGM.UI.Controls.ctrlMeasurementObject();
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
            // lblSwitchingSignal
            // 
            this.lblSwitchingSignal.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.lblSwitchingSignal.BackColor = System.Drawing.Color.White;
            this.lblSwitchingSignal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSwitchingSignal.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblSwitchingSignal.Location = new System.Drawing.Point(318, 414);
            this.lblSwitchingSignal.Name = "lblSwitchingSignal";
            this.lblSwitchingSignal.Size = new System.Drawing.Size(101, 20);
            this.lblSwitchingSignal.TabIndex = 140;
            this.lblSwitchingSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSwitchingSignal.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCSwitchingSignal
            // 
            this.lblCSwitchingSignal.BackColor = System.Drawing.Color.White;
            this.lblCSwitchingSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCSwitchingSignal.Location = new System.Drawing.Point(123, 414);
            this.lblCSwitchingSignal.Name = "lblCSwitchingSignal";
            this.lblCSwitchingSignal.Size = new System.Drawing.Size(189, 20);
            this.lblCSwitchingSignal.TabIndex = 139;
            this.lblCSwitchingSignal.Text = "#SwitchingSignal#";
            this.lblCSwitchingSignal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCSwitchingSignal.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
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
            // lblCObjectIdentification
            // 
            this.lblCObjectIdentification.BackColor = System.Drawing.Color.White;
            this.lblCObjectIdentification.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCObjectIdentification.Location = new System.Drawing.Point(183, 40);
            this.lblCObjectIdentification.Name = "lblCObjectIdentification";
            this.lblCObjectIdentification.Size = new System.Drawing.Size(236, 19);
            this.lblCObjectIdentification.TabIndex = 164;
            this.lblCObjectIdentification.Text = "#ObjectIdentification#";
            this.lblCObjectIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCObjectIdentification.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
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
            // ctrlMeasurementObject
            // 
            this.ctrlMeasurementObject.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.ctrlMeasurementObject.AutoWrite = true;
            this.ctrlMeasurementObject.BackColor = System.Drawing.Color.White;
            this.ctrlMeasurementObject.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlMeasurementObject.Location = new System.Drawing.Point(8, 8);
            this.ctrlMeasurementObject.Name = "ctrlMeasurementObject";
            this.ctrlMeasurementObject.Scope = "GLOBAL";
            this.ctrlMeasurementObject.ShowStatus = false;
            this.ctrlMeasurementObject.Size = new System.Drawing.Size(575, 478);
            this.ctrlMeasurementObject.TabIndex = 86;
            this.ctrlMeasurementObject.UseValidity = true;
            // 
            // ctrlDisplayObserveObjectIdentification
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lblCObjectIdentification);
            this.Controls.Add(this.ctrlLightGridRight);
            this.Controls.Add(this.ctrlLightGridLeft);
            this.Controls.Add(this.lblSynchronizationStatus);
            this.Controls.Add(this.lblCSynchronizationStatus);
            this.Controls.Add(this.lblStabilityControl);
            this.Controls.Add(this.lblSwitchingSignal);
            this.Controls.Add(this.lblCSwitchingSignal);
            this.Controls.Add(this.ctrlMeasurementObject);
            this.Controls.Add(this.lblCStatusInformation);
            this.Controls.Add(this.lblCStabilityControl);
            this.Name = "ctrlDisplayObserveObjectIdentification";
            this.Size = new System.Drawing.Size(764, 469);
            this.Controls.SetChildIndex(this.lblCStabilityControl, 0);
            this.Controls.SetChildIndex(this.lblCStatusInformation, 0);
            this.Controls.SetChildIndex(this.ctrlMeasurementObject, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.lblCSwitchingSignal, 0);
            this.Controls.SetChildIndex(this.lblSwitchingSignal, 0);
            this.Controls.SetChildIndex(this.lblStabilityControl, 0);
            this.Controls.SetChildIndex(this.lblCSynchronizationStatus, 0);
            this.Controls.SetChildIndex(this.lblSynchronizationStatus, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridLeft, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridRight, 0);
            this.Controls.SetChildIndex(this.lblCObjectIdentification, 0);
            this.ResumeLayout(false);
        }
        #endregion

        #region Variables
        private SELBERO.PF.LGM.UI.Controls.ctrlMeasurementObject ctrlMeasurementObject;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblSynchronizationStatus;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSynchronizationStatus;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblStabilityControl;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCStabilityControl;
        private SELBERO.PF.LGM.UI.Controls.ctrlLightGrid ctrlLightGridLeft;
        private SELBERO.PF.LGM.UI.Controls.ctrlLightGrid ctrlLightGridRight;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCObjectIdentification;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCStatusInformation;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblSwitchingSignal;
        private SELBERO.BaseUI.GenericControl.BaseLabel lblCSwitchingSignal;
        #endregion
        #endregion
    }
    #endregion
}
