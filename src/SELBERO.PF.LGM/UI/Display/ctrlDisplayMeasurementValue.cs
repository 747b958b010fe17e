/*
 * Shows a measurement-mode screen with three overlapping function panels, one visible at a time,
 * plus a current-mode readout and two light grids. The constructor binds each control to a
 * variable name, gives every function button its check value and collects those buttons in
 * m_FunctionList. The three selection buttons switch which panel is visible. The function buttons
 * use the shared list to keep a single checked button across all panels and to recolour their
 * text. The constructor must run InitializeComponent before any binding, and the list must be
 * filled before any function button can be checked.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.PF.LGM.UI.Controls;

namespace SELBERO.PF.LGM.UI.Display
{
    [ComVisible(false)]
    public class ctrlDisplayMeasurementValue : SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl
	{
		#region Winform Designer

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

        private Panel pnlMeasurementSelection1;
        private Panel pnlMeasurementSelection2;
        private PFRadioButton rdFunction8;
        private PFRadioButton rdFunction7;
        private PFRadioButton rdFunction6;
        private PFRadioButton rdFunction5;
        private PFRadioButton rdFunction4;
        private PFRadioButton rdFunction3;
        private PFRadioButton rdFunction2;
        private PFRadioButton rdFunction1;
        private PFRadioButton rdFunction0;
        private BaseLabel lblCCurrentMode;
        private BaseLabel lblCurrentMode;
        private PFRadioButton rdFunction10;
        private PFRadioButton rdFunction15;
        private PFRadioButton rdFunction14;
        private PFRadioButton rdFunction13;
        private PFRadioButton rdFunction12;
        private PFRadioButton rdFunction11;
        private Panel pnlMeasurementSelection0;
        private PFRadioButton rdFunction20;
        private PictureBox picMeasurementSelection0;
        private PictureBox picMeasurementSelection1;
        private Panel pnlCurrentState;
        private PictureBox picMeasurementSelection2;
        private ctrlLightGrid ctrlLightGridLeft;
        private ctrlLightGrid ctrlLightGridRight;
        private BaseLabel lblHeadlineMeasurementFunction0;
        private BaseLabel lblHeadlineMeasurementFunction1;
        private BaseLabel lblHeadlineMeasurementFunction2;
        private Panel pnlMeasurementSelection;
        private BaseRadioButton rdMeasurementSelection2;
        private BaseRadioButton rdMeasurementSelection1;
        private BaseRadioButton rdMeasurementSelection0;

		#endregion

        /// <summary>
        /// Holds every function button from all three panels, in the order added. WinForms only
        /// groups radio buttons that share a parent, and these buttons sit in different panels, so
        /// rdFunction_CheckedChanged walks this list to enforce a single selection.
        /// </summary>
        private ArrayList m_FunctionList;

        public ctrlDisplayMeasurementValue()
            : base(SELBERO.PF.LGM.Dtm.VAR.MenuMeasurementValue.ToString(), false)
		{
			// Has to come first, because every later statement sets properties on controls this
			// call creates; otherwise they are still null.
			InitializeComponent();

            // set display size
            this.AutoScrollMinSize = this.Size;

            lblHeadlineMeasurementFunction0.VariableName = 
                SELBERO.PF.LGM.Dtm.VAR.LabelMeasurementFunction0.ToString();
            lblHeadlineMeasurementFunction1.VariableName =
                SELBERO.PF.LGM.Dtm.VAR.LabelMeasurementFunction1.ToString();
            lblHeadlineMeasurementFunction2.VariableName =
                SELBERO.PF.LGM.Dtm.VAR.LabelMeasurementFunction2.ToString();

            // The three selection buttons share one variable and differ only by CheckValue. The
            // designer sets 1 and 2 for the last two, while rdMeasurementSelection0 keeps its
            // default.
            rdMeasurementSelection0.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementSelection.ToString();
            rdMeasurementSelection1.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementSelection.ToString();
            rdMeasurementSelection2.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementSelection.ToString();

            m_FunctionList = new ArrayList();

            // Every function button writes the same mode variable, and CheckValue is the value it
            // stands for. Buttons 0 to 8 map directly to values 0 to 8.
            rdFunction0.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction0.CheckValue = 0;
            m_FunctionList.Add(rdFunction0);
            rdFunction1.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction1.CheckValue = 1;
            m_FunctionList.Add(rdFunction1);
            rdFunction2.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction2.CheckValue = 2;
            m_FunctionList.Add(rdFunction2);
            rdFunction3.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction3.CheckValue = 3;
            m_FunctionList.Add(rdFunction3);
            rdFunction4.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction4.CheckValue = 4;
            m_FunctionList.Add(rdFunction4);
            rdFunction5.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction5.CheckValue = 5;
            m_FunctionList.Add(rdFunction5);
            rdFunction6.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction6.CheckValue = 6;
            m_FunctionList.Add(rdFunction6);
            rdFunction7.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction7.CheckValue = 7;
            m_FunctionList.Add(rdFunction7);
            rdFunction8.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction8.CheckValue = 8;
            m_FunctionList.Add(rdFunction8);

            // The second panel's values are offset from the button numbers, so rdFunction10 maps
            // to 20 and rdFunction15 maps to 25. A new button here needs its own explicit value,
            // not one derived from its name.
            rdFunction10.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction10.CheckValue = 20;
            m_FunctionList.Add(rdFunction10);
            rdFunction11.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction11.CheckValue = 21;
            m_FunctionList.Add(rdFunction11);
            rdFunction12.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction12.CheckValue = 22;
            m_FunctionList.Add(rdFunction12);
            rdFunction13.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction13.CheckValue = 23;
            m_FunctionList.Add(rdFunction13);
            rdFunction14.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction14.CheckValue = 24;
            m_FunctionList.Add(rdFunction14);
            rdFunction15.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction15.CheckValue = 25;
            m_FunctionList.Add(rdFunction15);

            // The third panel has a single button, rdFunction20, which maps to value 30.
            rdFunction20.VariableName = SELBERO.PF.LGM.Dtm.VAR.VarMeasurementValueMode.ToString();
            rdFunction20.CheckValue = 30;
            m_FunctionList.Add(rdFunction20);

            lblCCurrentMode.VariableName = Dtm.VAR.LabelMeasurementValueMode.ToString();
            lblCurrentMode.VariableName = Dtm.VAR.VarMeasurementValueMode.ToString();
            lblCurrentMode.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;

            // reference
            ctrlLightGridLeft.VariableName = Dtm.VAR.VarDetectionReference.ToString();
            // Both grids read the same reference variable. They differ only by the PositionLeft
            // and Value settings made in the designer.
            ctrlLightGridRight.VariableName = Dtm.VAR.VarDetectionReference.ToString();

            // init pnlMeasurementSelection
            pnlMeasurementSelection0.Visible = true;
            // All three panels share location (8,44) and size 690x516, so they overlap exactly.
            // This start state matches the else branch of rdMeasurementSelection_CheckedChanged.
            pnlMeasurementSelection1.Visible = false;
            pnlMeasurementSelection2.Visible = false;

            // bring labels in front
            lblHeadlineMeasurementFunction0.BringToFront();
            // Each headline label is raised within its own panel, above the picture that is docked
            // to fill that panel.
            lblHeadlineMeasurementFunction1.BringToFront();
            lblHeadlineMeasurementFunction2.BringToFront();

            // bring selection in front
            pnlMeasurementSelection.BringToFront();

            // bring labels in front
            pnlCurrentState.BringToFront();

            // reference
            ctrlLightGridLeft.BringToFront();
            // Each BringToFront puts a control on top of those raised before it. The selection
            // strip covers the top 28 pixels of the function panels, the state panel at (120,512)
            // covers their lower edge, and the light grids end up topmost.
            ctrlLightGridRight.BringToFront();

        }

        protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

            // Drops the list's references to the buttons. The buttons themselves are disposed as
            // child controls by the base call.
            m_FunctionList = null;

			base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDisplayMeasurementValue));
            this.lblCCurrentMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.pnlMeasurementSelection1 = new System.Windows.Forms.Panel();
            this.lblHeadlineMeasurementFunction1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.rdFunction11 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction12 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction13 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction14 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction15 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction10 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.picMeasurementSelection1 = new System.Windows.Forms.PictureBox();
            this.pnlMeasurementSelection2 = new System.Windows.Forms.Panel();
            this.lblHeadlineMeasurementFunction2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.rdFunction20 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.picMeasurementSelection2 = new System.Windows.Forms.PictureBox();
            this.pnlMeasurementSelection0 = new System.Windows.Forms.Panel();
            this.lblHeadlineMeasurementFunction0 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.rdFunction0 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction1 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction2 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction3 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction4 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction5 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction6 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction7 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.rdFunction8 = new SELBERO.PF.BaseUi.UI.Controls.PFRadioButton();
            this.picMeasurementSelection0 = new System.Windows.Forms.PictureBox();
            this.lblCurrentMode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.pnlCurrentState = new System.Windows.Forms.Panel();
            this.pnlMeasurementSelection = new System.Windows.Forms.Panel();
            this.rdMeasurementSelection2 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
            this.rdMeasurementSelection1 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
            this.rdMeasurementSelection0 = new SELBERO.BaseUI.GenericControl.BaseRadioButton();
            this.ctrlLightGridRight = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.ctrlLightGridLeft = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.pnlMeasurementSelection1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementSelection1)).BeginInit();
            this.pnlMeasurementSelection2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementSelection2)).BeginInit();
            this.pnlMeasurementSelection0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementSelection0)).BeginInit();
            this.pnlCurrentState.SuspendLayout();
            this.pnlMeasurementSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(719, 36);
            // 
            // lblCCurrentMode
            // 
            this.lblCCurrentMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCurrentMode.Location = new System.Drawing.Point(8, 4);
            this.lblCCurrentMode.Name = "lblCCurrentMode";
            this.lblCCurrentMode.Size = new System.Drawing.Size(200, 20);
            this.lblCCurrentMode.TabIndex = 91;
            this.lblCCurrentMode.Text = "#CurrentMode#";
            this.lblCCurrentMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCCurrentMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // pnlMeasurementSelection1
            // 
            this.pnlMeasurementSelection1.BackColor = System.Drawing.Color.White;
            this.pnlMeasurementSelection1.Controls.Add(this.lblHeadlineMeasurementFunction1);
            this.pnlMeasurementSelection1.Controls.Add(this.rdFunction11);
            this.pnlMeasurementSelection1.Controls.Add(this.rdFunction12);
            this.pnlMeasurementSelection1.Controls.Add(this.rdFunction13);
            this.pnlMeasurementSelection1.Controls.Add(this.rdFunction14);
            this.pnlMeasurementSelection1.Controls.Add(this.rdFunction15);
            this.pnlMeasurementSelection1.Controls.Add(this.rdFunction10);
            this.pnlMeasurementSelection1.Controls.Add(this.picMeasurementSelection1);
            this.pnlMeasurementSelection1.Location = new System.Drawing.Point(8, 44);
            this.pnlMeasurementSelection1.Name = "pnlMeasurementSelection1";
            this.pnlMeasurementSelection1.Size = new System.Drawing.Size(690, 516);
            this.pnlMeasurementSelection1.TabIndex = 93;
            // 
            // lblHeadlineMeasurementFunction1
            // 
            this.lblHeadlineMeasurementFunction1.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadlineMeasurementFunction1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadlineMeasurementFunction1.Location = new System.Drawing.Point(168, 32);
            this.lblHeadlineMeasurementFunction1.Name = "lblHeadlineMeasurementFunction1";
            this.lblHeadlineMeasurementFunction1.ShowToBeWrittenState = true;
            this.lblHeadlineMeasurementFunction1.Size = new System.Drawing.Size(368, 16);
            this.lblHeadlineMeasurementFunction1.TabIndex = 110;
            this.lblHeadlineMeasurementFunction1.Text = "#Blanking Field 2#";
            this.lblHeadlineMeasurementFunction1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeadlineMeasurementFunction1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // rdFunction11
            // 
            this.rdFunction11.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction11.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction11.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction11.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction11.Location = new System.Drawing.Point(178, 88);
            this.rdFunction11.Name = "rdFunction11";
            this.rdFunction11.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction11.ShowToBeWrittenState = false;
            this.rdFunction11.Size = new System.Drawing.Size(48, 20);
            this.rdFunction11.TabIndex = 111;
            this.rdFunction11.Text = "LBM";
            this.rdFunction11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction11.UseVisualStyleBackColor = false;
            this.rdFunction11.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction12
            // 
            this.rdFunction12.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction12.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction12.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction12.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction12.Location = new System.Drawing.Point(232, 56);
            this.rdFunction12.Name = "rdFunction12";
            this.rdFunction12.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction12.ShowToBeWrittenState = false;
            this.rdFunction12.Size = new System.Drawing.Size(48, 20);
            this.rdFunction12.TabIndex = 110;
            this.rdFunction12.Text = "NBM";
            this.rdFunction12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction12.UseVisualStyleBackColor = false;
            this.rdFunction12.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction13
            // 
            this.rdFunction13.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction13.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction13.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction13.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction13.Location = new System.Drawing.Point(284, 88);
            this.rdFunction13.Name = "rdFunction13";
            this.rdFunction13.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction13.ShowToBeWrittenState = false;
            this.rdFunction13.Size = new System.Drawing.Size(48, 20);
            this.rdFunction13.TabIndex = 109;
            this.rdFunction13.Text = "TBM";
            this.rdFunction13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction13.UseVisualStyleBackColor = false;
            this.rdFunction13.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction14
            // 
            this.rdFunction14.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction14.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction14.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction14.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction14.Location = new System.Drawing.Point(340, 56);
            this.rdFunction14.Name = "rdFunction14";
            this.rdFunction14.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction14.ShowToBeWrittenState = false;
            this.rdFunction14.Size = new System.Drawing.Size(48, 20);
            this.rdFunction14.TabIndex = 108;
            this.rdFunction14.Text = "NCBM";
            this.rdFunction14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction14.UseVisualStyleBackColor = false;
            this.rdFunction14.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction15
            // 
            this.rdFunction15.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction15.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction15.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction15.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction15.Location = new System.Drawing.Point(392, 88);
            this.rdFunction15.Name = "rdFunction15";
            this.rdFunction15.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction15.ShowToBeWrittenState = false;
            this.rdFunction15.Size = new System.Drawing.Size(48, 20);
            this.rdFunction15.TabIndex = 107;
            this.rdFunction15.Text = "CBM";
            this.rdFunction15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction15.UseVisualStyleBackColor = false;
            this.rdFunction15.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction10
            // 
            this.rdFunction10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction10.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction10.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction10.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction10.Location = new System.Drawing.Point(128, 56);
            this.rdFunction10.Name = "rdFunction10";
            this.rdFunction10.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction10.ShowToBeWrittenState = false;
            this.rdFunction10.Size = new System.Drawing.Size(48, 20);
            this.rdFunction10.TabIndex = 106;
            this.rdFunction10.Text = "FBM";
            this.rdFunction10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction10.UseVisualStyleBackColor = false;
            this.rdFunction10.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // picMeasurementSelection1
            // 
            this.picMeasurementSelection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMeasurementSelection1.Image = ((System.Drawing.Image)(resources.GetObject("picMeasurementSelection1.Image")));
            this.picMeasurementSelection1.Location = new System.Drawing.Point(0, 0);
            this.picMeasurementSelection1.Name = "picMeasurementSelection1";
            this.picMeasurementSelection1.Size = new System.Drawing.Size(690, 516);
            this.picMeasurementSelection1.TabIndex = 98;
            this.picMeasurementSelection1.TabStop = false;
            // 
            // pnlMeasurementSelection2
            // 
            this.pnlMeasurementSelection2.BackColor = System.Drawing.Color.White;
            this.pnlMeasurementSelection2.Controls.Add(this.lblHeadlineMeasurementFunction2);
            this.pnlMeasurementSelection2.Controls.Add(this.rdFunction20);
            this.pnlMeasurementSelection2.Controls.Add(this.picMeasurementSelection2);
            this.pnlMeasurementSelection2.Location = new System.Drawing.Point(8, 44);
            this.pnlMeasurementSelection2.Name = "pnlMeasurementSelection2";
            this.pnlMeasurementSelection2.Size = new System.Drawing.Size(690, 516);
            this.pnlMeasurementSelection2.TabIndex = 94;
            // 
            // lblHeadlineMeasurementFunction2
            // 
            this.lblHeadlineMeasurementFunction2.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadlineMeasurementFunction2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadlineMeasurementFunction2.Location = new System.Drawing.Point(168, 32);
            this.lblHeadlineMeasurementFunction2.Name = "lblHeadlineMeasurementFunction2";
            this.lblHeadlineMeasurementFunction2.ShowToBeWrittenState = true;
            this.lblHeadlineMeasurementFunction2.Size = new System.Drawing.Size(368, 16);
            this.lblHeadlineMeasurementFunction2.TabIndex = 110;
            this.lblHeadlineMeasurementFunction2.Text = "#Blanking Field 2#";
            this.lblHeadlineMeasurementFunction2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeadlineMeasurementFunction2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // rdFunction20
            // 
            this.rdFunction20.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction20.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction20.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction20.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction20.Location = new System.Drawing.Point(128, 56);
            this.rdFunction20.Name = "rdFunction20";
            this.rdFunction20.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction20.ShowToBeWrittenState = false;
            this.rdFunction20.Size = new System.Drawing.Size(48, 20);
            this.rdFunction20.TabIndex = 106;
            this.rdFunction20.Text = "TRN";
            this.rdFunction20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction20.UseVisualStyleBackColor = false;
            this.rdFunction20.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // picMeasurementSelection2
            // 
            this.picMeasurementSelection2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMeasurementSelection2.Image = ((System.Drawing.Image)(resources.GetObject("picMeasurementSelection2.Image")));
            this.picMeasurementSelection2.Location = new System.Drawing.Point(0, 0);
            this.picMeasurementSelection2.Name = "picMeasurementSelection2";
            this.picMeasurementSelection2.Size = new System.Drawing.Size(690, 516);
            this.picMeasurementSelection2.TabIndex = 98;
            this.picMeasurementSelection2.TabStop = false;
            // 
            // pnlMeasurementSelection0
            // 
            this.pnlMeasurementSelection0.BackColor = System.Drawing.Color.White;
            this.pnlMeasurementSelection0.Controls.Add(this.lblHeadlineMeasurementFunction0);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction0);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction1);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction2);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction3);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction4);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction5);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction6);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction7);
            this.pnlMeasurementSelection0.Controls.Add(this.rdFunction8);
            this.pnlMeasurementSelection0.Controls.Add(this.picMeasurementSelection0);
            this.pnlMeasurementSelection0.Location = new System.Drawing.Point(8, 44);
            this.pnlMeasurementSelection0.Name = "pnlMeasurementSelection0";
            this.pnlMeasurementSelection0.Size = new System.Drawing.Size(690, 516);
            this.pnlMeasurementSelection0.TabIndex = 95;
            // 
            // lblHeadlineMeasurementFunction0
            // 
            this.lblHeadlineMeasurementFunction0.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadlineMeasurementFunction0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadlineMeasurementFunction0.Location = new System.Drawing.Point(168, 32);
            this.lblHeadlineMeasurementFunction0.Name = "lblHeadlineMeasurementFunction0";
            this.lblHeadlineMeasurementFunction0.ShowToBeWrittenState = true;
            this.lblHeadlineMeasurementFunction0.Size = new System.Drawing.Size(368, 16);
            this.lblHeadlineMeasurementFunction0.TabIndex = 110;
            this.lblHeadlineMeasurementFunction0.Text = "#Blanking Field 2#";
            this.lblHeadlineMeasurementFunction0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeadlineMeasurementFunction0.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // rdFunction0
            // 
            this.rdFunction0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction0.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction0.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction0.Location = new System.Drawing.Point(128, 56);
            this.rdFunction0.Name = "rdFunction0";
            this.rdFunction0.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction0.ShowToBeWrittenState = false;
            this.rdFunction0.Size = new System.Drawing.Size(48, 20);
            this.rdFunction0.TabIndex = 3;
            this.rdFunction0.Text = "FBB";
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
            this.rdFunction1.Location = new System.Drawing.Point(178, 88);
            this.rdFunction1.Name = "rdFunction1";
            this.rdFunction1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction1.ShowToBeWrittenState = false;
            this.rdFunction1.Size = new System.Drawing.Size(48, 20);
            this.rdFunction1.TabIndex = 4;
            this.rdFunction1.Text = "LBB";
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
            this.rdFunction2.Location = new System.Drawing.Point(232, 56);
            this.rdFunction2.Name = "rdFunction2";
            this.rdFunction2.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction2.ShowToBeWrittenState = false;
            this.rdFunction2.Size = new System.Drawing.Size(48, 20);
            this.rdFunction2.TabIndex = 5;
            this.rdFunction2.Text = "NBB";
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
            this.rdFunction3.Location = new System.Drawing.Point(284, 88);
            this.rdFunction3.Name = "rdFunction3";
            this.rdFunction3.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction3.ShowToBeWrittenState = false;
            this.rdFunction3.Size = new System.Drawing.Size(48, 20);
            this.rdFunction3.TabIndex = 6;
            this.rdFunction3.Text = "TBB";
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
            this.rdFunction4.Location = new System.Drawing.Point(340, 56);
            this.rdFunction4.Name = "rdFunction4";
            this.rdFunction4.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction4.ShowToBeWrittenState = false;
            this.rdFunction4.Size = new System.Drawing.Size(48, 20);
            this.rdFunction4.TabIndex = 7;
            this.rdFunction4.Text = "NCBB";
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
            this.rdFunction5.Location = new System.Drawing.Point(390, 88);
            this.rdFunction5.Name = "rdFunction5";
            this.rdFunction5.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction5.ShowToBeWrittenState = false;
            this.rdFunction5.Size = new System.Drawing.Size(48, 20);
            this.rdFunction5.TabIndex = 8;
            this.rdFunction5.Text = "CBB";
            this.rdFunction5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction5.UseVisualStyleBackColor = false;
            this.rdFunction5.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction6
            // 
            this.rdFunction6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction6.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction6.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction6.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction6.Location = new System.Drawing.Point(444, 56);
            this.rdFunction6.Name = "rdFunction6";
            this.rdFunction6.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction6.ShowToBeWrittenState = false;
            this.rdFunction6.Size = new System.Drawing.Size(48, 20);
            this.rdFunction6.TabIndex = 99;
            this.rdFunction6.Text = "CFBB";
            this.rdFunction6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction6.UseVisualStyleBackColor = false;
            this.rdFunction6.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction7
            // 
            this.rdFunction7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction7.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction7.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction7.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction7.Location = new System.Drawing.Point(496, 88);
            this.rdFunction7.Name = "rdFunction7";
            this.rdFunction7.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction7.ShowToBeWrittenState = false;
            this.rdFunction7.Size = new System.Drawing.Size(48, 20);
            this.rdFunction7.TabIndex = 98;
            this.rdFunction7.Text = "CLBB";
            this.rdFunction7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction7.UseVisualStyleBackColor = false;
            this.rdFunction7.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // rdFunction8
            // 
            this.rdFunction8.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdFunction8.BackColor = System.Drawing.Color.Gainsboro;
            this.rdFunction8.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdFunction8.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.rdFunction8.Location = new System.Drawing.Point(550, 56);
            this.rdFunction8.Name = "rdFunction8";
            this.rdFunction8.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(135)))));
            this.rdFunction8.ShowToBeWrittenState = false;
            this.rdFunction8.Size = new System.Drawing.Size(48, 20);
            this.rdFunction8.TabIndex = 97;
            this.rdFunction8.Text = "MBB";
            this.rdFunction8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdFunction8.UseVisualStyleBackColor = false;
            this.rdFunction8.CheckedChanged += new System.EventHandler(this.rdFunction_CheckedChanged);
            // 
            // picMeasurementSelection0
            // 
            this.picMeasurementSelection0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMeasurementSelection0.Image = ((System.Drawing.Image)(resources.GetObject("picMeasurementSelection0.Image")));
            this.picMeasurementSelection0.Location = new System.Drawing.Point(0, 0);
            this.picMeasurementSelection0.Name = "picMeasurementSelection0";
            this.picMeasurementSelection0.Size = new System.Drawing.Size(690, 516);
            this.picMeasurementSelection0.TabIndex = 100;
            this.picMeasurementSelection0.TabStop = false;
            // 
            // lblCurrentMode
            // 
            this.lblCurrentMode.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCurrentMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentMode.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
            this.lblCurrentMode.Location = new System.Drawing.Point(212, 4);
            this.lblCurrentMode.Name = "lblCurrentMode";
            this.lblCurrentMode.Size = new System.Drawing.Size(292, 20);
            this.lblCurrentMode.TabIndex = 96;
            this.lblCurrentMode.Text = "#CurrentMode#";
            this.lblCurrentMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCurrentMode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // pnlCurrentState
            // 
            this.pnlCurrentState.BackColor = System.Drawing.Color.White;
            this.pnlCurrentState.Controls.Add(this.lblCurrentMode);
            this.pnlCurrentState.Controls.Add(this.lblCCurrentMode);
            this.pnlCurrentState.Location = new System.Drawing.Point(120, 512);
            this.pnlCurrentState.Name = "pnlCurrentState";
            this.pnlCurrentState.Size = new System.Drawing.Size(512, 28);
            this.pnlCurrentState.TabIndex = 97;
            // 
            // pnlMeasurementSelection
            // 
            this.pnlMeasurementSelection.Controls.Add(this.rdMeasurementSelection2);
            this.pnlMeasurementSelection.Controls.Add(this.rdMeasurementSelection1);
            this.pnlMeasurementSelection.Controls.Add(this.rdMeasurementSelection0);
            this.pnlMeasurementSelection.Location = new System.Drawing.Point(8, 44);
            this.pnlMeasurementSelection.Name = "pnlMeasurementSelection";
            this.pnlMeasurementSelection.Size = new System.Drawing.Size(692, 28);
            this.pnlMeasurementSelection.TabIndex = 103;
            // 
            // rdMeasurementSelection2
            // 
            this.rdMeasurementSelection2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdMeasurementSelection2.CheckValue = 2;
            this.rdMeasurementSelection2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdMeasurementSelection2.Location = new System.Drawing.Point(468, 4);
            this.rdMeasurementSelection2.Name = "rdMeasurementSelection2";
            this.rdMeasurementSelection2.ShowToBeWrittenState = false;
            this.rdMeasurementSelection2.Size = new System.Drawing.Size(220, 20);
            this.rdMeasurementSelection2.TabIndex = 5;
            this.rdMeasurementSelection2.Text = "#MeasurementSelection2#";
            this.rdMeasurementSelection2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdMeasurementSelection2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            this.rdMeasurementSelection2.CheckedChanged += new System.EventHandler(this.rdMeasurementSelection_CheckedChanged);
            // 
            // rdMeasurementSelection1
            // 
            this.rdMeasurementSelection1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdMeasurementSelection1.CheckValue = 1;
            this.rdMeasurementSelection1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdMeasurementSelection1.Location = new System.Drawing.Point(236, 4);
            this.rdMeasurementSelection1.Name = "rdMeasurementSelection1";
            this.rdMeasurementSelection1.ShowToBeWrittenState = false;
            this.rdMeasurementSelection1.Size = new System.Drawing.Size(220, 20);
            this.rdMeasurementSelection1.TabIndex = 4;
            this.rdMeasurementSelection1.Text = "#MeasurementSelection1#";
            this.rdMeasurementSelection1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdMeasurementSelection1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            this.rdMeasurementSelection1.CheckedChanged += new System.EventHandler(this.rdMeasurementSelection_CheckedChanged);
            // 
            // rdMeasurementSelection0
            // 
            this.rdMeasurementSelection0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdMeasurementSelection0.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.rdMeasurementSelection0.Location = new System.Drawing.Point(4, 4);
            this.rdMeasurementSelection0.Name = "rdMeasurementSelection0";
            this.rdMeasurementSelection0.ShowToBeWrittenState = false;
            this.rdMeasurementSelection0.Size = new System.Drawing.Size(220, 20);
            this.rdMeasurementSelection0.TabIndex = 3;
            this.rdMeasurementSelection0.Text = "#MeasurementSelection0#";
            this.rdMeasurementSelection0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdMeasurementSelection0.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            this.rdMeasurementSelection0.CheckedChanged += new System.EventHandler(this.rdMeasurementSelection_CheckedChanged);
            // 
            // ctrlLightGridRight
            // 
            this.ctrlLightGridRight.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.ctrlLightGridRight.AutoWrite = true;
            this.ctrlLightGridRight.BackColor = System.Drawing.Color.White;
            this.ctrlLightGridRight.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLightGridRight.Location = new System.Drawing.Point(645, 115);
            this.ctrlLightGridRight.Name = "ctrlLightGridRight";
            this.ctrlLightGridRight.PositionLeft = false;
            this.ctrlLightGridRight.Scope = "GLOBAL";
            this.ctrlLightGridRight.ShowStatus = false;
            this.ctrlLightGridRight.Size = new System.Drawing.Size(24, 420);
            this.ctrlLightGridRight.TabIndex = 102;
            this.ctrlLightGridRight.UseValidity = true;
            this.ctrlLightGridRight.Value = 1;
            this.ctrlLightGridRight.VariableName = "";
            // 
            // ctrlLightGridLeft
            // 
            this.ctrlLightGridLeft.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
            this.ctrlLightGridLeft.AutoWrite = true;
            this.ctrlLightGridLeft.BackColor = System.Drawing.Color.White;
            this.ctrlLightGridLeft.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLightGridLeft.Location = new System.Drawing.Point(42, 115);
            this.ctrlLightGridLeft.Name = "ctrlLightGridLeft";
            this.ctrlLightGridLeft.PositionLeft = true;
            this.ctrlLightGridLeft.Scope = "GLOBAL";
            this.ctrlLightGridLeft.ShowStatus = false;
            this.ctrlLightGridLeft.Size = new System.Drawing.Size(24, 420);
            this.ctrlLightGridLeft.TabIndex = 101;
            this.ctrlLightGridLeft.UseValidity = true;
            this.ctrlLightGridLeft.Value = 0;
            this.ctrlLightGridLeft.VariableName = "";
            // 
            // ctrlDisplayMeasurementValue
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.pnlMeasurementSelection1);
            this.Controls.Add(this.pnlMeasurementSelection0);
            this.Controls.Add(this.pnlMeasurementSelection2);
            this.Controls.Add(this.pnlMeasurementSelection);
            this.Controls.Add(this.pnlCurrentState);
            this.Controls.Add(this.ctrlLightGridRight);
            this.Controls.Add(this.ctrlLightGridLeft);
            this.Name = "ctrlDisplayMeasurementValue";
            this.Size = new System.Drawing.Size(719, 574);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridLeft, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridRight, 0);
            this.Controls.SetChildIndex(this.pnlCurrentState, 0);
            this.Controls.SetChildIndex(this.pnlMeasurementSelection, 0);
            this.Controls.SetChildIndex(this.pnlMeasurementSelection2, 0);
            this.Controls.SetChildIndex(this.pnlMeasurementSelection0, 0);
            this.Controls.SetChildIndex(this.pnlMeasurementSelection1, 0);
            this.pnlMeasurementSelection1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementSelection1)).EndInit();
            this.pnlMeasurementSelection2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementSelection2)).EndInit();
            this.pnlMeasurementSelection0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementSelection0)).EndInit();
            this.pnlCurrentState.ResumeLayout(false);
            this.pnlMeasurementSelection.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        // function selection
        private void rdMeasurementSelection_CheckedChanged(object sender, EventArgs e)
        {
            // The sender's Checked state is not tested, so a button being unchecked also selects a
            // branch here. Any sender other than buttons 1 and 2, button 0 included, falls through
            // to the else branch and shows panel 0.
            if (sender == this.rdMeasurementSelection1)
            {
                pnlMeasurementSelection0.Visible = false;
                pnlMeasurementSelection1.Visible = true;
                pnlMeasurementSelection2.Visible = false;
            }
            else if (sender == this.rdMeasurementSelection2)
            {
                pnlMeasurementSelection0.Visible = false;
                pnlMeasurementSelection1.Visible = false;
                pnlMeasurementSelection2.Visible = true;
            }
            else
            {
                pnlMeasurementSelection0.Visible = true;
                pnlMeasurementSelection1.Visible = false;
                pnlMeasurementSelection2.Visible = false;
            }
        }

        // mode selection
        private void rdFunction_CheckedChanged(object sender, EventArgs e)
        {
            // Senders that are not PFRadioButton become null and are ignored, as are events for a
            // button being unchecked.
            PFRadioButton prbSender = sender as PFRadioButton;

            if (prbSender != null && prbSender.Checked)
            {
                // Example: rdFunction3 is checked in panel 0 and the user clicks rdFunction12 in
                // panel 1. The panels are separate parents, so only this loop clears rdFunction3.
                // Afterwards rdFunction12 has white text and every other button has ControlText.
                foreach (PFRadioButton button in m_FunctionList)
                {
                    if (button.Checked && button != sender)
                    {
                        // Setting false raises CheckedChanged on that button again. The nested
                        // call returns at the Checked test because the button is no longer
                        // checked, so there is no further recursion.
                        button.Checked = false;
                    }
                    // Runs for every button in the list, so the colours are reset on each
                    // selection rather than only on the two buttons that changed.
                    if (button.Checked)
                    {
                        button.ForeColor = Color.White;
                    }
                    else
                    {
                        button.ForeColor = SystemColors.ControlText;
                    }
                }
            }
        }
	}
}
