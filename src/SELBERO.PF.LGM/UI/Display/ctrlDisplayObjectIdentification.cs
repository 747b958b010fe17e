/*
 * A Windows Forms display page for the object identification settings. The constructor first runs
 * InitializeComponent to create and place every control. It then gives each control a variable
 * name taken from a VAR member, limits the numeric text boxes to integer characters, and sets the
 * drawing order. The six mode radio buttons all use VarObjectIdentificationMode and differ only in
 * CheckValue. They are kept in m_FunctionList so that rdFunction_CheckedChanged can recolour the
 * whole group whenever one of them becomes checked. Dispose releases the designer container and
 * drops that list.
 */
namespace SELBERO.PF.LGM.UI.Display {
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using System.Collections;
	using SELBERO.PF.BaseUi.UI.Display;
	using SELBERO.BaseUI.GenericControl;
	using SELBERO.PF.BaseUi.UI.Controls;
	using SELBERO.PF.LGM.UI.Controls;
	using SELBERO.PF.LGM.Dtm;
	using SDKTYPELIBLib;

	/// <summary>
	/// Keeps this control type hidden from COM callers even if the assembly is COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlDisplayObjectIdentification : ctrlBaseDisplayControl
	{

		#region Local Variables

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components;
		private PFBaseGroupBox frameObjectParameter;
		private BaseLabel lblCObjectPosition2;
		private BaseTextBox txtObjectPosition2;
		private BaseLabel lblCUnitObjectPosition2;
		private BaseLabel lblCObjectPosition1;
		private BaseTextBox txtObjectPosition1;
		private BaseLabel lblCUnitObjectPosition1;
		private BaseTextBox txtObjectTolerance;
		private BaseLabel lblUnitObjectTolerance;
		private PFBaseGroupBox frameGapParameter;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtGapCoverage;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtGapTolerance;
		private BaseLabel lblCGapPosition1;
		private BaseTextBox txtGapPosition1;
		private BaseLabel lblCUnitGapPosition1;
		private BaseLabel lblCGapPosition2;
		private BaseTextBox txtGapPosition2;
		private BaseLabel lblCUnitGapPosition2;
		private SELBERO.BaseUI.GenericControl.BaseButton btTeachInLocalTI;
		private SELBERO.BaseUI.GenericControl.BaseButton btTeachInObjectTI;
		private BaseLabel lblCTeachInStatus;
		private BaseLabel lblCObjectTolerance;
		private BaseLabel lblCGapCoverage;
		private BaseLabel lblCGapTolerance;
		private BaseLabel lblCUnitGapCoverage;
		private BaseLabel lblUnitGapTolerance;
		private BaseLabel lblTeachInStatus;
		private PFRadioButton rdFunction0;
		private PFRadioButton rdFunction1;
		private PFRadioButton rdFunction2;
		private PFRadioButton rdFunction3;
		private PFRadioButton rdFunction4;
		private PFRadioButton rdFunction5;
		private Panel pnlObjectIdentification;
		private PictureBox picObjectIdentification;
		private ctrlLightGrid ctrlLightGridLeft;
		private ctrlLightGrid ctrlLightGridRight;
		private Panel pnlCurrentState;
		private BaseLabel lblCCurrentMode;
		private BaseLabel lblCurrentMode;
		private BaseLabel lblHeadlineObjectIdentification;
		private PFBaseGroupBox frameConfiguration;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbSwitchingSignalPolarity;
		private BaseLabel lblUnitSwitchingSignalOffDelay;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtSwitchingSignalOffDelay;
		private BaseLabel lblCSwitchingSignalPolarity;
		private BaseLabel lblCSwitchingSignalOffDelay;
		private SELBERO.BaseUI.GenericControl.BaseButton btTeachInLocalTIActive;
		private PFBaseGroupBox frameTeachIn;
		/// <summary>
		/// Holds rdFunction0 to rdFunction5, with each button's list index equal to its CheckValue.
		/// The CheckedChanged handler loops over this list, so the list must exist before any radio
		/// button becomes checked. InitializeComponent sets no Checked value, so creating the list
		/// after it is safe.
		/// </summary>
		private ArrayList m_FunctionList;

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// The base class receives the menu entry name for this page as a string.
		/// </summary>
		public ctrlDisplayObjectIdentification() : base(VAR.MenuObjectIdentification.ToString(), false)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			this.InitializeComponent();

			// InitializeComponent has already set Size to 820 by 516 and turned AutoScroll on.
			// Copying that size here makes scroll bars appear when the host area is smaller, for
			// example 700 pixels wide.
			this.AutoScrollMinSize = this.Size;

			lblHeadlineObjectIdentification.VariableName = VAR.VarObjectIdentificationMode.ToString();

			frameObjectParameter.VariableName = VAR.LabelOjectParamenter.ToString();

			// All six buttons write the same mode variable; CheckValue is the value each one
			// stands for. For example, rdFunction3 (caption GAPF) has CheckValue 3 and sits at
			// index 3 of the list.
			m_FunctionList = new ArrayList();
			rdFunction0.VariableName = VAR.VarObjectIdentificationMode.ToString();
			rdFunction0.CheckValue = 0;
			m_FunctionList.Add(rdFunction0);			
			
			rdFunction1.VariableName = VAR.VarObjectIdentificationMode.ToString();
			rdFunction1.CheckValue = 1;
			m_FunctionList.Add(rdFunction1);			
			
			rdFunction2.VariableName = VAR.VarObjectIdentificationMode.ToString();
			rdFunction2.CheckValue = 2;
			m_FunctionList.Add(rdFunction2);			
			
			rdFunction3.VariableName = VAR.VarObjectIdentificationMode.ToString();
			rdFunction3.CheckValue = 3;
			m_FunctionList.Add(rdFunction3);			
			
			rdFunction4.VariableName = VAR.VarObjectIdentificationMode.ToString();
			rdFunction4.CheckValue = 4;
			m_FunctionList.Add(rdFunction4);			
			
			rdFunction5.VariableName = VAR.VarObjectIdentificationMode.ToString();
			rdFunction5.CheckValue = 5;
			m_FunctionList.Add(rdFunction5);			
			
			// Each numeric parameter follows the same pattern: the caption label, text box and
			// unit label share one variable name. The text box also gets the validation variable
			// and integer-only characters. Its MaxLength comes from InitializeComponent: 5 for
			// positions, 2 for tolerances and coverage, and 4 for the off delay.
			this.lblCObjectPosition1.VariableName = VAR.VarObjectPosition1.ToString();
			this.txtObjectPosition1.VariableName = VAR.VarObjectPosition1.ToString();
			this.txtObjectPosition1.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtObjectPosition1.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblCUnitObjectPosition1.VariableName = VAR.VarObjectPosition1.ToString();
			this.lblCObjectPosition2.VariableName = VAR.VarObjectPosition2.ToString();
			this.txtObjectPosition2.VariableName = VAR.VarObjectPosition2.ToString();
			this.txtObjectPosition2.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtObjectPosition2.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblCUnitObjectPosition2.VariableName = VAR.VarObjectPosition2.ToString();
			this.lblCObjectTolerance.VariableName = VAR.VarObjectTolerance.ToString();
			this.txtObjectTolerance.VariableName = VAR.VarObjectTolerance.ToString();
			this.txtObjectTolerance.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtObjectTolerance.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblUnitObjectTolerance.VariableName = VAR.VarObjectTolerance.ToString();

			this.frameGapParameter.VariableName = VAR.LabelGapParameter.ToString();

			this.lblCGapPosition1.VariableName = VAR.VarGapPosition1.ToString();
			this.txtGapPosition1.VariableName = VAR.VarGapPosition1.ToString();
			this.txtGapPosition1.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtGapPosition1.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblCUnitGapPosition1.VariableName = VAR.VarGapPosition1.ToString();
			this.lblCGapPosition2.VariableName = VAR.VarGapPosition2.ToString();
			this.txtGapPosition2.VariableName = VAR.VarGapPosition2.ToString();
			this.txtGapPosition2.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtGapPosition2.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblCUnitGapPosition2.VariableName = VAR.VarGapPosition2.ToString();
			this.lblCGapTolerance.VariableName = VAR.VarGapTolerance.ToString();
			this.txtGapTolerance.VariableName = VAR.VarGapTolerance.ToString();
			this.txtGapTolerance.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtGapTolerance.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblUnitGapTolerance.VariableName = VAR.VarGapTolerance.ToString();
      this.lblCGapCoverage.VariableName = VAR.VarGapCoverage.ToString();
			this.txtGapCoverage.VariableName = VAR.VarGapCoverage.ToString();
			this.txtGapCoverage.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtGapCoverage.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblCUnitGapCoverage.VariableName = VAR.VarGapCoverage.ToString();

			this.frameTeachIn.VariableName = VAR.LabelTeachIn.ToString();
      // These calls must follow InitializeComponent; otherwise its ReadOnlyColor of Color.Empty
      // would overwrite LightGray.
      btTeachInObjectTI.ReadOnlyColor = Color.LightGray;
      btTeachInLocalTI.ReadOnlyColor = Color.LightGray;
      btTeachInLocalTIActive.ReadOnlyColor = Color.LightGray;
			this.btTeachInObjectTI.VariableName = VAR.ButtonTeachInObjectTI.ToString();
			this.btTeachInLocalTI.VariableName = VAR.ButtonTeachInLocalTI.ToString();
			this.btTeachInLocalTIActive.VariableName = VAR.ButtonTeachInLocalTIActive.ToString();
			this.lblCTeachInStatus.VariableName = VAR.VarTeachInStatusObject.ToString();
			this.lblTeachInStatus.VariableName = VAR.VarTeachInStatusObject.ToString();
			this.frameConfiguration.VariableName = VAR.LabelSwitchingSignalConfiguration.ToString();
			this.lblCSwitchingSignalPolarity.VariableName = VAR.VarSwitchingSignalPolarity.ToString();
			this.cmbSwitchingSignalPolarity.VariableName = VAR.VarSwitchingSignalPolarity.ToString();
			this.lblCSwitchingSignalOffDelay.VariableName = VAR.VarSwitchingSignalOffDelay.ToString();
			this.txtSwitchingSignalOffDelay.VariableName = VAR.VarSwitchingSignalOffDelay.ToString();
			this.txtSwitchingSignalOffDelay.ValidationVariableName = VAR.VarValidateVariable.ToString();
			this.txtSwitchingSignalOffDelay.ValidCharacters = DtmConsts.CVALIDINTCHARS;
			this.lblUnitSwitchingSignalOffDelay.VariableName = VAR.VarSwitchingSignalOffDelay.ToString();

			this.lblCCurrentMode.VariableName = VAR.LabelObjectIdentificationMode.ToString();
			// This label reads the same variable as the radio buttons and has read-only access, so
			// it shows the current mode without writing it.
			this.lblCurrentMode.VariableName = VAR.VarObjectIdentificationMode.ToString();
			this.lblCurrentMode.AccessType = enumSDKAccessType.SDKAccessRead;
			
			// Both grids share one variable; InitializeComponent gives the left grid Value 0 and
			// the right grid Value 1. The empty VariableName set by the designer is replaced here.
			this.ctrlLightGridLeft.VariableName = VAR.VarDetectionReference.ToString();
			this.ctrlLightGridRight.VariableName = VAR.VarDetectionReference.ToString();
			
			// The headline, the state panel and both grids lie inside the area of
			// pnlObjectIdentification, whose picture fills that panel. Bringing them to the front
			// keeps them drawn above the picture.
			pnlObjectIdentification.Visible = true;
			lblHeadlineObjectIdentification.BringToFront();
			pnlCurrentState.BringToFront();
			ctrlLightGridLeft.BringToFront();
			ctrlLightGridRight.BringToFront();
			// Called last so btTeachInLocalTI sits above btTeachInLocalTIActive. Both share the
			// same location in frameTeachIn; the one whose variable is invalid is hidden, so the
			// teach-in helper decides which one is seen and clicked.
			btTeachInLocalTI.BringToFront();
		}
		#region Clean Up Any Resources Being Used
		/// <summary>
		/// Releases the designer container only when disposing is true, but clears the function
		/// list on every call before handing over to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			m_FunctionList = null;
			
			
			base.Dispose( disposing );
		}

		#endregion

		#endregion

		#region Layout

		/// <summary>
		/// Layout is suspended while the controls are created and configured, then resumed at the
		/// end. Each SetChildIndex call moves a control to index 0, so the last call wins:
		/// frameConfiguration ends frontmost and pnlObjectIdentification lies beneath the others.
		/// The diagram image is loaded from the resources of this type.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDisplayObjectIdentification));
			this.frameObjectParameter = new PFBaseGroupBox();
			this.lblCObjectTolerance = new BaseLabel();
			this.txtObjectTolerance = new BaseTextBox();
			this.lblUnitObjectTolerance = new BaseLabel();
			this.lblCObjectPosition1 = new BaseLabel();
			this.txtObjectPosition1 = new BaseTextBox();
			this.lblCUnitObjectPosition1 = new BaseLabel();
			this.lblCObjectPosition2 = new BaseLabel();
			this.txtObjectPosition2 = new BaseTextBox();
			this.lblCUnitObjectPosition2 = new BaseLabel();
			this.frameTeachIn = new PFBaseGroupBox();
			this.lblTeachInStatus = new BaseLabel();
			this.lblCTeachInStatus = new BaseLabel();
			this.btTeachInObjectTI = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.btTeachInLocalTI = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.btTeachInLocalTIActive = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.frameGapParameter = new PFBaseGroupBox();
			this.lblCGapCoverage = new BaseLabel();
			this.txtGapCoverage = new SELBERO.BaseUI.GenericControl.BaseTextBox();
      this.lblCUnitGapCoverage = new BaseLabel();
			this.lblCGapTolerance = new BaseLabel();
			this.txtGapTolerance = new SELBERO.BaseUI.GenericControl.BaseTextBox();
			this.lblUnitGapTolerance = new BaseLabel();
			this.lblCGapPosition1 = new BaseLabel();
			this.txtGapPosition1 = new BaseTextBox();
			this.lblCUnitGapPosition1 = new BaseLabel();
			this.lblCGapPosition2 = new BaseLabel();
			this.txtGapPosition2 = new BaseTextBox();
			this.lblCUnitGapPosition2 = new BaseLabel();
      this.pnlObjectIdentification = new Panel();
      this.rdFunction0 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
      this.rdFunction1 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
      this.rdFunction2 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
      this.rdFunction3 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
      this.rdFunction4 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
      this.rdFunction5 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
      this.picObjectIdentification = new PictureBox();
      this.pnlCurrentState = new Panel();
      this.lblCCurrentMode = new BaseLabel();
      this.lblCurrentMode = new BaseLabel();
      this.lblHeadlineObjectIdentification = new SELBERO.BaseUI.GenericControl.BaseLabel();
      this.frameConfiguration = new PFBaseGroupBox();
      this.cmbSwitchingSignalPolarity = new SELBERO.BaseUI.GenericControl.BaseComboBox();
      this.lblUnitSwitchingSignalOffDelay = new BaseLabel();
      this.txtSwitchingSignalOffDelay = new SELBERO.BaseUI.GenericControl.BaseTextBox();
      this.lblCSwitchingSignalPolarity = new BaseLabel();
      this.lblCSwitchingSignalOffDelay = new BaseLabel();
      this.ctrlLightGridLeft = new ctrlLightGrid();
      this.ctrlLightGridRight = new ctrlLightGrid();
      this.frameObjectParameter.SuspendLayout();
      this.frameTeachIn.SuspendLayout();
      this.frameGapParameter.SuspendLayout();
      this.pnlObjectIdentification.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (this.picObjectIdentification)).BeginInit();
      this.pnlCurrentState.SuspendLayout();
      this.frameConfiguration.SuspendLayout();
      this.SuspendLayout();
      //
      // panelTop
      //
      this.panelTop.Size = new System.Drawing.Size(820, 36);
      //
      // frameObjectParameter
      //
      this.frameObjectParameter.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.lblCObjectTolerance,
                                                                                        this.txtObjectTolerance,
                                                                                        this.lblUnitObjectTolerance,
                                                                                        this.lblCObjectPosition1,
                                                                                        this.txtObjectPosition1,
                                                                                        this.lblCUnitObjectPosition1,
                                                                                        this.lblCObjectPosition2,
                                                                                        this.txtObjectPosition2,
                                                                                        this.lblCUnitObjectPosition2});
      this.frameObjectParameter.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frameObjectParameter.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.frameObjectParameter.Location = new System.Drawing.Point(556, 36);
      this.frameObjectParameter.Name = "frameObjectParameter";
      this.frameObjectParameter.Size = new System.Drawing.Size(256, 96);
      this.frameObjectParameter.TabIndex = 0;
      this.frameObjectParameter.TabStop = false;
      this.frameObjectParameter.Text = "#ObjectParameter#";
      this.frameObjectParameter.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCObjectTolerance
      //
      this.lblCObjectTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCObjectTolerance.Location = new System.Drawing.Point(8, 68);
      this.lblCObjectTolerance.Name = "lblCObjectTolerance";
      this.lblCObjectTolerance.Size = new System.Drawing.Size(96, 20);
      this.lblCObjectTolerance.TabIndex = 47;
      this.lblCObjectTolerance.Text = "#Tolerance#";
      this.lblCObjectTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCObjectTolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtObjectTolerance
      //
      this.txtObjectTolerance.BackColor = System.Drawing.SystemColors.Window;
      this.txtObjectTolerance.Location = new System.Drawing.Point(108, 68);
      this.txtObjectTolerance.MaxLength = 2;
      this.txtObjectTolerance.Name = "txtObjectTolerance";
      this.txtObjectTolerance.Size = new System.Drawing.Size(96, 20);
      this.txtObjectTolerance.TabIndex = 2;
      this.txtObjectTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblUnitObjectTolerance
      //
      this.lblUnitObjectTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblUnitObjectTolerance.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblUnitObjectTolerance.Location = new System.Drawing.Point(208, 68);
      this.lblUnitObjectTolerance.Name = "lblUnitObjectTolerance";
      this.lblUnitObjectTolerance.Size = new System.Drawing.Size(40, 20);
      this.lblUnitObjectTolerance.TabIndex = 46;
      this.lblUnitObjectTolerance.Text = "#mm#";
      this.lblUnitObjectTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblUnitObjectTolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCObjectPosition1
      //
      this.lblCObjectPosition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCObjectPosition1.Location = new System.Drawing.Point(8, 20);
      this.lblCObjectPosition1.Name = "lblCObjectPosition1";
      this.lblCObjectPosition1.Size = new System.Drawing.Size(96, 20);
      this.lblCObjectPosition1.TabIndex = 44;
      this.lblCObjectPosition1.Text = "#Position1#";
      this.lblCObjectPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCObjectPosition1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtObjectPosition1
      //
      this.txtObjectPosition1.BackColor = System.Drawing.SystemColors.Window;
      this.txtObjectPosition1.Location = new System.Drawing.Point(108, 20);
      this.txtObjectPosition1.MaxLength = 5;
      this.txtObjectPosition1.Name = "txtObjectPosition1";
      this.txtObjectPosition1.Size = new System.Drawing.Size(96, 20);
      this.txtObjectPosition1.TabIndex = 0;
      this.txtObjectPosition1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblCUnitObjectPosition1
      //
      this.lblCUnitObjectPosition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCUnitObjectPosition1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblCUnitObjectPosition1.Location = new System.Drawing.Point(208, 20);
      this.lblCUnitObjectPosition1.Name = "lblCUnitObjectPosition1";
      this.lblCUnitObjectPosition1.Size = new System.Drawing.Size(40, 20);
      this.lblCUnitObjectPosition1.TabIndex = 43;
      this.lblCUnitObjectPosition1.Text = "#mm#";
      this.lblCUnitObjectPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCUnitObjectPosition1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCObjectPosition2
      //
      this.lblCObjectPosition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCObjectPosition2.Location = new System.Drawing.Point(8, 44);
      this.lblCObjectPosition2.Name = "lblCObjectPosition2";
      this.lblCObjectPosition2.Size = new System.Drawing.Size(96, 20);
      this.lblCObjectPosition2.TabIndex = 41;
      this.lblCObjectPosition2.Text = "#Position2#";
      this.lblCObjectPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCObjectPosition2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtObjectPosition2
      //
      this.txtObjectPosition2.BackColor = System.Drawing.SystemColors.Window;
      this.txtObjectPosition2.Location = new System.Drawing.Point(108, 44);
      this.txtObjectPosition2.MaxLength = 5;
      this.txtObjectPosition2.Name = "txtObjectPosition2";
      this.txtObjectPosition2.Size = new System.Drawing.Size(96, 20);
      this.txtObjectPosition2.TabIndex = 1;
      this.txtObjectPosition2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblCUnitObjectPosition2
      //
      this.lblCUnitObjectPosition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCUnitObjectPosition2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblCUnitObjectPosition2.Location = new System.Drawing.Point(208, 44);
      this.lblCUnitObjectPosition2.Name = "lblCUnitObjectPosition2";
      this.lblCUnitObjectPosition2.Size = new System.Drawing.Size(40, 20);
      this.lblCUnitObjectPosition2.TabIndex = 40;
      this.lblCUnitObjectPosition2.Text = "#mm#";
      this.lblCUnitObjectPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCUnitObjectPosition2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // frameTeachIn
      //
      this.frameTeachIn.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.lblTeachInStatus,
                                                                                this.lblCTeachInStatus,
                                                                                this.btTeachInObjectTI,
                                                                                this.btTeachInLocalTI,
                                                                                this.btTeachInLocalTIActive});
      this.frameTeachIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frameTeachIn.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.frameTeachIn.Location = new System.Drawing.Point(556, 328);
      this.frameTeachIn.Name = "frameTeachIn";
      this.frameTeachIn.Size = new System.Drawing.Size(256, 84);
      this.frameTeachIn.TabIndex = 2;
      this.frameTeachIn.TabStop = false;
      this.frameTeachIn.Text = "#TeachIn#";
      this.frameTeachIn.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblTeachInStatus
      //
      this.lblTeachInStatus.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
      this.lblTeachInStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTeachInStatus.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
      this.lblTeachInStatus.Location = new System.Drawing.Point(124, 52);
      this.lblTeachInStatus.Name = "lblTeachInStatus";
      this.lblTeachInStatus.Size = new System.Drawing.Size(124, 20);
      this.lblTeachInStatus.TabIndex = 49;
      this.lblTeachInStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblTeachInStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCTeachInStatus
      //
      this.lblCTeachInStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCTeachInStatus.Location = new System.Drawing.Point(12, 52);
      this.lblCTeachInStatus.Name = "lblCTeachInStatus";
      this.lblCTeachInStatus.Size = new System.Drawing.Size(108, 20);
      this.lblCTeachInStatus.TabIndex = 48;
      this.lblCTeachInStatus.Text = "#TeachInStatus#";
      this.lblCTeachInStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCTeachInStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // btTeachInObjectTI
      //
      this.btTeachInObjectTI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btTeachInObjectTI.Enabled = false;
      this.btTeachInObjectTI.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
      this.btTeachInObjectTI.Location = new System.Drawing.Point(8, 20);
      this.btTeachInObjectTI.Name = "btTeachInObjectTI";
      this.btTeachInObjectTI.ReadOnlyColor = System.Drawing.Color.Empty;
      this.btTeachInObjectTI.Size = new System.Drawing.Size(100, 22);
      this.btTeachInObjectTI.TabIndex = 7;
      this.btTeachInObjectTI.Text = "#ObjectTI#";
      this.btTeachInObjectTI.ValueColor = System.Drawing.SystemColors.Control;
      //
      // btTeachInLocalTI
      //
      this.btTeachInLocalTI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btTeachInLocalTI.Enabled = false;
      this.btTeachInLocalTI.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
      this.btTeachInLocalTI.Location = new System.Drawing.Point(144, 20);
      this.btTeachInLocalTI.Name = "btTeachInLocalTI";
      this.btTeachInLocalTI.ReadOnlyColor = System.Drawing.Color.Empty;
      this.btTeachInLocalTI.Size = new System.Drawing.Size(100, 22);
      this.btTeachInLocalTI.TabIndex = 8;
      this.btTeachInLocalTI.Text = "#LoaclTI#";
      this.btTeachInLocalTI.ValueColor = System.Drawing.SystemColors.Control;
      this.btTeachInLocalTI.Click += new System.EventHandler(this.btTeachInLocalTI_Click);
      //
      // btTeachInLocalTIActive
      //
      this.btTeachInLocalTIActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btTeachInLocalTIActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (170)), ((System.Byte) (132)));
      this.btTeachInLocalTIActive.Enabled = false;
      this.btTeachInLocalTIActive.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
      this.btTeachInLocalTIActive.Location = new System.Drawing.Point(144, 20);
      this.btTeachInLocalTIActive.Name = "btTeachInLocalTIActive";
      this.btTeachInLocalTIActive.ReadOnlyColor = System.Drawing.Color.Empty;
      this.btTeachInLocalTIActive.Size = new System.Drawing.Size(100, 22);
      this.btTeachInLocalTIActive.TabIndex = 50;
      this.btTeachInLocalTIActive.Text = "#LoaclTI#";
      this.btTeachInLocalTIActive.UseVisualStyleBackColor = false;
      this.btTeachInLocalTIActive.ValueColor = System.Drawing.SystemColors.Control;
      //
      // frameGapParameter
      //
      this.frameGapParameter.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.lblCGapCoverage,
                                                                                     this.txtGapCoverage,
                                                                                     this.lblCUnitGapCoverage,
                                                                                     this.lblCGapTolerance,
                                                                                     this.txtGapTolerance,
                                                                                     this.lblUnitGapTolerance,
                                                                                     this.lblCGapPosition1,
                                                                                     this.txtGapPosition1,
                                                                                     this.lblCUnitGapPosition1,
                                                                                     this.lblCGapPosition2,
                                                                                     this.txtGapPosition2,
                                                                                     this.lblCUnitGapPosition2});
      this.frameGapParameter.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frameGapParameter.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.frameGapParameter.Location = new System.Drawing.Point(556, 180);
      this.frameGapParameter.Name = "frameGapParameter";
      this.frameGapParameter.Size = new System.Drawing.Size(256, 120);
      this.frameGapParameter.TabIndex = 1;
      this.frameGapParameter.TabStop = false;
      this.frameGapParameter.Text = "#GapParameter#";
      this.frameGapParameter.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCGapCoverage
      //
      this.lblCGapCoverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCGapCoverage.Location = new System.Drawing.Point(8, 92);
      this.lblCGapCoverage.Name = "lblCGapCoverage";
      this.lblCGapCoverage.Size = new System.Drawing.Size(96, 20);
      this.lblCGapCoverage.TabIndex = 50;
      this.lblCGapCoverage.Text = "#Coverage#";
      this.lblCGapCoverage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCGapCoverage.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtGapCoverage
      //
      this.txtGapCoverage.BackColor = System.Drawing.SystemColors.Window;
      this.txtGapCoverage.Location = new System.Drawing.Point(108, 92);
      this.txtGapCoverage.MaxLength = 2;
      this.txtGapCoverage.Name = "txtGapCoverage";
      this.txtGapCoverage.Size = new System.Drawing.Size(96, 20);
      this.txtGapCoverage.TabIndex = 6;
      this.txtGapCoverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblCUnitGapCoverage
      //
      this.lblCUnitGapCoverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCUnitGapCoverage.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblCUnitGapCoverage.Location = new System.Drawing.Point(208, 92);
      this.lblCUnitGapCoverage.Name = "lblCUnitGapCoverage";
      this.lblCUnitGapCoverage.Size = new System.Drawing.Size(40, 20);
      this.lblCUnitGapCoverage.TabIndex = 49;
      this.lblCUnitGapCoverage.Text = "#%#";
      this.lblCUnitGapCoverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCUnitGapCoverage.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCGapTolerance
      //
      this.lblCGapTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCGapTolerance.Location = new System.Drawing.Point(8, 68);
      this.lblCGapTolerance.Name = "lblCGapTolerance";
      this.lblCGapTolerance.Size = new System.Drawing.Size(96, 20);
      this.lblCGapTolerance.TabIndex = 47;
      this.lblCGapTolerance.Text = "#Tolerance#";
      this.lblCGapTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCGapTolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtGapTolerance
      //
      this.txtGapTolerance.BackColor = System.Drawing.SystemColors.Window;
      this.txtGapTolerance.Location = new System.Drawing.Point(108, 68);
      this.txtGapTolerance.MaxLength = 2;
      this.txtGapTolerance.Name = "txtGapTolerance";
      this.txtGapTolerance.Size = new System.Drawing.Size(96, 20);
      this.txtGapTolerance.TabIndex = 5;
      this.txtGapTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblUnitGapTolerance
      //
      this.lblUnitGapTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblUnitGapTolerance.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblUnitGapTolerance.Location = new System.Drawing.Point(208, 68);
      this.lblUnitGapTolerance.Name = "lblUnitGapTolerance";
      this.lblUnitGapTolerance.Size = new System.Drawing.Size(40, 20);
      this.lblUnitGapTolerance.TabIndex = 46;
      this.lblUnitGapTolerance.Text = "#mm#";
      this.lblUnitGapTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblUnitGapTolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCGapPosition1
      //
      this.lblCGapPosition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCGapPosition1.Location = new System.Drawing.Point(8, 20);
      this.lblCGapPosition1.Name = "lblCGapPosition1";
      this.lblCGapPosition1.Size = new System.Drawing.Size(96, 20);
      this.lblCGapPosition1.TabIndex = 44;
      this.lblCGapPosition1.Text = "#Position1#";
      this.lblCGapPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCGapPosition1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtGapPosition1
      //
      this.txtGapPosition1.BackColor = System.Drawing.SystemColors.Window;
      this.txtGapPosition1.Location = new System.Drawing.Point(108, 20);
      this.txtGapPosition1.MaxLength = 5;
      this.txtGapPosition1.Name = "txtGapPosition1";
      this.txtGapPosition1.Size = new System.Drawing.Size(96, 20);
      this.txtGapPosition1.TabIndex = 3;
      this.txtGapPosition1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblCUnitGapPosition1
      //
      this.lblCUnitGapPosition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCUnitGapPosition1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblCUnitGapPosition1.Location = new System.Drawing.Point(208, 20);
      this.lblCUnitGapPosition1.Name = "lblCUnitGapPosition1";
      this.lblCUnitGapPosition1.Size = new System.Drawing.Size(40, 20);
      this.lblCUnitGapPosition1.TabIndex = 43;
      this.lblCUnitGapPosition1.Text = "#mm#";
      this.lblCUnitGapPosition1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCUnitGapPosition1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCGapPosition2
      //
      this.lblCGapPosition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCGapPosition2.Location = new System.Drawing.Point(8, 44);
      this.lblCGapPosition2.Name = "lblCGapPosition2";
      this.lblCGapPosition2.Size = new System.Drawing.Size(96, 20);
      this.lblCGapPosition2.TabIndex = 41;
      this.lblCGapPosition2.Text = "#Position2#";
      this.lblCGapPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCGapPosition2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtGapPosition2
      //
      this.txtGapPosition2.BackColor = System.Drawing.SystemColors.Window;
      this.txtGapPosition2.Location = new System.Drawing.Point(108, 44);
      this.txtGapPosition2.MaxLength = 5;
      this.txtGapPosition2.Name = "txtGapPosition2";
      this.txtGapPosition2.Size = new System.Drawing.Size(96, 20);
      this.txtGapPosition2.TabIndex = 4;
      this.txtGapPosition2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblCUnitGapPosition2
      //
      this.lblCUnitGapPosition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCUnitGapPosition2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblCUnitGapPosition2.Location = new System.Drawing.Point(208, 44);
      this.lblCUnitGapPosition2.Name = "lblCUnitGapPosition2";
      this.lblCUnitGapPosition2.Size = new System.Drawing.Size(40, 20);
      this.lblCUnitGapPosition2.TabIndex = 40;
      this.lblCUnitGapPosition2.Text = "#mm#";
      this.lblCUnitGapPosition2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCUnitGapPosition2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // pnlObjectIdentification
      //
      this.pnlObjectIdentification.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                           this.rdFunction0,
                                                                                           this.rdFunction1,
                                                                                           this.rdFunction2,
                                                                                           this.rdFunction3,
                                                                                           this.rdFunction4,
                                                                                           this.rdFunction5,
                                                                                           this.picObjectIdentification});
      this.pnlObjectIdentification.Location = new System.Drawing.Point(8, 0);
      this.pnlObjectIdentification.Name = "pnlObjectIdentification";
      this.pnlObjectIdentification.Size = new System.Drawing.Size(539, 516);
      this.pnlObjectIdentification.TabIndex = 96;
      //
      // rdFunction0
      //
      this.rdFunction0.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdFunction0.BackColor = System.Drawing.Color.Gainsboro;
      this.rdFunction0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.rdFunction0.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.rdFunction0.Location = new System.Drawing.Point(124, 76);
      this.rdFunction0.Name = "rdFunction0";
      this.rdFunction0.PressedBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (165)), ((System.Byte) (135)));
      this.rdFunction0.ShowToBeWrittenState = false;
      this.rdFunction0.Size = new System.Drawing.Size(48, 20);
      this.rdFunction0.TabIndex = 105;
      this.rdFunction0.Text = "LGM";
      this.rdFunction0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdFunction0.UseVisualStyleBackColor = false;
      this.rdFunction0.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
      //
      // rdFunction1
      //
      this.rdFunction1.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdFunction1.BackColor = System.Drawing.Color.Gainsboro;
      this.rdFunction1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.rdFunction1.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.rdFunction1.Location = new System.Drawing.Point(188, 108);
      this.rdFunction1.Name = "rdFunction1";
      this.rdFunction1.PressedBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (165)), ((System.Byte) (135)));
      this.rdFunction1.ShowToBeWrittenState = false;
      this.rdFunction1.Size = new System.Drawing.Size(48, 20);
      this.rdFunction1.TabIndex = 104;
      this.rdFunction1.Text = "OBJF";
      this.rdFunction1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdFunction1.UseVisualStyleBackColor = false;
      this.rdFunction1.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
      //
      // rdFunction2
      //
      this.rdFunction2.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdFunction2.BackColor = System.Drawing.Color.Gainsboro;
      this.rdFunction2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.rdFunction2.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.rdFunction2.Location = new System.Drawing.Point(244, 76);
      this.rdFunction2.Name = "rdFunction2";
      this.rdFunction2.PressedBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (165)), ((System.Byte) (135)));
      this.rdFunction2.ShowToBeWrittenState = false;
      this.rdFunction2.Size = new System.Drawing.Size(48, 20);
      this.rdFunction2.TabIndex = 103;
      this.rdFunction2.Text = "OBJS";
      this.rdFunction2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdFunction2.UseVisualStyleBackColor = false;
      this.rdFunction2.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
      //
      // rdFunction3
      //
      this.rdFunction3.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdFunction3.BackColor = System.Drawing.Color.Gainsboro;
      this.rdFunction3.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.rdFunction3.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.rdFunction3.Location = new System.Drawing.Point(308, 108);
      this.rdFunction3.Name = "rdFunction3";
      this.rdFunction3.PressedBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (165)), ((System.Byte) (135)));
      this.rdFunction3.ShowToBeWrittenState = false;
      this.rdFunction3.Size = new System.Drawing.Size(48, 20);
      this.rdFunction3.TabIndex = 102;
      this.rdFunction3.Text = "GAPF";
      this.rdFunction3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdFunction3.UseVisualStyleBackColor = false;
      this.rdFunction3.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
      //
      // rdFunction4
      //
      this.rdFunction4.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdFunction4.BackColor = System.Drawing.Color.Gainsboro;
      this.rdFunction4.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.rdFunction4.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.rdFunction4.Location = new System.Drawing.Point(360, 76);
      this.rdFunction4.Name = "rdFunction4";
      this.rdFunction4.PressedBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (165)), ((System.Byte) (135)));
      this.rdFunction4.ShowToBeWrittenState = false;
      this.rdFunction4.Size = new System.Drawing.Size(48, 20);
      this.rdFunction4.TabIndex = 101;
      this.rdFunction4.Text = "GAPS";
      this.rdFunction4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdFunction4.UseVisualStyleBackColor = false;
      this.rdFunction4.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
      //
      // rdFunction5
      //
      this.rdFunction5.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdFunction5.BackColor = System.Drawing.Color.Gainsboro;
      this.rdFunction5.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.rdFunction5.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.rdFunction5.Location = new System.Drawing.Point(424, 108);
      this.rdFunction5.Name = "rdFunction5";
      this.rdFunction5.PressedBackColor = System.Drawing.Color.FromArgb(((System.Byte) (0)), ((System.Byte) (165)), ((System.Byte) (135)));
      this.rdFunction5.ShowToBeWrittenState = false;
      this.rdFunction5.Size = new System.Drawing.Size(48, 20);
      this.rdFunction5.TabIndex = 100;
      this.rdFunction5.Text = "DDF";
      this.rdFunction5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdFunction5.UseVisualStyleBackColor = false;
      this.rdFunction5.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
      //
      // picObjectIdentification
      //
      this.picObjectIdentification.BackColor = System.Drawing.Color.White;
      this.picObjectIdentification.Dock = System.Windows.Forms.DockStyle.Fill;
      this.picObjectIdentification.Image = ((System.Drawing.Image) (resources.GetObject("picObjectIdentification.Image")));
      this.picObjectIdentification.Location = new System.Drawing.Point(0, 0);
      this.picObjectIdentification.Name = "picObjectIdentification";
      this.picObjectIdentification.Size = new System.Drawing.Size(539, 516);
      this.picObjectIdentification.TabIndex = 106;
      this.picObjectIdentification.TabStop = false;
      //
      // pnlCurrentState
      //
      this.pnlCurrentState.BackColor = System.Drawing.Color.White;
      this.pnlCurrentState.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                   this.lblCCurrentMode,
                                                                                   this.lblCurrentMode});
      this.pnlCurrentState.Location = new System.Drawing.Point(68, 480);
      this.pnlCurrentState.Name = "pnlCurrentState";
      this.pnlCurrentState.Size = new System.Drawing.Size(412, 28);
      this.pnlCurrentState.TabIndex = 104;
      //
      // lblCCurrentMode
      //
      this.lblCCurrentMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCCurrentMode.Location = new System.Drawing.Point(8, 4);
      this.lblCCurrentMode.Name = "lblCCurrentMode";
      this.lblCCurrentMode.Size = new System.Drawing.Size(172, 20);
      this.lblCCurrentMode.TabIndex = 91;
      this.lblCCurrentMode.Text = "#CurrentMode#";
      this.lblCCurrentMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCCurrentMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCurrentMode
      //
      this.lblCurrentMode.BackColor = System.Drawing.Color.Gainsboro;
      this.lblCurrentMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCurrentMode.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
      this.lblCurrentMode.Location = new System.Drawing.Point(184, 4);
      this.lblCurrentMode.Name = "lblCurrentMode";
      this.lblCurrentMode.Size = new System.Drawing.Size(216, 20);
      this.lblCurrentMode.TabIndex = 96;
      this.lblCurrentMode.Text = "#CurrentMode#";
      this.lblCurrentMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblCurrentMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblHeadlineObjectIdentification
      //
      this.lblHeadlineObjectIdentification.BackColor = System.Drawing.Color.White;
      this.lblHeadlineObjectIdentification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblHeadlineObjectIdentification.Location = new System.Drawing.Point(96, 52);
      this.lblHeadlineObjectIdentification.Name = "lblHeadlineObjectIdentification";
      this.lblHeadlineObjectIdentification.ShowToBeWrittenState = true;
      this.lblHeadlineObjectIdentification.Size = new System.Drawing.Size(368, 16);
      this.lblHeadlineObjectIdentification.TabIndex = 109;
      this.lblHeadlineObjectIdentification.Text = "#Blanking Field 2#";
      this.lblHeadlineObjectIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblHeadlineObjectIdentification.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // frameConfiguration
      //
      this.frameConfiguration.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.cmbSwitchingSignalPolarity,
                                                                                     this.lblUnitSwitchingSignalOffDelay,
                                                                                     this.txtSwitchingSignalOffDelay,
                                                                                     this.lblCSwitchingSignalPolarity,
                                                                                     this.lblCSwitchingSignalOffDelay});
      this.frameConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.frameConfiguration.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
      this.frameConfiguration.Location = new System.Drawing.Point(556, 440);
      this.frameConfiguration.Name = "frameConfiguration";
      this.frameConfiguration.Size = new System.Drawing.Size(256, 72);
      this.frameConfiguration.TabIndex = 3;
      this.frameConfiguration.TabStop = false;
      this.frameConfiguration.Text = "#Configuration#";
      this.frameConfiguration.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // cmbSwitchingSignalPolarity
      //
      this.cmbSwitchingSignalPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSwitchingSignalPolarity.Location = new System.Drawing.Point(140, 20);
      this.cmbSwitchingSignalPolarity.Name = "cmbSwitchingSignalPolarity";
      this.cmbSwitchingSignalPolarity.ReadOnlyBackColor = System.Drawing.Color.Empty;
      this.cmbSwitchingSignalPolarity.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.sdkShowEnumItemsOnly;
      this.cmbSwitchingSignalPolarity.Size = new System.Drawing.Size(108, 21);
      this.cmbSwitchingSignalPolarity.TabIndex = 9;
      //
      // lblUnitSwitchingSignalOffDelay
      //
      this.lblUnitSwitchingSignalOffDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblUnitSwitchingSignalOffDelay.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
      this.lblUnitSwitchingSignalOffDelay.Location = new System.Drawing.Point(208, 44);
      this.lblUnitSwitchingSignalOffDelay.Name = "lblUnitSwitchingSignalOffDelay";
      this.lblUnitSwitchingSignalOffDelay.Size = new System.Drawing.Size(40, 20);
      this.lblUnitSwitchingSignalOffDelay.TabIndex = 100;
      this.lblUnitSwitchingSignalOffDelay.Text = "#ms#";
      this.lblUnitSwitchingSignalOffDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblUnitSwitchingSignalOffDelay.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // txtSwitchingSignalOffDelay
      //
      this.txtSwitchingSignalOffDelay.BackColor = System.Drawing.SystemColors.Window;
      this.txtSwitchingSignalOffDelay.Location = new System.Drawing.Point(140, 44);
      this.txtSwitchingSignalOffDelay.MaxLength = 4;
      this.txtSwitchingSignalOffDelay.Name = "txtSwitchingSignalOffDelay";
      this.txtSwitchingSignalOffDelay.Size = new System.Drawing.Size(64, 20);
      this.txtSwitchingSignalOffDelay.TabIndex = 10;
      this.txtSwitchingSignalOffDelay.TabStop = false;
      this.txtSwitchingSignalOffDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // lblCSwitchingSignalPolarity
      //
      this.lblCSwitchingSignalPolarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCSwitchingSignalPolarity.Location = new System.Drawing.Point(8, 20);
      this.lblCSwitchingSignalPolarity.Name = "lblCSwitchingSignalPolarity";
      this.lblCSwitchingSignalPolarity.Size = new System.Drawing.Size(128, 20);
      this.lblCSwitchingSignalPolarity.TabIndex = 98;
      this.lblCSwitchingSignalPolarity.Text = "#SwitchingSignalPolarity#";
      this.lblCSwitchingSignalPolarity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCSwitchingSignalPolarity.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // lblCSwitchingSignalOffDelay
      //
      this.lblCSwitchingSignalOffDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
      this.lblCSwitchingSignalOffDelay.Location = new System.Drawing.Point(8, 44);
      this.lblCSwitchingSignalOffDelay.Name = "lblCSwitchingSignalOffDelay";
      this.lblCSwitchingSignalOffDelay.Size = new System.Drawing.Size(128, 20);
      this.lblCSwitchingSignalOffDelay.TabIndex = 99;
      this.lblCSwitchingSignalOffDelay.Text = "#SwitchingSignalOffDelay#";
      this.lblCSwitchingSignalOffDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblCSwitchingSignalOffDelay.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
      //
      // ctrlLightGridLeft
      //
      this.ctrlLightGridLeft.AccessType = SDKTYPELIBLib.enumSDKAccessType.enumSDKReadWrite;
      this.ctrlLightGridLeft.AutoWrite = true;
      this.ctrlLightGridLeft.BackColor = System.Drawing.Color.White;
      this.ctrlLightGridLeft.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.ctrlLightGridLeft.Location = new System.Drawing.Point(40, 92);
      this.ctrlLightGridLeft.Name = "ctrlLightGridLeft";
      this.ctrlLightGridLeft.PositionLeft = true;
      this.ctrlLightGridLeft.Scope = "GLOBAL";
      this.ctrlLightGridLeft.ShowStatus = false;
      this.ctrlLightGridLeft.Size = new System.Drawing.Size(24, 420);
      this.ctrlLightGridLeft.TabIndex = 102;
      this.ctrlLightGridLeft.UseValidity = true;
      this.ctrlLightGridLeft.Value = 0;
      this.ctrlLightGridLeft.VariableName = "";
      //
      // ctrlLightGridRight
      //
      this.ctrlLightGridRight.AccessType = SDKTYPELIBLib.enumSDKAccessType.enumSDKReadWrite;
      this.ctrlLightGridRight.AutoWrite = true;
      this.ctrlLightGridRight.BackColor = System.Drawing.Color.White;
      this.ctrlLightGridRight.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
      this.ctrlLightGridRight.Location = new System.Drawing.Point(488, 92);
      this.ctrlLightGridRight.Name = "ctrlLightGridRight";
      this.ctrlLightGridRight.PositionLeft = false;
      this.ctrlLightGridRight.Scope = "GLOBAL";
      this.ctrlLightGridRight.ShowStatus = false;
      this.ctrlLightGridRight.Size = new System.Drawing.Size(24, 420);
      this.ctrlLightGridRight.TabIndex = 103;
      this.ctrlLightGridRight.UseValidity = true;
      this.ctrlLightGridRight.Value = 1;
      this.ctrlLightGridRight.VariableName = "";
      //
      // ctrlDisplayObjectIdentification
      //
      this.AutoScroll = true;
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.frameConfiguration,
                                                                  this.lblHeadlineObjectIdentification,
                                                                  this.pnlCurrentState,
                                                                  this.ctrlLightGridLeft,
                                                                  this.ctrlLightGridRight,
                                                                  this.frameGapParameter,
                                                                  this.frameTeachIn,
                                                                  this.frameObjectParameter,
                                                                  this.pnlObjectIdentification});
      this.Name = "ctrlDisplayObjectIdentification";
      this.Size = new System.Drawing.Size(820, 516);
      this.Controls.SetChildIndex(this.pnlObjectIdentification, 0);
      this.Controls.SetChildIndex(this.panelTop, 0);
      this.Controls.SetChildIndex(this.frameObjectParameter, 0);
      this.Controls.SetChildIndex(this.frameTeachIn, 0);
      this.Controls.SetChildIndex(this.frameGapParameter, 0);
      this.Controls.SetChildIndex(this.ctrlLightGridRight, 0);
      this.Controls.SetChildIndex(this.ctrlLightGridLeft, 0);
      this.Controls.SetChildIndex(this.pnlCurrentState, 0);
      this.Controls.SetChildIndex(this.lblHeadlineObjectIdentification, 0);
      this.Controls.SetChildIndex(this.frameConfiguration, 0);
      this.frameObjectParameter.ResumeLayout(false);
      this.frameObjectParameter.PerformLayout();
      this.frameTeachIn.ResumeLayout(false);
      this.frameGapParameter.ResumeLayout(false);
      this.frameGapParameter.PerformLayout();
      this.pnlObjectIdentification.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) (this.picObjectIdentification)).EndInit();
      this.pnlCurrentState.ResumeLayout(false);
      this.frameConfiguration.ResumeLayout(false);
      this.frameConfiguration.PerformLayout();
      this.ResumeLayout(false);

    }
		#endregion

		private void rdScanDirection_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void cmbScanResolution_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Gives btTeachInLocalTIActive a green background and white text. The green is the same
		/// one set in InitializeComponent. This handler does not change which of the two stacked
		/// buttons is visible.
		/// </summary>
		private void btTeachInLocalTI_Click(object sender, System.EventArgs e)
		{		  
			this.btTeachInLocalTIActive.BackColor = Color.FromArgb(0,170,132);

			this.btTeachInLocalTIActive.ForeColor = Color.FromArgb(255,255,255);
		}

		/// <summary>
		/// Each of the six buttons is wired to this handler. Checking a new button also raises the
		/// event for the button that becomes unchecked.
		/// </summary>
		private void rdFunction_CheckedChanged(object sender, System.EventArgs e)
		{

		  //Falls die Radio-Buttons noch angezeigt werden, dann soll der CHeck-Status durch eine andere 
		  //Farbe SETZEN der Schriftfarbe angezeigt werden
		  PFRadioButton prbSender = sender as PFRadioButton;
		  // Events from a button that became unchecked, or from a sender that is not a
		  // PFRadioButton, are ignored, so the group is recoloured once per selection. For
		  // example, moving from OBJF to GAPS recolours only on the GAPS event.
		  if ((prbSender != null) && (prbSender.Checked == true))
			{
				// The whole list is recoloured rather than just the sender, so a button that was
				// checked before gets its normal text colour back.
				foreach (PFRadioButton prb in m_FunctionList)
				{
					if (prb.Checked == true)
					{
						prb.ForeColor = Color.White;
					}
					else
					{
						prb.ForeColor = SystemColors.ControlText;
					}
				}
			}
		}

		private delegate void DoOnUpdateLabelModuleDelegate(int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue);			   					  
	}
}
