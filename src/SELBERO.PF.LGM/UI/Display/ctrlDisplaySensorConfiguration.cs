/*
 * Builds a settings screen whose labels, text boxes, combo boxes and radio buttons are linked to
 * named device variables through their VariableName properties. The constructor first runs the
 * designer layout and then assigns those names from the VAR enum. The beam-mode and
 * detection-reference radio pairs do not hold the value themselves. Their CheckedChanged handlers
 * copy 0 or 1 into a companion control, which the designer configures as write-only with AutoWrite
 * enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.LGM.UI.Display
{
	/// <summary>
	/// Zusammmenfassung für ctrlDisplaySensorConfiguration.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlDisplaySensorConfiguration : ctrlBaseDisplayControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Both group boxes are 4 pixels high and 500 wide, so they act as horizontal separator
		/// lines between the sections.
		/// </summary>
		private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox groupSep1;
		private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox groupBox1;
		private SELBERO.BaseUI.GenericControl.BaseRadioButton rdBeamMode1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBeamMode;
		private SELBERO.BaseUI.GenericControl.BaseRadioButton rdBeamMode0;
		/// <summary>
		/// Receives the 0/1 value chosen by the beam-mode radio buttons. Its VariableName is empty
		/// in the designer and is not set in the constructor.
		/// </summary>
		private SELBERO.PF.LGM.UI.Controls.ctrlBeamMode ctrlBeamMode;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCDetectionReference;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBeamResolution;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtSmallObjectSuppression;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCSmallObjectSuppression;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtSignalThreshold;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCSignalThreshold;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCSignalHysteresis;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbSignalHysteresis;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbStabilityControlThreshold;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCStabilityControlThreshold;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuSignalAcquisition;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuStabilityControlConfiguration;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbStabilityControlPolarity;
		private System.Windows.Forms.Panel panel1;
		private SELBERO.BaseUI.GenericControl.BaseRadioButton rdDetectionReference1;
		private SELBERO.BaseUI.GenericControl.BaseRadioButton rdDetectionReference0;
		private SELBERO.PF.LGM.UI.Controls.ctrlDetectionReference ctrlDetectionReference;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblUnitSignalThreshold;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCStabilityControlPolarity;

		/// <summary>
		/// The menu name comes from the VAR enum, so the screen and its variables share one naming
		/// scheme.
		/// </summary>
		public ctrlDisplaySensorConfiguration() : base(VAR.MenuMeasurementConfiguration.ToString(), false)
		{
			// Dieser Aufruf ist fuer den Windows.Forms-Designer erforderlich.
			InitializeComponent();

			// These assignments must follow InitializeComponent, because the fields are null until
			// it creates them. A caption label and its radio buttons all share one variable name.
			this.lblCBeamMode.VariableName = VAR.VarBeamMode.ToString();
			this.rdBeamMode0.VariableName = VAR.VarBeamMode.ToString();
			this.rdBeamMode1.VariableName = VAR.VarBeamMode.ToString();
			this.lblCDetectionReference.VariableName = VAR.VarDetectionReference.ToString();
			this.rdDetectionReference0.VariableName = VAR.VarDetectionReference.ToString();
			this.rdDetectionReference1.VariableName = VAR.VarDetectionReference.ToString();
			this.lblCSmallObjectSuppression.VariableName = VAR.VarSmallObjectSuppression.ToString();
			this.txtSmallObjectSuppression.VariableName = VAR.VarSmallObjectSuppression.ToString();
			// Both numeric text boxes limit typed characters to DtmConsts.CVALIDINTCHARS and use
			// VarValidateVariable for validation. The designer also caps their length at 3
			// characters.
			this.txtSmallObjectSuppression.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.txtSmallObjectSuppression.ValidationVariableName = VAR.VarValidateVariable.ToString();

			// The beam resolution caption uses a Label* name instead of a Var* name, as the
			// section headings do.
			this.lblCBeamResolution.VariableName = VAR.LabelBeamResolution.ToString();

			this.lblMenuSignalAcquisition.VariableName = VAR.LabelSignalAcquisition.ToString();
			this.lblCSignalThreshold.VariableName = VAR.VarSignalThreshold.ToString();
			this.lblUnitSignalThreshold.VariableName = VAR.VarSignalThresholdUnit.ToString();
			this.txtSignalThreshold.VariableName = VAR.VarSignalThreshold.ToString();
			this.txtSignalThreshold.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.txtSignalThreshold.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.lblCSignalHysteresis.VariableName = VAR.VarSignalHysteresis.ToString();
			this.cmbSignalHysteresis.VariableName = VAR.VarSignalHysteresis.ToString();
			this.lblCStabilityControlThreshold.VariableName = VAR.VarStabilityControlThreshold.ToString();
			this.cmbStabilityControlThreshold.VariableName = VAR.VarStabilityControlThreshold.ToString();
			this.lblMenuStabilityControlConfiguration.VariableName = VAR.LabelStabilityControlConfiguration.ToString();
			this.lblCStabilityControlPolarity.VariableName = VAR.VarStabilityControlPolarity.ToString();
			this.cmbStabilityControlPolarity.VariableName = VAR.VarStabilityControlPolarity.ToString();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose. The base class is
			// disposed in every case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupSep1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
			this.lblMenuSignalAcquisition = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.groupBox1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
			this.lblMenuStabilityControlConfiguration = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.lblCBeamResolution = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.rdBeamMode1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
			this.lblCBeamMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.rdBeamMode0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
			this.ctrlBeamMode = new SELBERO.PF.LGM.UI.Controls.ctrlBeamMode();
			this.lblCDetectionReference = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.ctrlDetectionReference = new SELBERO.PF.LGM.UI.Controls.ctrlDetectionReference();
			this.txtSmallObjectSuppression = new SELBERO.BaseUI.GenericControl.BaseTextBox();
			this.lblCSmallObjectSuppression = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.txtSignalThreshold = new SELBERO.BaseUI.GenericControl.BaseTextBox();
			this.lblCSignalThreshold = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.cmbSignalHysteresis = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.lblCSignalHysteresis = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.cmbStabilityControlThreshold = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.lblCStabilityControlThreshold = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.cmbStabilityControlPolarity = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			this.lblCStabilityControlPolarity = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rdDetectionReference1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
			this.rdDetectionReference0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
			this.lblUnitSignalThreshold = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Size = new System.Drawing.Size(520, 36);
			// 
			// groupSep1
			// 
			this.groupSep1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupSep1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupSep1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.groupSep1.Location = new System.Drawing.Point(8, 176);
			this.groupSep1.Name = "groupSep1";
			this.groupSep1.Size = new System.Drawing.Size(500, 4);
			this.groupSep1.TabIndex = 16;
			this.groupSep1.TabStop = false;
			this.groupSep1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// lblMenuSignalAcquisition
			// 
			this.lblMenuSignalAcquisition.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMenuSignalAcquisition.Location = new System.Drawing.Point(12, 188);
			this.lblMenuSignalAcquisition.Name = "lblMenuSignalAcquisition";
			this.lblMenuSignalAcquisition.Size = new System.Drawing.Size(508, 28);
			this.lblMenuSignalAcquisition.TabIndex = 17;
			this.lblMenuSignalAcquisition.Text = "#MenuSignalAcquisition#";
			this.lblMenuSignalAcquisition.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.groupBox1.Location = new System.Drawing.Point(8, 308);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(500, 4);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			this.groupBox1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// lblMenuStabilityControlConfiguration
			// 
			this.lblMenuStabilityControlConfiguration.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMenuStabilityControlConfiguration.Location = new System.Drawing.Point(12, 320);
			this.lblMenuStabilityControlConfiguration.Name = "lblMenuStabilityControlConfiguration";
			this.lblMenuStabilityControlConfiguration.Size = new System.Drawing.Size(504, 28);
			this.lblMenuStabilityControlConfiguration.TabIndex = 27;
			this.lblMenuStabilityControlConfiguration.Text = "#MenuStabilityControlConfiguration#";
			this.lblMenuStabilityControlConfiguration.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// lblCBeamResolution
			// 
			this.lblCBeamResolution.BackColor = System.Drawing.Color.Transparent;
			this.lblCBeamResolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCBeamResolution.Location = new System.Drawing.Point(300, 148);
			this.lblCBeamResolution.Name = "lblCBeamResolution";
			this.lblCBeamResolution.Size = new System.Drawing.Size(120, 20);
			this.lblCBeamResolution.TabIndex = 104;
			this.lblCBeamResolution.Text = "#BeamResolution#";
			this.lblCBeamResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCBeamResolution.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// rdBeamMode1
			// 
			this.rdBeamMode1.CheckValue = 1;
			this.rdBeamMode1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.rdBeamMode1.Location = new System.Drawing.Point(180, 68);
			this.rdBeamMode1.Name = "rdBeamMode1";
			this.rdBeamMode1.Size = new System.Drawing.Size(164, 20);
			this.rdBeamMode1.TabIndex = 109;
			this.rdBeamMode1.Text = "#BeamMode1#";
			this.rdBeamMode1.CheckedChanged += new System.EventHandler(this.rdBeamMode_CheckedChanged);
			// 
			// lblCBeamMode
			// 
			this.lblCBeamMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCBeamMode.Location = new System.Drawing.Point(0, 44);
			this.lblCBeamMode.Name = "lblCBeamMode";
			this.lblCBeamMode.Size = new System.Drawing.Size(172, 20);
			this.lblCBeamMode.TabIndex = 108;
			this.lblCBeamMode.Text = "#BeamMode#";
			this.lblCBeamMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCBeamMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// rdBeamMode0
			// 
			this.rdBeamMode0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.rdBeamMode0.Location = new System.Drawing.Point(180, 44);
			this.rdBeamMode0.Name = "rdBeamMode0";
			this.rdBeamMode0.Size = new System.Drawing.Size(164, 20);
			this.rdBeamMode0.TabIndex = 107;
			this.rdBeamMode0.Text = "#BeamMode0#";
			this.rdBeamMode0.CheckedChanged += new System.EventHandler(this.rdBeamMode_CheckedChanged);
			// 
			// ctrlBeamMode
			// 
			this.ctrlBeamMode.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKwriteonly;
			this.ctrlBeamMode.AutoWrite = true;
			this.ctrlBeamMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(219)), ((System.Byte)(227)));
			this.ctrlBeamMode.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
			this.ctrlBeamMode.Location = new System.Drawing.Point(352, 44);
			this.ctrlBeamMode.Name = "ctrlBeamMode";
			this.ctrlBeamMode.Scope = "GLOBAL";
			this.ctrlBeamMode.ShowStatus = false;
			this.ctrlBeamMode.Size = new System.Drawing.Size(56, 45);
			this.ctrlBeamMode.TabIndex = 110;
			this.ctrlBeamMode.UseValidity = true;
			this.ctrlBeamMode.Value = 0;
			this.ctrlBeamMode.VariableName = "";
			// 
			// lblCDetectionReference
			// 
			this.lblCDetectionReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCDetectionReference.Location = new System.Drawing.Point(0, 96);
			this.lblCDetectionReference.Name = "lblCDetectionReference";
			this.lblCDetectionReference.Size = new System.Drawing.Size(172, 20);
			this.lblCDetectionReference.TabIndex = 112;
			this.lblCDetectionReference.Text = "#DetectionReference#";
			this.lblCDetectionReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCDetectionReference.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// ctrlDetectionReference
			// 
			this.ctrlDetectionReference.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKwriteonly;
			this.ctrlDetectionReference.AutoWrite = true;
			this.ctrlDetectionReference.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(219)), ((System.Byte)(227)));
			this.ctrlDetectionReference.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
			this.ctrlDetectionReference.Location = new System.Drawing.Point(352, 96);
			this.ctrlDetectionReference.Name = "ctrlDetectionReference";
			this.ctrlDetectionReference.Scope = "GLOBAL";
			this.ctrlDetectionReference.ShowStatus = false;
			this.ctrlDetectionReference.Size = new System.Drawing.Size(56, 45);
			this.ctrlDetectionReference.TabIndex = 115;
			this.ctrlDetectionReference.UseValidity = true;
			this.ctrlDetectionReference.Value = 0;
			this.ctrlDetectionReference.VariableName = "";
			// 
			// txtSmallObjectSuppression
			// 
			this.txtSmallObjectSuppression.BackColor = System.Drawing.SystemColors.Window;
			this.txtSmallObjectSuppression.Location = new System.Drawing.Point(180, 148);
			this.txtSmallObjectSuppression.MaxLength = 3;
			this.txtSmallObjectSuppression.Name = "txtSmallObjectSuppression";
			this.txtSmallObjectSuppression.Size = new System.Drawing.Size(116, 20);
			this.txtSmallObjectSuppression.TabIndex = 0;
			this.txtSmallObjectSuppression.TabStop = false;
			this.txtSmallObjectSuppression.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCSmallObjectSuppression
			// 
			this.lblCSmallObjectSuppression.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCSmallObjectSuppression.Location = new System.Drawing.Point(0, 148);
			this.lblCSmallObjectSuppression.Name = "lblCSmallObjectSuppression";
			this.lblCSmallObjectSuppression.Size = new System.Drawing.Size(172, 20);
			this.lblCSmallObjectSuppression.TabIndex = 116;
			this.lblCSmallObjectSuppression.Text = "#SmallObjectSuppression#";
			this.lblCSmallObjectSuppression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCSmallObjectSuppression.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// txtSignalThreshold
			// 
			this.txtSignalThreshold.BackColor = System.Drawing.SystemColors.Window;
			this.txtSignalThreshold.Location = new System.Drawing.Point(180, 222);
			this.txtSignalThreshold.MaxLength = 3;
			this.txtSignalThreshold.Name = "txtSignalThreshold";
			this.txtSignalThreshold.Size = new System.Drawing.Size(116, 20);
			this.txtSignalThreshold.TabIndex = 1;
			this.txtSignalThreshold.TabStop = false;
			this.txtSignalThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCSignalThreshold
			// 
			this.lblCSignalThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCSignalThreshold.Location = new System.Drawing.Point(0, 222);
			this.lblCSignalThreshold.Name = "lblCSignalThreshold";
			this.lblCSignalThreshold.Size = new System.Drawing.Size(172, 20);
			this.lblCSignalThreshold.TabIndex = 118;
			this.lblCSignalThreshold.Text = "#SignalThreshold#";
			this.lblCSignalThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCSignalThreshold.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// cmbSignalHysteresis
			// 
			this.cmbSignalHysteresis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSignalHysteresis.Location = new System.Drawing.Point(180, 248);
			this.cmbSignalHysteresis.Name = "cmbSignalHysteresis";
			this.cmbSignalHysteresis.ReadOnlyBackColor = System.Drawing.Color.Empty;
			this.cmbSignalHysteresis.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.TextWithValue;
			this.cmbSignalHysteresis.Size = new System.Drawing.Size(136, 21);
			this.cmbSignalHysteresis.TabIndex = 2;
			// 
			// lblCSignalHysteresis
			// 
			this.lblCSignalHysteresis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCSignalHysteresis.Location = new System.Drawing.Point(0, 248);
			this.lblCSignalHysteresis.Name = "lblCSignalHysteresis";
			this.lblCSignalHysteresis.Size = new System.Drawing.Size(172, 20);
			this.lblCSignalHysteresis.TabIndex = 121;
			this.lblCSignalHysteresis.Text = "#SignalHysteresis#";
			this.lblCSignalHysteresis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCSignalHysteresis.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// cmbStabilityControlThreshold
			// 
			this.cmbStabilityControlThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStabilityControlThreshold.Location = new System.Drawing.Point(180, 276);
			this.cmbStabilityControlThreshold.Name = "cmbStabilityControlThreshold";
			this.cmbStabilityControlThreshold.ReadOnlyBackColor = System.Drawing.Color.Empty;
			this.cmbStabilityControlThreshold.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.TextWithValue;
			this.cmbStabilityControlThreshold.Size = new System.Drawing.Size(136, 21);
			this.cmbStabilityControlThreshold.TabIndex = 3;
			// 
			// lblCStabilityControlThreshold
			// 
			this.lblCStabilityControlThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCStabilityControlThreshold.Location = new System.Drawing.Point(0, 276);
			this.lblCStabilityControlThreshold.Name = "lblCStabilityControlThreshold";
			this.lblCStabilityControlThreshold.Size = new System.Drawing.Size(172, 20);
			this.lblCStabilityControlThreshold.TabIndex = 123;
			this.lblCStabilityControlThreshold.Text = "#StabilityControlThreshold#";
			this.lblCStabilityControlThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCStabilityControlThreshold.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// cmbStabilityControlPolarity
			// 
			this.cmbStabilityControlPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStabilityControlPolarity.Location = new System.Drawing.Point(180, 356);
			this.cmbStabilityControlPolarity.Name = "cmbStabilityControlPolarity";
			this.cmbStabilityControlPolarity.ReadOnlyBackColor = System.Drawing.Color.Empty;
			this.cmbStabilityControlPolarity.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.TextWithValue;
			this.cmbStabilityControlPolarity.Size = new System.Drawing.Size(136, 21);
			this.cmbStabilityControlPolarity.TabIndex = 4;
			// 
			// lblCStabilityControlPolarity
			// 
			this.lblCStabilityControlPolarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCStabilityControlPolarity.Location = new System.Drawing.Point(0, 356);
			this.lblCStabilityControlPolarity.Name = "lblCStabilityControlPolarity";
			this.lblCStabilityControlPolarity.Size = new System.Drawing.Size(172, 20);
			this.lblCStabilityControlPolarity.TabIndex = 125;
			this.lblCStabilityControlPolarity.Text = "#StabilityControlPolarity#";
			this.lblCStabilityControlPolarity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCStabilityControlPolarity.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rdDetectionReference1);
			this.panel1.Controls.Add(this.rdDetectionReference0);
			this.panel1.Location = new System.Drawing.Point(180, 96);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(164, 48);
			this.panel1.TabIndex = 126;
			// 
			// rdDetectionReference1
			// 
			this.rdDetectionReference1.CheckValue = 1;
			this.rdDetectionReference1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.rdDetectionReference1.Location = new System.Drawing.Point(0, 28);
			this.rdDetectionReference1.Name = "rdDetectionReference1";
			this.rdDetectionReference1.Size = new System.Drawing.Size(164, 20);
			this.rdDetectionReference1.TabIndex = 115;
			this.rdDetectionReference1.Text = "#DetectionReference1#";
			this.rdDetectionReference1.CheckedChanged += new System.EventHandler(this.rdDetectionReference_CheckedChanged);
			// 
			// rdDetectionReference0
			// 
			this.rdDetectionReference0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.rdDetectionReference0.Location = new System.Drawing.Point(0, 4);
			this.rdDetectionReference0.Name = "rdDetectionReference0";
			this.rdDetectionReference0.Size = new System.Drawing.Size(164, 20);
			this.rdDetectionReference0.TabIndex = 116;
			this.rdDetectionReference0.Text = "#DetectionReference0#";
			this.rdDetectionReference0.CheckedChanged += new System.EventHandler(this.rdDetectionReference_CheckedChanged);
			// 
			// lblUnitSignalThreshold
			// 
			this.lblUnitSignalThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnitSignalThreshold.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
			this.lblUnitSignalThreshold.Location = new System.Drawing.Point(300, 222);
			this.lblUnitSignalThreshold.Name = "lblUnitSignalThreshold";
			this.lblUnitSignalThreshold.Size = new System.Drawing.Size(220, 20);
			this.lblUnitSignalThreshold.TabIndex = 127;
			this.lblUnitSignalThreshold.Text = "#mm#";
			this.lblUnitSignalThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnitSignalThreshold.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
			// 
			// ctrlDisplaySensorConfiguration
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.lblUnitSignalThreshold);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.cmbStabilityControlPolarity);
			this.Controls.Add(this.lblCStabilityControlPolarity);
			this.Controls.Add(this.cmbStabilityControlThreshold);
			this.Controls.Add(this.lblCStabilityControlThreshold);
			this.Controls.Add(this.cmbSignalHysteresis);
			this.Controls.Add(this.lblCSignalHysteresis);
			this.Controls.Add(this.txtSignalThreshold);
			this.Controls.Add(this.lblCSignalThreshold);
			this.Controls.Add(this.txtSmallObjectSuppression);
			this.Controls.Add(this.lblCSmallObjectSuppression);
			this.Controls.Add(this.ctrlDetectionReference);
			this.Controls.Add(this.lblCDetectionReference);
			this.Controls.Add(this.ctrlBeamMode);
			this.Controls.Add(this.rdBeamMode1);
			this.Controls.Add(this.lblCBeamMode);
			this.Controls.Add(this.rdBeamMode0);
			this.Controls.Add(this.groupSep1);
			this.Controls.Add(this.lblCBeamResolution);
			this.Controls.Add(this.lblMenuSignalAcquisition);
			this.Controls.Add(this.lblMenuStabilityControlConfiguration);
			this.Controls.Add(this.groupBox1);
			this.Name = "ctrlDisplaySensorConfiguration";
			this.Size = new System.Drawing.Size(519, 359);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.lblMenuStabilityControlConfiguration, 0);
			this.Controls.SetChildIndex(this.lblMenuSignalAcquisition, 0);
			this.Controls.SetChildIndex(this.lblCBeamResolution, 0);
			this.Controls.SetChildIndex(this.groupSep1, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.rdBeamMode0, 0);
			this.Controls.SetChildIndex(this.lblCBeamMode, 0);
			this.Controls.SetChildIndex(this.rdBeamMode1, 0);
			this.Controls.SetChildIndex(this.ctrlBeamMode, 0);
			this.Controls.SetChildIndex(this.lblCDetectionReference, 0);
			this.Controls.SetChildIndex(this.ctrlDetectionReference, 0);
			this.Controls.SetChildIndex(this.lblCSmallObjectSuppression, 0);
			this.Controls.SetChildIndex(this.txtSmallObjectSuppression, 0);
			this.Controls.SetChildIndex(this.lblCSignalThreshold, 0);
			this.Controls.SetChildIndex(this.txtSignalThreshold, 0);
			this.Controls.SetChildIndex(this.lblCSignalHysteresis, 0);
			this.Controls.SetChildIndex(this.cmbSignalHysteresis, 0);
			this.Controls.SetChildIndex(this.lblCStabilityControlThreshold, 0);
			this.Controls.SetChildIndex(this.cmbStabilityControlThreshold, 0);
			this.Controls.SetChildIndex(this.lblCStabilityControlPolarity, 0);
			this.Controls.SetChildIndex(this.cmbStabilityControlPolarity, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.lblUnitSignalThreshold, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region events
		/// <summary>
		/// Both beam-mode buttons share this handler. It also runs for the button being unchecked,
		/// so one switch can call it twice. The value depends only on which button raised the
		/// event, never on its Checked state.
		/// </summary>
		private void rdBeamMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Any sender other than rdBeamMode0 yields 1, which matches rdBeamMode1.CheckValue =
			// 1.
			if(sender == this.rdBeamMode0)
			{
				ctrlBeamMode.Value = 0;
			}
			else
			{
				ctrlBeamMode.Value = 1;
			}
		}

		/// <summary>
		/// The detection-reference buttons sit inside panel1, so they form their own exclusive
		/// group, separate from the beam-mode pair.
		/// </summary>
		private void rdDetectionReference_CheckedChanged(object sender, System.EventArgs e)
		{
			// The same sender-based mapping applies here: rdDetectionReference0 gives 0, and
			// anything else gives 1.
			if(sender == this.rdDetectionReference0)
			{
				ctrlDetectionReference.Value = 0;
			}
			else
			{
				ctrlDetectionReference.Value = 1;
			}
		}
		#endregion
	}
}
