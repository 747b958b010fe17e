/*
 * A settings panel that shows five event switches as pairs of radio buttons, plus a local-control
 * choice and a three-way output-type choice. InitializeComponent builds and places the controls.
 * The constructor then gives each label and radio button the VAR name of the setting it belongs
 * to. The local-control and output-type radio buttons do not write a value themselves: their
 * CheckedChanged handlers copy the selection into the companion controls ctrlLocalControl and
 * ctrlOutputType. The overtemperature row is created and named but starts hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SELBERO.PF.BaseUi;
using SELBERO.PF.BaseUi.UI.Display;
using SDKTYPELIBLib;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.LGM.UI;
using SELBERO.BaseUI;

namespace SELBERO.PF.LGM.UI.Display
{
   /// <summary>
   /// Keeps this control type out of COM exposure.
   /// </summary>
   [ComVisible(false)]
   public class ctrlDisplayMiscellaneousFunctions : ctrlBaseDisplayControl
   {
      private System.ComponentModel.Container components = null;
      private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox groupSep1;
      private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox groupBox1;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCDisabled;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventParameterChanged1;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventParameterChanged0;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCEventStabilityAlarm;
      private System.Windows.Forms.Panel panel2;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCEnabled;
      private System.Windows.Forms.Panel panel1;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventStabilityAlarm0;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventStabilityAlarm1;
      private System.Windows.Forms.Panel panel3;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventPowerSafeMode0;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventPowerSafeMode1;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCEventPowerSafeMode;
      private System.Windows.Forms.Panel panel4;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventTestMode0;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventTestMode1;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCEventTestMode;
      private System.Windows.Forms.Panel panel5;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventOvertemperature0;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdEventOvertemperature1;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCEventOvertemperature;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuUserInterfaceConfiguration;
      private System.Windows.Forms.Panel panel6;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdLocalControl1;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdLocalControl0;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblMenuOutputConfiguration;
      private System.Windows.Forms.Panel panel7;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdOutputType1;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdOutputType0;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCOutputType;
      private SELBERO.BaseUI.GenericControl.BaseRadioButton rdOutputType2;
      /// <summary>
      /// Companion controls are created with read access and AutoWrite on, and their VariableName
      /// starts empty; they receive their Value only from the radio-button handlers below.
      /// </summary>
      private SELBERO.PF.LGM.UI.Controls.ctrlLocalControl ctrlLocalControl;
      private SELBERO.PF.LGM.UI.Controls.ctrlOutputType ctrlOutputType;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCEventParameterChanged;
      private SELBERO.BaseUI.GenericControl.BaseLabel lblCLocalControl;


      /// <summary>
      /// Constructor
      /// </summary>
      public ctrlDisplayMiscellaneousFunctions() : base(VAR.MenuEventConfiguration.ToString(), false)
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // This must run after InitializeComponent, because the fields are null until it creates
         // them. The Disabled and Enabled captions use label names rather than setting names.
         lblCDisabled.VariableName                    = VAR.LabelDisabled.ToString();
         lblCEnabled.VariableName                     = VAR.LabelEnabled.ToString();
         lblCEventParameterChanged.VariableName       = VAR.VarEventParameterChanged.ToString();
         // Both buttons of a pair share one variable name, so they act on the same setting. The
         // button that carries CheckValue = 1 in InitializeComponent stands for 1, and its partner
         // keeps the default CheckValue.
         rdEventParameterChanged0.VariableName        = VAR.VarEventParameterChanged.ToString();
         rdEventParameterChanged1.VariableName        = VAR.VarEventParameterChanged.ToString();
         lblCEventStabilityAlarm.VariableName         = VAR.VarEventStabilityAlarm.ToString();
         rdEventStabilityAlarm0.VariableName          = VAR.VarEventStabilityAlarm.ToString();
         rdEventStabilityAlarm1.VariableName          = VAR.VarEventStabilityAlarm.ToString();
         lblCEventPowerSafeMode.VariableName          = VAR.VarEventPowerSafeMode.ToString();
         rdEventPowerSafeMode0.VariableName           = VAR.VarEventPowerSafeMode.ToString();
         rdEventPowerSafeMode1.VariableName           = VAR.VarEventPowerSafeMode.ToString();
         lblCEventTestMode.VariableName               = VAR.VarEventTestMode.ToString();
         rdEventTestMode0.VariableName                = VAR.VarEventTestMode.ToString();
         rdEventTestMode1.VariableName                = VAR.VarEventTestMode.ToString();
         // The overtemperature label and its panel5 are created with Visible = false, so this row
         // is named but not shown unless something makes it visible.
         lblCEventOvertemperature.VariableName        = VAR.VarEventOvertemperature.ToString();
         rdEventOvertemperature0.VariableName         = VAR.VarEventOvertemperature.ToString();
         rdEventOvertemperature1.VariableName         = VAR.VarEventOvertemperature.ToString();
         // Section headings get label names, while the captions and buttons under them get the
         // setting's name.
         lblMenuUserInterfaceConfiguration.VariableName = VAR.LabelUserInterfaceConfiguration.ToString();
         lblCLocalControl.VariableName                = VAR.VarLocalControl.ToString();
         rdLocalControl0.VariableName                 = VAR.VarLocalControl.ToString();
         rdLocalControl1.VariableName                 = VAR.VarLocalControl.ToString();
         lblMenuOutputConfiguration.VariableName      = VAR.LabelOutputConfiguration.ToString();
         lblCOutputType.VariableName                  = VAR.VarOutputType.ToString();
         // The three output-type buttons are told apart by CheckValue: the default for
         // rdOutputType0, 1 for rdOutputType1 and 2 for rdOutputType2.
         rdOutputType0.VariableName                   = VAR.VarOutputType.ToString();
         rdOutputType1.VariableName                   = VAR.VarOutputType.ToString();
         rdOutputType2.VariableName                   = VAR.VarOutputType.ToString();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Owned components are released only on an explicit dispose, not from a finalizer. The
         // base class is released in both cases.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.groupSep1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
         this.lblMenuUserInterfaceConfiguration = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.groupBox1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
         this.lblMenuOutputConfiguration = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.lblCDisabled = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.rdEventParameterChanged1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCEventParameterChanged = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.rdEventParameterChanged0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCEventStabilityAlarm = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.panel2 = new System.Windows.Forms.Panel();
         this.lblCEnabled = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.panel1 = new System.Windows.Forms.Panel();
         this.rdEventStabilityAlarm0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdEventStabilityAlarm1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.panel3 = new System.Windows.Forms.Panel();
         this.rdEventPowerSafeMode0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdEventPowerSafeMode1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCEventPowerSafeMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.panel4 = new System.Windows.Forms.Panel();
         this.rdEventTestMode0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdEventTestMode1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCEventTestMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.panel5 = new System.Windows.Forms.Panel();
         this.rdEventOvertemperature0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdEventOvertemperature1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCEventOvertemperature = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.panel6 = new System.Windows.Forms.Panel();
         this.rdLocalControl1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdLocalControl0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCLocalControl = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.panel7 = new System.Windows.Forms.Panel();
         this.rdOutputType2 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdOutputType1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.rdOutputType0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
         this.lblCOutputType = new SELBERO.BaseUI.GenericControl.BaseLabel();
         this.ctrlLocalControl = new SELBERO.PF.LGM.UI.Controls.ctrlLocalControl();
         this.ctrlOutputType = new SELBERO.PF.LGM.UI.Controls.ctrlOutputType();
         this.panel2.SuspendLayout();
         this.panel1.SuspendLayout();
         this.panel3.SuspendLayout();
         this.panel4.SuspendLayout();
         this.panel5.SuspendLayout();
         this.panel6.SuspendLayout();
         this.panel7.SuspendLayout();
         this.SuspendLayout();
         // 
         // panelTop
         //
         this.panelTop.Size = new System.Drawing.Size(396, 36);
         // 
         // groupSep1
         // 
         this.groupSep1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
         this.groupSep1.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.groupSep1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.groupSep1.Location = new System.Drawing.Point(0, 176);
         this.groupSep1.Name = "groupSep1";
         this.groupSep1.Size = new System.Drawing.Size(386, 4);
         this.groupSep1.TabIndex = 16;
         this.groupSep1.TabStop = false;
         this.groupSep1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // lblMenuUserInterfaceConfiguration
         // 
         this.lblMenuUserInterfaceConfiguration.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblMenuUserInterfaceConfiguration.Location = new System.Drawing.Point(12, 184);
         this.lblMenuUserInterfaceConfiguration.Name = "lblMenuUserInterfaceConfiguration";
         this.lblMenuUserInterfaceConfiguration.Size = new System.Drawing.Size(384, 28);
         this.lblMenuUserInterfaceConfiguration.TabIndex = 17;
         this.lblMenuUserInterfaceConfiguration.Text = "#MenuUserInterfaceConfiguration#";
         this.lblMenuUserInterfaceConfiguration.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // groupBox1
         // 
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
         this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.groupBox1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.groupBox1.Location = new System.Drawing.Point(0, 276);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(386, 4);
         this.groupBox1.TabIndex = 26;
         this.groupBox1.TabStop = false;
         this.groupBox1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // lblMenuOutputConfiguration
         // 
         this.lblMenuOutputConfiguration.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblMenuOutputConfiguration.Location = new System.Drawing.Point(12, 288);
         this.lblMenuOutputConfiguration.Name = "lblMenuOutputConfiguration";
         this.lblMenuOutputConfiguration.Size = new System.Drawing.Size(380, 28);
         this.lblMenuOutputConfiguration.TabIndex = 27;
         this.lblMenuOutputConfiguration.Text = "#MenuOutputConfiguration#";
         this.lblMenuOutputConfiguration.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // lblCDisabled
         // 
         this.lblCDisabled.BackColor = System.Drawing.Color.Transparent;
         this.lblCDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCDisabled.Location = new System.Drawing.Point(180, 40);
         this.lblCDisabled.Name = "lblCDisabled";
         this.lblCDisabled.Size = new System.Drawing.Size(68, 20);
         this.lblCDisabled.TabIndex = 104;
         this.lblCDisabled.Text = "#Disabled#";
         this.lblCDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lblCDisabled.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // rdEventParameterChanged1
         // 
         this.rdEventParameterChanged1.CheckValue = 1;
         this.rdEventParameterChanged1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventParameterChanged1.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventParameterChanged1.Location = new System.Drawing.Point(96, 4);
         this.rdEventParameterChanged1.Name = "rdEventParameterChanged1";
         this.rdEventParameterChanged1.Size = new System.Drawing.Size(16, 20);
         this.rdEventParameterChanged1.TabIndex = 109;
         // 
         // lblCEventParameterChanged
         // 
         this.lblCEventParameterChanged.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCEventParameterChanged.Location = new System.Drawing.Point(0, 64);
         this.lblCEventParameterChanged.Name = "lblCEventParameterChanged";
         this.lblCEventParameterChanged.ShowToBeWrittenState = true;
         this.lblCEventParameterChanged.Size = new System.Drawing.Size(172, 20);
         this.lblCEventParameterChanged.TabIndex = 108;
         this.lblCEventParameterChanged.Text = "#EventParameterChanged#";
         this.lblCEventParameterChanged.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCEventParameterChanged.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // rdEventParameterChanged0
         // 
         this.rdEventParameterChanged0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventParameterChanged0.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventParameterChanged0.Location = new System.Drawing.Point(28, 4);
         this.rdEventParameterChanged0.Name = "rdEventParameterChanged0";
         this.rdEventParameterChanged0.Size = new System.Drawing.Size(16, 20);
         this.rdEventParameterChanged0.TabIndex = 107;
         // 
         // lblCEventStabilityAlarm
         // 
         this.lblCEventStabilityAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCEventStabilityAlarm.Location = new System.Drawing.Point(0, 92);
         this.lblCEventStabilityAlarm.Name = "lblCEventStabilityAlarm";
         this.lblCEventStabilityAlarm.ShowToBeWrittenState = true;
         this.lblCEventStabilityAlarm.Size = new System.Drawing.Size(172, 20);
         this.lblCEventStabilityAlarm.TabIndex = 112;
         this.lblCEventStabilityAlarm.Text = "#EventStabilityAlarm#";
         this.lblCEventStabilityAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCEventStabilityAlarm.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // panel2
         // 
         this.panel2.Controls.Add(this.rdEventParameterChanged0);
         this.panel2.Controls.Add(this.rdEventParameterChanged1);
         this.panel2.Location = new System.Drawing.Point(180, 60);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(140, 24);
         this.panel2.TabIndex = 127;
         // 
         // lblCEnabled
         // 
         this.lblCEnabled.BackColor = System.Drawing.Color.Transparent;
         this.lblCEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCEnabled.Location = new System.Drawing.Point(252, 40);
         this.lblCEnabled.Name = "lblCEnabled";
         this.lblCEnabled.Size = new System.Drawing.Size(68, 20);
         this.lblCEnabled.TabIndex = 128;
         this.lblCEnabled.Text = "#Enabled#";
         this.lblCEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lblCEnabled.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.rdEventStabilityAlarm0);
         this.panel1.Controls.Add(this.rdEventStabilityAlarm1);
         this.panel1.Location = new System.Drawing.Point(180, 88);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(140, 24);
         this.panel1.TabIndex = 129;
         // 
         // rdEventStabilityAlarm0
         // 
         this.rdEventStabilityAlarm0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventStabilityAlarm0.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventStabilityAlarm0.Location = new System.Drawing.Point(28, 4);
         this.rdEventStabilityAlarm0.Name = "rdEventStabilityAlarm0";
         this.rdEventStabilityAlarm0.Size = new System.Drawing.Size(16, 20);
         this.rdEventStabilityAlarm0.TabIndex = 107;
         // 
         // rdEventStabilityAlarm1
         // 
         this.rdEventStabilityAlarm1.CheckValue = 1;
         this.rdEventStabilityAlarm1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventStabilityAlarm1.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventStabilityAlarm1.Location = new System.Drawing.Point(96, 4);
         this.rdEventStabilityAlarm1.Name = "rdEventStabilityAlarm1";
         this.rdEventStabilityAlarm1.Size = new System.Drawing.Size(16, 20);
         this.rdEventStabilityAlarm1.TabIndex = 109;
         // 
         // panel3
         // 
         this.panel3.Controls.Add(this.rdEventPowerSafeMode0);
         this.panel3.Controls.Add(this.rdEventPowerSafeMode1);
         this.panel3.Location = new System.Drawing.Point(180, 116);
         this.panel3.Name = "panel3";
         this.panel3.Size = new System.Drawing.Size(140, 24);
         this.panel3.TabIndex = 131;
         // 
         // rdEventPowerSafeMode0
         // 
         this.rdEventPowerSafeMode0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventPowerSafeMode0.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventPowerSafeMode0.Location = new System.Drawing.Point(28, 4);
         this.rdEventPowerSafeMode0.Name = "rdEventPowerSafeMode0";
         this.rdEventPowerSafeMode0.Size = new System.Drawing.Size(16, 20);
         this.rdEventPowerSafeMode0.TabIndex = 107;
         // 
         // rdEventPowerSafeMode1
         // 
         this.rdEventPowerSafeMode1.CheckValue = 1;
         this.rdEventPowerSafeMode1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventPowerSafeMode1.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventPowerSafeMode1.Location = new System.Drawing.Point(96, 4);
         this.rdEventPowerSafeMode1.Name = "rdEventPowerSafeMode1";
         this.rdEventPowerSafeMode1.Size = new System.Drawing.Size(16, 20);
         this.rdEventPowerSafeMode1.TabIndex = 109;
         // 
         // lblCEventPowerSafeMode
         // 
         this.lblCEventPowerSafeMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCEventPowerSafeMode.Location = new System.Drawing.Point(0, 120);
         this.lblCEventPowerSafeMode.Name = "lblCEventPowerSafeMode";
         this.lblCEventPowerSafeMode.ShowToBeWrittenState = true;
         this.lblCEventPowerSafeMode.Size = new System.Drawing.Size(172, 20);
         this.lblCEventPowerSafeMode.TabIndex = 130;
         this.lblCEventPowerSafeMode.Text = "#EventPowerSafeMode#";
         this.lblCEventPowerSafeMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCEventPowerSafeMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // panel4
         // 
         this.panel4.Controls.Add(this.rdEventTestMode0);
         this.panel4.Controls.Add(this.rdEventTestMode1);
         this.panel4.Location = new System.Drawing.Point(180, 144);
         this.panel4.Name = "panel4";
         this.panel4.Size = new System.Drawing.Size(140, 24);
         this.panel4.TabIndex = 133;
         // 
         // rdEventTestMode0
         // 
         this.rdEventTestMode0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventTestMode0.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventTestMode0.Location = new System.Drawing.Point(28, 4);
         this.rdEventTestMode0.Name = "rdEventTestMode0";
         this.rdEventTestMode0.Size = new System.Drawing.Size(16, 20);
         this.rdEventTestMode0.TabIndex = 107;
         // 
         // rdEventTestMode1
         // 
         this.rdEventTestMode1.CheckValue = 1;
         this.rdEventTestMode1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventTestMode1.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventTestMode1.Location = new System.Drawing.Point(96, 4);
         this.rdEventTestMode1.Name = "rdEventTestMode1";
         this.rdEventTestMode1.Size = new System.Drawing.Size(16, 20);
         this.rdEventTestMode1.TabIndex = 109;
         // 
         // lblCEventTestMode
         // 
         this.lblCEventTestMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCEventTestMode.Location = new System.Drawing.Point(0, 148);
         this.lblCEventTestMode.Name = "lblCEventTestMode";
         this.lblCEventTestMode.ShowToBeWrittenState = true;
         this.lblCEventTestMode.Size = new System.Drawing.Size(172, 20);
         this.lblCEventTestMode.TabIndex = 132;
         this.lblCEventTestMode.Text = "#EventTestMode#";
         this.lblCEventTestMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCEventTestMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // panel5
         // 
         this.panel5.Controls.Add(this.rdEventOvertemperature0);
         this.panel5.Controls.Add(this.rdEventOvertemperature1);
         this.panel5.Location = new System.Drawing.Point(188, 36);
         this.panel5.Name = "panel5";
         this.panel5.Size = new System.Drawing.Size(140, 24);
         this.panel5.TabIndex = 135;
         this.panel5.Visible = false;
         // 
         // rdEventOvertemperature0
         // 
         this.rdEventOvertemperature0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventOvertemperature0.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventOvertemperature0.Location = new System.Drawing.Point(28, 4);
         this.rdEventOvertemperature0.Name = "rdEventOvertemperature0";
         this.rdEventOvertemperature0.Size = new System.Drawing.Size(16, 20);
         this.rdEventOvertemperature0.TabIndex = 107;
         // 
         // rdEventOvertemperature1
         // 
         this.rdEventOvertemperature1.CheckValue = 1;
         this.rdEventOvertemperature1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdEventOvertemperature1.LabelUsage = ((SELBERO.BaseUI.enumSDKLabelUsage)(-1));
         this.rdEventOvertemperature1.Location = new System.Drawing.Point(96, 4);
         this.rdEventOvertemperature1.Name = "rdEventOvertemperature1";
         this.rdEventOvertemperature1.Size = new System.Drawing.Size(16, 20);
         this.rdEventOvertemperature1.TabIndex = 109;
         // 
         // lblCEventOvertemperature
         // 
         this.lblCEventOvertemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCEventOvertemperature.Location = new System.Drawing.Point(8, 40);
         this.lblCEventOvertemperature.Name = "lblCEventOvertemperature";
         this.lblCEventOvertemperature.Size = new System.Drawing.Size(172, 20);
         this.lblCEventOvertemperature.TabIndex = 134;
         this.lblCEventOvertemperature.Text = "#EventOvertemperature#";
         this.lblCEventOvertemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCEventOvertemperature.Visible = false;
         this.lblCEventOvertemperature.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // panel6
         // 
         this.panel6.Controls.Add(this.rdLocalControl1);
         this.panel6.Controls.Add(this.rdLocalControl0);
         this.panel6.Location = new System.Drawing.Point(180, 220);
         this.panel6.Name = "panel6";
         this.panel6.Size = new System.Drawing.Size(80, 48);
         this.panel6.TabIndex = 137;
         // 
         // rdLocalControl1
         // 
         this.rdLocalControl1.CheckValue = 1;
         this.rdLocalControl1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdLocalControl1.Location = new System.Drawing.Point(0, 28);
         this.rdLocalControl1.Name = "rdLocalControl1";
         this.rdLocalControl1.Size = new System.Drawing.Size(164, 20);
         this.rdLocalControl1.TabIndex = 1;
         this.rdLocalControl1.Text = "#LocalControl1#";
         this.rdLocalControl1.CheckedChanged += new System.EventHandler(this.rdLocalControl_CheckedChanged);
         // 
         // rdLocalControl0
         // 
         this.rdLocalControl0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdLocalControl0.Location = new System.Drawing.Point(0, 4);
         this.rdLocalControl0.Name = "rdLocalControl0";
         this.rdLocalControl0.Size = new System.Drawing.Size(164, 20);
         this.rdLocalControl0.TabIndex = 0;
         this.rdLocalControl0.Text = "#LocalControl0#";
         this.rdLocalControl0.CheckedChanged += new System.EventHandler(this.rdLocalControl_CheckedChanged);
         // 
         // lblCLocalControl
         // 
         this.lblCLocalControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCLocalControl.Location = new System.Drawing.Point(0, 224);
         this.lblCLocalControl.Name = "lblCLocalControl";
         this.lblCLocalControl.Size = new System.Drawing.Size(172, 20);
         this.lblCLocalControl.TabIndex = 136;
         this.lblCLocalControl.Text = "#LocalControl#";
         this.lblCLocalControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCLocalControl.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // panel7
         // 
         this.panel7.Controls.Add(this.rdOutputType2);
         this.panel7.Controls.Add(this.rdOutputType1);
         this.panel7.Controls.Add(this.rdOutputType0);
         this.panel7.Location = new System.Drawing.Point(180, 324);
         this.panel7.Name = "panel7";
         this.panel7.Size = new System.Drawing.Size(80, 80);
         this.panel7.TabIndex = 139;
         // 
         // rdOutputType2
         // 
         this.rdOutputType2.CheckValue = 2;
         this.rdOutputType2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdOutputType2.Location = new System.Drawing.Point(0, 52);
         this.rdOutputType2.Name = "rdOutputType2";
         this.rdOutputType2.Size = new System.Drawing.Size(164, 20);
         this.rdOutputType2.TabIndex = 117;
         this.rdOutputType2.Text = "#OutputType2#";
         this.rdOutputType2.CheckedChanged += new System.EventHandler(this.rdOutputType_CheckedChanged);
         // 
         // rdOutputType1
         // 
         this.rdOutputType1.CheckValue = 1;
         this.rdOutputType1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdOutputType1.Location = new System.Drawing.Point(0, 28);
         this.rdOutputType1.Name = "rdOutputType1";
         this.rdOutputType1.Size = new System.Drawing.Size(164, 20);
         this.rdOutputType1.TabIndex = 115;
         this.rdOutputType1.Text = "#OutputType1#";
         this.rdOutputType1.CheckedChanged += new System.EventHandler(this.rdOutputType_CheckedChanged);
         // 
         // rdOutputType0
         // 
         this.rdOutputType0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
         this.rdOutputType0.Location = new System.Drawing.Point(0, 4);
         this.rdOutputType0.Name = "rdOutputType0";
         this.rdOutputType0.Size = new System.Drawing.Size(164, 20);
         this.rdOutputType0.TabIndex = 116;
         this.rdOutputType0.Text = "#OutputType0#";
         this.rdOutputType0.CheckedChanged += new System.EventHandler(this.rdOutputType_CheckedChanged);
         // 
         // lblCOutputType
         // 
         this.lblCOutputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblCOutputType.Location = new System.Drawing.Point(0, 328);
         this.lblCOutputType.Name = "lblCOutputType";
         this.lblCOutputType.Size = new System.Drawing.Size(172, 20);
         this.lblCOutputType.TabIndex = 138;
         this.lblCOutputType.Text = "#OutputType#";
         this.lblCOutputType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblCOutputType.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
         // 
         // ctrlLocalControl
         //         
         this.ctrlLocalControl.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
         this.ctrlLocalControl.AutoWrite = true;
         this.ctrlLocalControl.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
         this.ctrlLocalControl.Location = new System.Drawing.Point(272, 228);
         this.ctrlLocalControl.Name = "ctrlLocalControl";
         this.ctrlLocalControl.Scope = "GLOBAL";
         this.ctrlLocalControl.ShowStatus = false;
         this.ctrlLocalControl.Size = new System.Drawing.Size(35, 29);
         this.ctrlLocalControl.TabIndex = 140;
         this.ctrlLocalControl.UseValidity = true;
         this.ctrlLocalControl.Value = 0;
         this.ctrlLocalControl.VariableName = "";
         // 
         // ctrlOutputType
         // 
         this.ctrlOutputType.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
         this.ctrlOutputType.AutoWrite = true;
         this.ctrlOutputType.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
         this.ctrlOutputType.Location = new System.Drawing.Point(272, 312);
         this.ctrlOutputType.Name = "ctrlOutputType";
         this.ctrlOutputType.Scope = "GLOBAL";
         this.ctrlOutputType.ShowStatus = false;
         this.ctrlOutputType.Size = new System.Drawing.Size(55, 106);
         this.ctrlOutputType.TabIndex = 141;
         this.ctrlOutputType.UseValidity = true;
         this.ctrlOutputType.Value = 0;
         this.ctrlOutputType.VariableName = "";
         // 
         // ctrlDisplayMiscellaneousFunctions
         // 
         this.AutoScroll = true;
         this.Controls.Add(this.ctrlOutputType);
         this.Controls.Add(this.ctrlLocalControl);
         this.Controls.Add(this.panel7);
         this.Controls.Add(this.lblCOutputType);
         this.Controls.Add(this.panel6);
         this.Controls.Add(this.lblCLocalControl);
         this.Controls.Add(this.panel4);
         this.Controls.Add(this.lblCEventTestMode);
         this.Controls.Add(this.panel3);
         this.Controls.Add(this.lblCEventPowerSafeMode);
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.lblCEnabled);
         this.Controls.Add(this.panel2);
         this.Controls.Add(this.lblCEventStabilityAlarm);
         this.Controls.Add(this.lblCEventParameterChanged);
         this.Controls.Add(this.groupSep1);
         this.Controls.Add(this.lblCDisabled);
         this.Controls.Add(this.lblMenuUserInterfaceConfiguration);
         this.Controls.Add(this.lblMenuOutputConfiguration);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.panel5);
         this.Controls.Add(this.lblCEventOvertemperature);
         this.Name = "ctrlDisplayMiscellaneousFunctions";
         this.Size = new System.Drawing.Size(377, 405);
         this.Controls.SetChildIndex(this.lblCEventOvertemperature, 0);
         this.Controls.SetChildIndex(this.panel5, 0);
         this.Controls.SetChildIndex(this.groupBox1, 0);
         this.Controls.SetChildIndex(this.lblMenuOutputConfiguration, 0);
         this.Controls.SetChildIndex(this.lblMenuUserInterfaceConfiguration, 0);
         this.Controls.SetChildIndex(this.lblCDisabled, 0);
         this.Controls.SetChildIndex(this.groupSep1, 0);
         this.Controls.SetChildIndex(this.panelTop, 0);
         this.Controls.SetChildIndex(this.lblCEventParameterChanged, 0);
         this.Controls.SetChildIndex(this.lblCEventStabilityAlarm, 0);
         this.Controls.SetChildIndex(this.panel2, 0);
         this.Controls.SetChildIndex(this.lblCEnabled, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.Controls.SetChildIndex(this.lblCEventPowerSafeMode, 0);
         this.Controls.SetChildIndex(this.panel3, 0);
         this.Controls.SetChildIndex(this.lblCEventTestMode, 0);
         this.Controls.SetChildIndex(this.panel4, 0);
         this.Controls.SetChildIndex(this.lblCLocalControl, 0);
         this.Controls.SetChildIndex(this.panel6, 0);
         this.Controls.SetChildIndex(this.lblCOutputType, 0);
         this.Controls.SetChildIndex(this.panel7, 0);
         this.Controls.SetChildIndex(this.ctrlLocalControl, 0);
         this.Controls.SetChildIndex(this.ctrlOutputType, 0);
         this.panel2.ResumeLayout(false);
         this.panel1.ResumeLayout(false);
         this.panel3.ResumeLayout(false);
         this.panel4.ResumeLayout(false);
         this.panel5.ResumeLayout(false);
         this.panel6.ResumeLayout(false);
         this.panel7.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      /// <summary>
      /// Both local-control buttons share this handler and tell themselves apart by sender.
      /// rdLocalControl0 writes 1 and any other sender writes 2. For example, clicking
      /// rdLocalControl1 sets ctrlLocalControl.Value to 2, even though that button's CheckValue is
      /// 1.
      /// </summary>
      private void rdLocalControl_CheckedChanged(object sender, System.EventArgs e)
      {
         if (sender == rdLocalControl0)
         {
            ctrlLocalControl.Value = 1;
         }
         else
         {
            ctrlLocalControl.Value = 2;
         }
      }

      /// <summary>
      /// All three output-type buttons share this handler. Unlike the local-control mapping, the
      /// value written here matches each button's position: rdOutputType0 gives 0 and rdOutputType1
      /// gives 1. Any other sender falls through to 2, which is the value for rdOutputType2.
      /// </summary>
      private void rdOutputType_CheckedChanged(object sender, System.EventArgs e)
      {
         if (sender == rdOutputType0)
         {
            ctrlOutputType.Value = 0;
         }
         else
            if (sender == rdOutputType1)
         {
            ctrlOutputType.Value = 1;
         }
         else
         {
            ctrlOutputType.Value = 2;
         }
      }
   }
}
