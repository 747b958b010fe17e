/*
 * Shows and edits the settings of two blanking fields over a background picture. For each field it
 * offers two positions and a tolerance entered as integers and a mode chosen from a list. It also
 * has teach-in buttons with a status readout and a light-grid strip on the left and right. The
 * designer method builds and places the controls, and the constructor then binds them to variables
 * by setting VariableName from the VAR enumeration; reading and writing are left to the base
 * display control and the controls themselves. Because several controls overlap on the same
 * coordinates, the constructor fixes their drawing order last.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.LGM.UI.Controls;

namespace SELBERO.PF.LGM.UI.Display
{
    /// <summary>
    /// Anzeige der Ausblendbereiche
    /// </summary>
	[ComVisible(false)]
	public class ctrlDisplayBlanking : ctrlBaseDisplayControl
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private SELBERO.BaseUI.GenericControl.BaseButton btTeachInLocalTI;
		private SELBERO.BaseUI.GenericControl.BaseButton btTeachInObjectTI;
		/// <summary>
		/// Caption for the teach-in status; lblTeachInStatus below is the framed, read-only value
		/// display bound to the same variable.
		/// </summary>
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCTeachInStatus;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblTeachInStatus;
		private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox frameBlankingField1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField1Tolerance;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtBlankingField1Tolerance;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblUnitBlankingField1Tolerance;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField1Position1;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtBlankingField1Position1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitBlankingField1Position1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField1Position2;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtBlankingField1Position2;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitBlankingField1Position2;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField2Tolerance;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtBlankingField2Tolerance;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblUnitBlankingField2Tolerance;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField2Position1;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtBlankingField2Position1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitBlankingField2Position1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField2Position2;
		private SELBERO.BaseUI.GenericControl.BaseTextBox txtBlankingField2Position2;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCUnitBlankingField2Position2;
		private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox frameBlankingField2;
		/// <summary>
		/// Picture of 540 by 468 pixels at (8, 0) that covers most of the left part of this
		/// control, so anything meant to be seen over it must sit higher in the drawing order.
		/// </summary>
		private System.Windows.Forms.PictureBox picBlankingField;
		/// <summary>
		/// Narrow 24 by 420 strips; the left one stands at x 40 and the right one at x 492, both
		/// inside the picture's horizontal span.
		/// </summary>
		private SELBERO.PF.LGM.UI.Controls.ctrlLightGrid ctrlLightGridLeft;
		private SELBERO.PF.LGM.UI.Controls.ctrlLightGrid ctrlLightGridRight;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblBlankingField2;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblBlankingField1;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblHeadlineBlankingFields;
		/// <summary>
		/// Sits at the same (148, 20) position and 100 by 22 size as btTeachInLocalTI inside
		/// frameTeachIn, and gets a green background from the designer.
		/// </summary>
		private SELBERO.BaseUI.GenericControl.BaseButton btTeachInLocalTIActive;
		private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox frameBlanking;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbBlankingField2Mode;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField2Mode;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbBlankingField1Mode;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCBlankingField1Mode;
		private SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox frameTeachIn;

		/// <summary>
		/// Initialisierungsfunktion
		/// </summary>
		public ctrlDisplayBlanking()
            : base(VAR.MenuBlankingField.ToString(), false)
        {
			// Erforderlich für die Unterstützung des Windows Form-Designers
			InitializeComponent();

            // Scroll-Eigenschaften
            AutoScrollMinSize = this.Size;	

            // VariableName takes the text of a VAR member. The caption, text box and unit label of
            // one value all receive the same name, so all three describe that one variable.
            lblHeadlineBlankingFields.VariableName          = VAR.LabelBlankingFields.ToString();
            
            frameBlankingField1.VariableName                = VAR.LabelBlankingField1.ToString();
            lblCBlankingField1Position1.VariableName        = VAR.VarBlankingField1Position1.ToString();
            txtBlankingField1Position1.VariableName         = VAR.VarBlankingField1Position1.ToString();
            // Typed input is limited to the characters in DtmConsts.CVALIDINTCHARS, and
            // VarValidateVariable is named as the validation variable. The designer caps positions
            // at 5 characters and tolerances at 2.
            txtBlankingField1Position1.ValidCharacters      = DtmConsts.CVALIDINTCHARS;
            txtBlankingField1Position1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitBlankingField1Position1.VariableName    = VAR.VarBlankingField1Position1.ToString();
            lblCBlankingField1Position2.VariableName        = VAR.VarBlankingField1Position2.ToString();
            txtBlankingField1Position2.VariableName         = VAR.VarBlankingField1Position2.ToString();
            txtBlankingField1Position2.ValidCharacters      = DtmConsts.CVALIDINTCHARS;
            txtBlankingField1Position2.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitBlankingField1Position2.VariableName    = VAR.VarBlankingField1Position2.ToString();
            lblCBlankingField1Tolerance.VariableName        = VAR.VarBlankingField1Tolerance.ToString();
            txtBlankingField1Tolerance.VariableName         = VAR.VarBlankingField1Tolerance.ToString();
            txtBlankingField1Tolerance.ValidCharacters      = DtmConsts.CVALIDINTCHARS;
            txtBlankingField1Tolerance.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblUnitBlankingField1Tolerance.VariableName     = VAR.VarBlankingField1Tolerance.ToString();

            // Field 2 repeats the field 1 binding exactly, using its own VAR members, so a change
            // to one block usually needs the same change in the other.
            frameBlankingField2.VariableName                = VAR.LabelBlankingField2.ToString();
            lblCBlankingField2Position1.VariableName        = VAR.VarBlankingField2Position1.ToString();
            txtBlankingField2Position1.VariableName         = VAR.VarBlankingField2Position1.ToString();
            txtBlankingField2Position1.ValidCharacters      = DtmConsts.CVALIDINTCHARS;
            txtBlankingField2Position1.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitBlankingField2Position1.VariableName    = VAR.VarBlankingField2Position1.ToString();
            lblCBlankingField2Position2.VariableName        = VAR.VarBlankingField2Position2.ToString();
            txtBlankingField2Position2.VariableName         = VAR.VarBlankingField2Position2.ToString();
            txtBlankingField2Position2.ValidCharacters      = DtmConsts.CVALIDINTCHARS;
            txtBlankingField2Position2.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblCUnitBlankingField2Position2.VariableName    = VAR.VarBlankingField2Position2.ToString();            
            lblCBlankingField2Tolerance.VariableName        = VAR.VarBlankingField2Tolerance.ToString();
            txtBlankingField2Tolerance.VariableName         = VAR.VarBlankingField2Tolerance.ToString();
            txtBlankingField2Tolerance.ValidCharacters      = DtmConsts.CVALIDINTCHARS;
            txtBlankingField2Tolerance.ValidationVariableName = VAR.VarValidateVariable.ToString();
            lblUnitBlankingField2Tolerance.VariableName     = VAR.VarBlankingField2Tolerance.ToString();            

            frameTeachIn.VariableName                       = VAR.LabelTeachInBlanking.ToString();
            // These run after InitializeComponent, so LightGray replaces the Color.Empty the
            // designer set on all three teach-in buttons.
            btTeachInObjectTI.ReadOnlyColor                 = Color.LightGray;
            btTeachInLocalTI.ReadOnlyColor                  = Color.LightGray;
            btTeachInLocalTIActive.ReadOnlyColor            = Color.LightGray; 
            btTeachInObjectTI.VariableName                  = VAR.ButtonTeachInBlankingBlankTI.ToString();
            btTeachInLocalTI.VariableName                   = VAR.ButtonTeachInBlankingLocalTI.ToString();
            btTeachInLocalTIActive.VariableName             = VAR.ButtonTeachInBlankingLocalTIActive.ToString();
            // Caption and value label share one variable, just as each position and tolerance trio
            // does.
            lblCTeachInStatus.VariableName                  = VAR.VarTeachInStatusBlanking.ToString();
            lblTeachInStatus.VariableName                   = VAR.VarTeachInStatusBlanking.ToString();

            frameBlanking.VariableName                      = VAR.LabelBlankingFieldConfiguration.ToString();
            lblCBlankingField1Mode.VariableName             = VAR.VarBlankingField1Mode.ToString();
            cmbBlankingField1Mode.VariableName              = VAR.VarBlankingField1Mode.ToString();
            lblCBlankingField2Mode.VariableName             = VAR.VarBlankingField2Mode.ToString();
            cmbBlankingField2Mode.VariableName              = VAR.VarBlankingField2Mode.ToString();

            lblBlankingField1.VariableName                  = VAR.LabelBlankingField1.ToString();
            // Reparenting makes the transparent label show the picture behind it instead of this
            // control's background. Its Location is now measured from the picture's corner, so the
            // designer's (276, 120) lands at (284, 120) on this control because the picture starts
            // at x 8.
            lblBlankingField1.Parent                        = picBlankingField;

            lblBlankingField2.VariableName                  = VAR.LabelBlankingField2.ToString();
            lblBlankingField2.Parent                        = picBlankingField;
            
            // Both grids share one variable; besides the designer's placement, they differ in
            // PositionLeft and in Value, which is 0 for the left grid and 1 for the right.
            ctrlLightGridLeft.VariableName                  = VAR.VarDetectionReference.ToString(); 
            ctrlLightGridRight.VariableName                 = VAR.VarDetectionReference.ToString(); 

            // Indexkorrektur bei der Überlappung der Objekte auf gleiche Koordinaten
            this.lblHeadlineBlankingFields.BringToFront();
            // The two field labels now belong to picBlankingField, so these calls order them among
            // the picture's children and not among this control's.
            this.lblBlankingField1.BringToFront();
            this.lblBlankingField2.BringToFront();        
            // Raising the grids puts them above picBlankingField, which they overlap; otherwise
            // the picture could hide them.
            this.ctrlLightGridLeft.BringToFront();       
            this.ctrlLightGridRight.BringToFront();               
            // btTeachInLocalTI and btTeachInLocalTIActive share the same location and size;
            // raising btTeachInLocalTI last keeps it above the Active button; the button whose
            // variable is invalid is hidden, so the teach-in helper decides which one is seen.
            this.btTeachInLocalTI.BringToFront();		
		}

		/// <summary>
		/// Ressourcen werden bereinigt. Bereinigt alle verwendeten Ressourcen. 
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, and only then are the
			// designer-held components released; the base class is disposed in both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose(); 
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf
		/// nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDisplayBlanking));
            this.frameBlankingField1 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblCBlankingField1Tolerance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtBlankingField1Tolerance = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblUnitBlankingField1Tolerance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCBlankingField1Position1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtBlankingField1Position1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCUnitBlankingField1Position1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCBlankingField1Position2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtBlankingField1Position2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCUnitBlankingField1Position2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.frameTeachIn = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblTeachInStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCTeachInStatus = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.btTeachInObjectTI = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.btTeachInLocalTI = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.btTeachInLocalTIActive = new SELBERO.BaseUI.GenericControl.BaseButton();
            this.picBlankingField = new System.Windows.Forms.PictureBox();
            this.frameBlankingField2 = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.lblCBlankingField2Tolerance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtBlankingField2Tolerance = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblUnitBlankingField2Tolerance = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCBlankingField2Position1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtBlankingField2Position1 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCUnitBlankingField2Position1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblCBlankingField2Position2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.txtBlankingField2Position2 = new SELBERO.BaseUI.GenericControl.BaseTextBox();
            this.lblCUnitBlankingField2Position2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblBlankingField2 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblBlankingField1 = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.lblHeadlineBlankingFields = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.frameBlanking = new SELBERO.PF.BaseUi.UI.Controls.PFBaseGroupBox();
            this.cmbBlankingField2Mode = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblCBlankingField2Mode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.cmbBlankingField1Mode = new SELBERO.BaseUI.GenericControl.BaseComboBox();
            this.lblCBlankingField1Mode = new SELBERO.BaseUI.GenericControl.BaseLabel();
            this.ctrlLightGridRight = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.ctrlLightGridLeft = new SELBERO.PF.LGM.UI.Controls.ctrlLightGrid();
            this.frameBlankingField1.SuspendLayout();
            this.frameTeachIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBlankingField)).BeginInit();
            this.frameBlankingField2.SuspendLayout();
            this.frameBlanking.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(808, 36);
            // 
            // frameBlankingField1
            // 
            this.frameBlankingField1.Controls.Add(this.lblCBlankingField1Tolerance);
            this.frameBlankingField1.Controls.Add(this.txtBlankingField1Tolerance);
            this.frameBlankingField1.Controls.Add(this.lblUnitBlankingField1Tolerance);
            this.frameBlankingField1.Controls.Add(this.lblCBlankingField1Position1);
            this.frameBlankingField1.Controls.Add(this.txtBlankingField1Position1);
            this.frameBlankingField1.Controls.Add(this.lblCUnitBlankingField1Position1);
            this.frameBlankingField1.Controls.Add(this.lblCBlankingField1Position2);
            this.frameBlankingField1.Controls.Add(this.txtBlankingField1Position2);
            this.frameBlankingField1.Controls.Add(this.lblCUnitBlankingField1Position2);
            this.frameBlankingField1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frameBlankingField1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.frameBlankingField1.Location = new System.Drawing.Point(552, 40);
            this.frameBlankingField1.Name = "frameBlankingField1";
            this.frameBlankingField1.Size = new System.Drawing.Size(256, 100);
            this.frameBlankingField1.TabIndex = 0;
            this.frameBlankingField1.TabStop = false;
            this.frameBlankingField1.Text = "#BlankingField2#";
            this.frameBlankingField1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBlankingField1Tolerance
            // 
            this.lblCBlankingField1Tolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField1Tolerance.Location = new System.Drawing.Point(8, 68);
            this.lblCBlankingField1Tolerance.Name = "lblCBlankingField1Tolerance";
            this.lblCBlankingField1Tolerance.Size = new System.Drawing.Size(96, 20);
            this.lblCBlankingField1Tolerance.TabIndex = 47;
            this.lblCBlankingField1Tolerance.Text = "#Tolerance#";
            this.lblCBlankingField1Tolerance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField1Tolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtBlankingField1Tolerance
            // 
            this.txtBlankingField1Tolerance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlankingField1Tolerance.Location = new System.Drawing.Point(108, 68);
            this.txtBlankingField1Tolerance.MaxLength = 2;
            this.txtBlankingField1Tolerance.Name = "txtBlankingField1Tolerance";
            this.txtBlankingField1Tolerance.Size = new System.Drawing.Size(96, 20);
            this.txtBlankingField1Tolerance.TabIndex = 2;
            this.txtBlankingField1Tolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnitBlankingField1Tolerance
            // 
            this.lblUnitBlankingField1Tolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitBlankingField1Tolerance.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblUnitBlankingField1Tolerance.Location = new System.Drawing.Point(208, 68);
            this.lblUnitBlankingField1Tolerance.Name = "lblUnitBlankingField1Tolerance";
            this.lblUnitBlankingField1Tolerance.Size = new System.Drawing.Size(40, 20);
            this.lblUnitBlankingField1Tolerance.TabIndex = 46;
            this.lblUnitBlankingField1Tolerance.Text = "#mm#";
            this.lblUnitBlankingField1Tolerance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnitBlankingField1Tolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBlankingField1Position1
            // 
            this.lblCBlankingField1Position1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField1Position1.Location = new System.Drawing.Point(8, 20);
            this.lblCBlankingField1Position1.Name = "lblCBlankingField1Position1";
            this.lblCBlankingField1Position1.Size = new System.Drawing.Size(96, 20);
            this.lblCBlankingField1Position1.TabIndex = 44;
            this.lblCBlankingField1Position1.Text = "#Position1#";
            this.lblCBlankingField1Position1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField1Position1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtBlankingField1Position1
            // 
            this.txtBlankingField1Position1.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlankingField1Position1.Location = new System.Drawing.Point(108, 20);
            this.txtBlankingField1Position1.MaxLength = 5;
            this.txtBlankingField1Position1.Name = "txtBlankingField1Position1";
            this.txtBlankingField1Position1.Size = new System.Drawing.Size(96, 20);
            this.txtBlankingField1Position1.TabIndex = 0;
            this.txtBlankingField1Position1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCUnitBlankingField1Position1
            // 
            this.lblCUnitBlankingField1Position1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitBlankingField1Position1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblCUnitBlankingField1Position1.Location = new System.Drawing.Point(208, 20);
            this.lblCUnitBlankingField1Position1.Name = "lblCUnitBlankingField1Position1";
            this.lblCUnitBlankingField1Position1.Size = new System.Drawing.Size(40, 20);
            this.lblCUnitBlankingField1Position1.TabIndex = 43;
            this.lblCUnitBlankingField1Position1.Text = "#mm#";
            this.lblCUnitBlankingField1Position1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitBlankingField1Position1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBlankingField1Position2
            // 
            this.lblCBlankingField1Position2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField1Position2.Location = new System.Drawing.Point(8, 44);
            this.lblCBlankingField1Position2.Name = "lblCBlankingField1Position2";
            this.lblCBlankingField1Position2.Size = new System.Drawing.Size(96, 20);
            this.lblCBlankingField1Position2.TabIndex = 41;
            this.lblCBlankingField1Position2.Text = "#Position2#";
            this.lblCBlankingField1Position2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField1Position2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtBlankingField1Position2
            // 
            this.txtBlankingField1Position2.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlankingField1Position2.Location = new System.Drawing.Point(108, 44);
            this.txtBlankingField1Position2.MaxLength = 5;
            this.txtBlankingField1Position2.Name = "txtBlankingField1Position2";
            this.txtBlankingField1Position2.Size = new System.Drawing.Size(96, 20);
            this.txtBlankingField1Position2.TabIndex = 1;
            this.txtBlankingField1Position2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCUnitBlankingField1Position2
            // 
            this.lblCUnitBlankingField1Position2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitBlankingField1Position2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblCUnitBlankingField1Position2.Location = new System.Drawing.Point(208, 44);
            this.lblCUnitBlankingField1Position2.Name = "lblCUnitBlankingField1Position2";
            this.lblCUnitBlankingField1Position2.Size = new System.Drawing.Size(40, 20);
            this.lblCUnitBlankingField1Position2.TabIndex = 40;
            this.lblCUnitBlankingField1Position2.Text = "#mm#";
            this.lblCUnitBlankingField1Position2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitBlankingField1Position2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // frameTeachIn
            // 
            this.frameTeachIn.Controls.Add(this.lblTeachInStatus);
            this.frameTeachIn.Controls.Add(this.lblCTeachInStatus);
            this.frameTeachIn.Controls.Add(this.btTeachInObjectTI);
            this.frameTeachIn.Controls.Add(this.btTeachInLocalTI);
            this.frameTeachIn.Controls.Add(this.btTeachInLocalTIActive);
            this.frameTeachIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frameTeachIn.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.frameTeachIn.Location = new System.Drawing.Point(552, 288);
            this.frameTeachIn.Name = "frameTeachIn";
            this.frameTeachIn.Size = new System.Drawing.Size(256, 80);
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
            this.lblTeachInStatus.Location = new System.Drawing.Point(124, 48);
            this.lblTeachInStatus.Name = "lblTeachInStatus";
            this.lblTeachInStatus.Size = new System.Drawing.Size(124, 20);
            this.lblTeachInStatus.TabIndex = 49;
            this.lblTeachInStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeachInStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCTeachInStatus
            // 
            this.lblCTeachInStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTeachInStatus.Location = new System.Drawing.Point(12, 48);
            this.lblCTeachInStatus.Name = "lblCTeachInStatus";
            this.lblCTeachInStatus.Size = new System.Drawing.Size(108, 20);
            this.lblCTeachInStatus.TabIndex = 48;
            this.lblCTeachInStatus.Text = "#TeachInStatus#";
            this.lblCTeachInStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCTeachInStatus.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // btTeachInObjectTI
            // 
            this.btTeachInObjectTI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTeachInObjectTI.Enabled = false;
            this.btTeachInObjectTI.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
            this.btTeachInObjectTI.Location = new System.Drawing.Point(8, 20);
            this.btTeachInObjectTI.Name = "btTeachInObjectTI";
            this.btTeachInObjectTI.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachInObjectTI.Size = new System.Drawing.Size(100, 22);
            this.btTeachInObjectTI.TabIndex = 6;
            this.btTeachInObjectTI.Text = "#ObjectTI#";
            this.btTeachInObjectTI.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // btTeachInLocalTI
            // 
            this.btTeachInLocalTI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTeachInLocalTI.Enabled = false;
            this.btTeachInLocalTI.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
            this.btTeachInLocalTI.Location = new System.Drawing.Point(148, 20);
            this.btTeachInLocalTI.Name = "btTeachInLocalTI";
            this.btTeachInLocalTI.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachInLocalTI.Size = new System.Drawing.Size(100, 22);
            this.btTeachInLocalTI.TabIndex = 7;
            this.btTeachInLocalTI.Text = "#LoaclTI#";
            this.btTeachInLocalTI.ValueColor = System.Drawing.SystemColors.Control;
            this.btTeachInLocalTI.Click += new System.EventHandler(this.btTeachInLocalTI_Click);
            // 
            // btTeachInLocalTIActive
            // 
            this.btTeachInLocalTIActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTeachInLocalTIActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(132)))));
            this.btTeachInLocalTIActive.Enabled = false;
            this.btTeachInLocalTIActive.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.OnlyCaptionDisplayed;
            this.btTeachInLocalTIActive.Location = new System.Drawing.Point(148, 20);
            this.btTeachInLocalTIActive.Name = "btTeachInLocalTIActive";
            this.btTeachInLocalTIActive.ReadOnlyColor = System.Drawing.Color.Empty;
            this.btTeachInLocalTIActive.Size = new System.Drawing.Size(100, 22);
            this.btTeachInLocalTIActive.TabIndex = 51;
            this.btTeachInLocalTIActive.Text = "#LoaclTI#";
            this.btTeachInLocalTIActive.UseVisualStyleBackColor = false;
            this.btTeachInLocalTIActive.ValueColor = System.Drawing.SystemColors.Control;
            // 
            // picBlankingField
            // 
            this.picBlankingField.BackColor = System.Drawing.Color.White;
            this.picBlankingField.Image = ((System.Drawing.Image)(resources.GetObject("picBlankingField.Image")));
            this.picBlankingField.Location = new System.Drawing.Point(8, 0);
            this.picBlankingField.Name = "picBlankingField";
            this.picBlankingField.Size = new System.Drawing.Size(540, 468);
            this.picBlankingField.TabIndex = 89;
            this.picBlankingField.TabStop = false;
            // 
            // frameBlankingField2
            // 
            this.frameBlankingField2.Controls.Add(this.lblCBlankingField2Tolerance);
            this.frameBlankingField2.Controls.Add(this.txtBlankingField2Tolerance);
            this.frameBlankingField2.Controls.Add(this.lblUnitBlankingField2Tolerance);
            this.frameBlankingField2.Controls.Add(this.lblCBlankingField2Position1);
            this.frameBlankingField2.Controls.Add(this.txtBlankingField2Position1);
            this.frameBlankingField2.Controls.Add(this.lblCUnitBlankingField2Position1);
            this.frameBlankingField2.Controls.Add(this.lblCBlankingField2Position2);
            this.frameBlankingField2.Controls.Add(this.txtBlankingField2Position2);
            this.frameBlankingField2.Controls.Add(this.lblCUnitBlankingField2Position2);
            this.frameBlankingField2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frameBlankingField2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.frameBlankingField2.Location = new System.Drawing.Point(552, 164);
            this.frameBlankingField2.Name = "frameBlankingField2";
            this.frameBlankingField2.Size = new System.Drawing.Size(256, 96);
            this.frameBlankingField2.TabIndex = 1;
            this.frameBlankingField2.TabStop = false;
            this.frameBlankingField2.Text = "#BlankingField2#";
            this.frameBlankingField2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBlankingField2Tolerance
            // 
            this.lblCBlankingField2Tolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField2Tolerance.Location = new System.Drawing.Point(8, 68);
            this.lblCBlankingField2Tolerance.Name = "lblCBlankingField2Tolerance";
            this.lblCBlankingField2Tolerance.Size = new System.Drawing.Size(96, 20);
            this.lblCBlankingField2Tolerance.TabIndex = 47;
            this.lblCBlankingField2Tolerance.Text = "#Tolerance#";
            this.lblCBlankingField2Tolerance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField2Tolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtBlankingField2Tolerance
            // 
            this.txtBlankingField2Tolerance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlankingField2Tolerance.Location = new System.Drawing.Point(108, 68);
            this.txtBlankingField2Tolerance.MaxLength = 2;
            this.txtBlankingField2Tolerance.Name = "txtBlankingField2Tolerance";
            this.txtBlankingField2Tolerance.Size = new System.Drawing.Size(96, 20);
            this.txtBlankingField2Tolerance.TabIndex = 5;
            this.txtBlankingField2Tolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnitBlankingField2Tolerance
            // 
            this.lblUnitBlankingField2Tolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitBlankingField2Tolerance.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblUnitBlankingField2Tolerance.Location = new System.Drawing.Point(208, 68);
            this.lblUnitBlankingField2Tolerance.Name = "lblUnitBlankingField2Tolerance";
            this.lblUnitBlankingField2Tolerance.Size = new System.Drawing.Size(40, 20);
            this.lblUnitBlankingField2Tolerance.TabIndex = 46;
            this.lblUnitBlankingField2Tolerance.Text = "#mm#";
            this.lblUnitBlankingField2Tolerance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnitBlankingField2Tolerance.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBlankingField2Position1
            // 
            this.lblCBlankingField2Position1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField2Position1.Location = new System.Drawing.Point(8, 20);
            this.lblCBlankingField2Position1.Name = "lblCBlankingField2Position1";
            this.lblCBlankingField2Position1.Size = new System.Drawing.Size(96, 20);
            this.lblCBlankingField2Position1.TabIndex = 44;
            this.lblCBlankingField2Position1.Text = "#Position1#";
            this.lblCBlankingField2Position1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField2Position1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtBlankingField2Position1
            // 
            this.txtBlankingField2Position1.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlankingField2Position1.Location = new System.Drawing.Point(108, 20);
            this.txtBlankingField2Position1.MaxLength = 5;
            this.txtBlankingField2Position1.Name = "txtBlankingField2Position1";
            this.txtBlankingField2Position1.Size = new System.Drawing.Size(96, 20);
            this.txtBlankingField2Position1.TabIndex = 3;
            this.txtBlankingField2Position1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCUnitBlankingField2Position1
            // 
            this.lblCUnitBlankingField2Position1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitBlankingField2Position1.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblCUnitBlankingField2Position1.Location = new System.Drawing.Point(208, 20);
            this.lblCUnitBlankingField2Position1.Name = "lblCUnitBlankingField2Position1";
            this.lblCUnitBlankingField2Position1.Size = new System.Drawing.Size(40, 20);
            this.lblCUnitBlankingField2Position1.TabIndex = 43;
            this.lblCUnitBlankingField2Position1.Text = "#mm#";
            this.lblCUnitBlankingField2Position1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitBlankingField2Position1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblCBlankingField2Position2
            // 
            this.lblCBlankingField2Position2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField2Position2.Location = new System.Drawing.Point(8, 44);
            this.lblCBlankingField2Position2.Name = "lblCBlankingField2Position2";
            this.lblCBlankingField2Position2.Size = new System.Drawing.Size(96, 20);
            this.lblCBlankingField2Position2.TabIndex = 41;
            this.lblCBlankingField2Position2.Text = "#Position2#";
            this.lblCBlankingField2Position2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField2Position2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // txtBlankingField2Position2
            // 
            this.txtBlankingField2Position2.BackColor = System.Drawing.SystemColors.Window;
            this.txtBlankingField2Position2.Location = new System.Drawing.Point(108, 44);
            this.txtBlankingField2Position2.MaxLength = 5;
            this.txtBlankingField2Position2.Name = "txtBlankingField2Position2";
            this.txtBlankingField2Position2.Size = new System.Drawing.Size(96, 20);
            this.txtBlankingField2Position2.TabIndex = 4;
            this.txtBlankingField2Position2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCUnitBlankingField2Position2
            // 
            this.lblCUnitBlankingField2Position2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUnitBlankingField2Position2.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Unit;
            this.lblCUnitBlankingField2Position2.Location = new System.Drawing.Point(208, 44);
            this.lblCUnitBlankingField2Position2.Name = "lblCUnitBlankingField2Position2";
            this.lblCUnitBlankingField2Position2.Size = new System.Drawing.Size(40, 20);
            this.lblCUnitBlankingField2Position2.TabIndex = 40;
            this.lblCUnitBlankingField2Position2.Text = "#mm#";
            this.lblCUnitBlankingField2Position2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCUnitBlankingField2Position2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblBlankingField2
            // 
            this.lblBlankingField2.BackColor = System.Drawing.Color.Transparent;
            this.lblBlankingField2.Location = new System.Drawing.Point(276, 304);
            this.lblBlankingField2.Name = "lblBlankingField2";
            this.lblBlankingField2.Size = new System.Drawing.Size(148, 16);
            this.lblBlankingField2.TabIndex = 106;
            this.lblBlankingField2.Text = "#Blanking Field 2#";
            this.lblBlankingField2.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblBlankingField1
            // 
            this.lblBlankingField1.BackColor = System.Drawing.Color.Transparent;
            this.lblBlankingField1.Location = new System.Drawing.Point(276, 120);
            this.lblBlankingField1.Name = "lblBlankingField1";
            this.lblBlankingField1.Size = new System.Drawing.Size(148, 16);
            this.lblBlankingField1.TabIndex = 107;
            this.lblBlankingField1.Text = "#Blanking Field 1#";
            this.lblBlankingField1.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // lblHeadlineBlankingFields
            // 
            this.lblHeadlineBlankingFields.BackColor = System.Drawing.Color.White;
            this.lblHeadlineBlankingFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadlineBlankingFields.Location = new System.Drawing.Point(96, 52);
            this.lblHeadlineBlankingFields.Name = "lblHeadlineBlankingFields";
            this.lblHeadlineBlankingFields.Size = new System.Drawing.Size(368, 16);
            this.lblHeadlineBlankingFields.TabIndex = 108;
            this.lblHeadlineBlankingFields.Text = "#Blanking Field 2#";
            this.lblHeadlineBlankingFields.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeadlineBlankingFields.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // frameBlanking
            // 
            this.frameBlanking.Controls.Add(this.cmbBlankingField2Mode);
            this.frameBlanking.Controls.Add(this.lblCBlankingField2Mode);
            this.frameBlanking.Controls.Add(this.cmbBlankingField1Mode);
            this.frameBlanking.Controls.Add(this.lblCBlankingField1Mode);
            this.frameBlanking.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.frameBlanking.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.GenericLabel;
            this.frameBlanking.Location = new System.Drawing.Point(552, 392);
            this.frameBlanking.Name = "frameBlanking";
            this.frameBlanking.Size = new System.Drawing.Size(256, 76);
            this.frameBlanking.TabIndex = 3;
            this.frameBlanking.TabStop = false;
            this.frameBlanking.Text = "#TeachIn#";
            this.frameBlanking.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // cmbBlankingField2Mode
            // 
            this.cmbBlankingField2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlankingField2Mode.Location = new System.Drawing.Point(140, 42);
            this.cmbBlankingField2Mode.Name = "cmbBlankingField2Mode";
            this.cmbBlankingField2Mode.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbBlankingField2Mode.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.TextWithValue;
            this.cmbBlankingField2Mode.Size = new System.Drawing.Size(104, 21);
            this.cmbBlankingField2Mode.TabIndex = 9;
            // 
            // lblCBlankingField2Mode
            // 
            this.lblCBlankingField2Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField2Mode.Location = new System.Drawing.Point(8, 42);
            this.lblCBlankingField2Mode.Name = "lblCBlankingField2Mode";
            this.lblCBlankingField2Mode.Size = new System.Drawing.Size(128, 20);
            this.lblCBlankingField2Mode.TabIndex = 98;
            this.lblCBlankingField2Mode.Text = "#BlankingField1Mode#";
            this.lblCBlankingField2Mode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField2Mode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // cmbBlankingField1Mode
            // 
            this.cmbBlankingField1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlankingField1Mode.Location = new System.Drawing.Point(140, 18);
            this.cmbBlankingField1Mode.Name = "cmbBlankingField1Mode";
            this.cmbBlankingField1Mode.ReadOnlyBackColor = System.Drawing.Color.Empty;
            this.cmbBlankingField1Mode.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.TextWithValue;
            this.cmbBlankingField1Mode.Size = new System.Drawing.Size(104, 21);
            this.cmbBlankingField1Mode.TabIndex = 8;
            // 
            // lblCBlankingField1Mode
            // 
            this.lblCBlankingField1Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBlankingField1Mode.Location = new System.Drawing.Point(8, 18);
            this.lblCBlankingField1Mode.Name = "lblCBlankingField1Mode";
            this.lblCBlankingField1Mode.Size = new System.Drawing.Size(128, 20);
            this.lblCBlankingField1Mode.TabIndex = 97;
            this.lblCBlankingField1Mode.Text = "#BlankingField1Mode#";
            this.lblCBlankingField1Mode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCBlankingField1Mode.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT;
            // 
            // ctrlLightGridRight
            // 
            this.ctrlLightGridRight.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKwriteonly;
            this.ctrlLightGridRight.AutoWrite = true;
            this.ctrlLightGridRight.BackColor = System.Drawing.Color.White;
            this.ctrlLightGridRight.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
            this.ctrlLightGridRight.Location = new System.Drawing.Point(492, 40);
            this.ctrlLightGridRight.Name = "ctrlLightGridRight";
            this.ctrlLightGridRight.PositionLeft = false;
            this.ctrlLightGridRight.Scope = "GLOBAL";
            this.ctrlLightGridRight.ShowStatus = false;
            this.ctrlLightGridRight.Size = new System.Drawing.Size(24, 420);
            this.ctrlLightGridRight.TabIndex = 104;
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
            this.ctrlLightGridLeft.Location = new System.Drawing.Point(40, 40);
            this.ctrlLightGridLeft.Name = "ctrlLightGridLeft";
            this.ctrlLightGridLeft.PositionLeft = true;
            this.ctrlLightGridLeft.Scope = "GLOBAL";
            this.ctrlLightGridLeft.ShowStatus = false;
            this.ctrlLightGridLeft.Size = new System.Drawing.Size(24, 420);
            this.ctrlLightGridLeft.TabIndex = 103;
            this.ctrlLightGridLeft.UseValidity = true;
            this.ctrlLightGridLeft.Value = 0;
            this.ctrlLightGridLeft.VariableName = "";
            // 
            // ctrlDisplayBlanking
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.frameBlanking);
            this.Controls.Add(this.lblHeadlineBlankingFields);
            this.Controls.Add(this.lblBlankingField1);
            this.Controls.Add(this.lblBlankingField2);
            this.Controls.Add(this.ctrlLightGridRight);
            this.Controls.Add(this.ctrlLightGridLeft);
            this.Controls.Add(this.frameTeachIn);
            this.Controls.Add(this.frameBlankingField1);
            this.Controls.Add(this.frameBlankingField2);
            this.Controls.Add(this.picBlankingField);
            this.Name = "ctrlDisplayBlanking";
            this.Size = new System.Drawing.Size(789, 450);
            this.Controls.SetChildIndex(this.picBlankingField, 0);
            this.Controls.SetChildIndex(this.frameBlankingField2, 0);
            this.Controls.SetChildIndex(this.frameBlankingField1, 0);
            this.Controls.SetChildIndex(this.frameTeachIn, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridLeft, 0);
            this.Controls.SetChildIndex(this.ctrlLightGridRight, 0);
            this.Controls.SetChildIndex(this.lblBlankingField2, 0);
            this.Controls.SetChildIndex(this.lblBlankingField1, 0);
            this.Controls.SetChildIndex(this.lblHeadlineBlankingFields, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.frameBlanking, 0);
            this.frameBlankingField1.ResumeLayout(false);
            this.frameBlankingField1.PerformLayout();
            this.frameTeachIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBlankingField)).EndInit();
            this.frameBlankingField2.ResumeLayout(false);
            this.frameBlankingField2.PerformLayout();
            this.frameBlanking.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion		

        /// <summary>
        /// Restyles only the twin button: it sets the background to (0, 170, 132), the same green
        /// the designer set, and adds white text. The clicked button keeps its own look.
        /// </summary>
        private void btTeachInLocalTI_Click(object sender, System.EventArgs e)
        {
            btTeachInLocalTIActive.BackColor = Color.FromArgb(0, 170, 132);
            btTeachInLocalTIActive.ForeColor = Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// Delegate type taking a variable number as Int32, an observer kind from
        /// CWGenericSDKModule.enumLabelModuleObserverType and the new value as object.
        /// </summary>
        private delegate void DoOnUpdateLabelModuleDelegate(Int32 iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue);

	} // ctrlDisplayBlanking
} // namespace
