/*
 * Shows a live trend chart of seven curves and can save it to a text file or reload it from one.
 * OnInitialised registers one change observer per variable. OnUpdate moves each callback to the UI
 * thread, and DoOnUpdate dispatches it by observer id: it toggles curves, sets the throttle
 * interval, fixes the value-axis maximum or parses a trend-data string through AddDataToTrend.
 * DoOnUpdate and AddDataToTrend share m_LastUpdate as the throttle stamp, and m_DataFromFile makes
 * the first live sample after a file load clear the chart. btSave_Click merges all curves by time
 * into lines in the format that btOpen_Click feeds back through AddDataToTrend.
 */
#region      using section

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CWGenericSDKModule;
using SDKTYPELIBLib;
using SELBERO.DTM.General;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.BaseUI.GenericUserControl;
using SELBERO.PF.BaseUi.General;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.LGM.Dtm;


#endregion

namespace SELBERO.PF.LGM.UI.Display
{
	/// <summary>
	/// Hidden from COM. It implements IXPObserverCallback so that the observers it registers can
	/// report variable changes back to it.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlDisplayTrend : ctrlBaseDisplayControl, IXPObserverCallback
	{

        #region     member variables

     private IContainer components;
		/// <summary>
		/// Chart curve slots for the seven series. Their names match the curve tags that
		/// AddDataToTrend parses and btSave_Click writes.
		/// </summary>
		private const TRVIEWERLib.enumCurveNumbers CCURVE_SWSIG = TRVIEWERLib.enumCurveNumbers.CURVE_1;
		private const TRVIEWERLib.enumCurveNumbers CCURVE_STABCTRL = TRVIEWERLib.enumCurveNumbers.CURVE_2;
		private const TRVIEWERLib.enumCurveNumbers CCURVE_SYNCHRON = TRVIEWERLib.enumCurveNumbers.CURVE_3;
		private const TRVIEWERLib.enumCurveNumbers CCURVE_OBJHEIGHT = TRVIEWERLib.enumCurveNumbers.CURVE_4;
		private const TRVIEWERLib.enumCurveNumbers CCURVE_LOWPOS = TRVIEWERLib.enumCurveNumbers.CURVE_5;
		private const TRVIEWERLib.enumCurveNumbers CCURVE_HIGHPOS = TRVIEWERLib.enumCurveNumbers.CURVE_6;
		private const TRVIEWERLib.enumCurveNumbers CCURVE_MEASVAL = TRVIEWERLib.enumCurveNumbers.CURVE_7;
		/// <summary>
		/// Y-axis numbers. CYAXIS_VALUE receives the maximum taken from the device-length variable.
		/// </summary>
		private const TRVIEWERLib.enumDataScaleNumbers CYAXIS_VALUE = TRVIEWERLib.enumDataScaleNumbers.YAXIS_2;
		private const TRVIEWERLib.enumDataScaleNumbers CYAXIS_SWSIG = TRVIEWERLib.enumDataScaleNumbers.YAXIS_3;
		private const TRVIEWERLib.enumDataScaleNumbers CYAXIS_STABCTRL = TRVIEWERLib.enumDataScaleNumbers.YAXIS_4;
		private const TRVIEWERLib.enumDataScaleNumbers CYAXIS_SYNCHRON = TRVIEWERLib.enumDataScaleNumbers.YAXIS_5;
		/// <summary>
		/// Number of curves that ClearTrend deletes and btSave_Click merges; both walk curve
		/// indices 0 to 6.
		/// </summary>
		private const int CANZCURVES = 7;
		/// <summary>
		/// Taken from the base class in OnInitialised and left null until then.
		/// </summary>
		IXPComponentManager m_ComponentManager;
		/// <summary>
		/// Observer ids handed out in OnInitialised. Each one comes back as iVariable in OnUpdate,
		/// and DoOnUpdate compares it against every id in turn.
		/// </summary>
		private int m_TrendSWSIGId;
		private int m_TrendSTABCTRLId;
		private int m_TrendSYNCHRONId;
		private int m_TrendOBJHEIGHTId;
		private int m_TrendLOWPOSId;
		private int m_TrendHIGHPOSId;
		private int m_TrendMEASVALId;
		private int m_TrendTimeId;
		private int m_MeasurementRangeId;
		private int m_TrendDataId;
		/// <summary>
		/// Last trend-data string accepted from the observer. An identical repeat is ignored.
		/// </summary>
		private string m_LastTrendData = "";
		/// <summary>
		/// Time of the last live sample that passed the throttle. DateTime.MinValue forces the next
		/// sample through, because its distance from any real time exceeds every interval.
		/// </summary>
		private DateTime m_LastUpdate = DateTime.MinValue;
		/// <summary>
		/// True while the chart shows file data. The next live trend-data sample clears the chart
		/// and resets this flag.
		/// </summary>
		private bool m_DataFromFile = false;
		/// <summary>
		/// Minimum spacing in milliseconds between accepted live samples. At 0, samples pass unless
		/// their time is earlier than the last stamp.
		/// </summary>
		private int m_TimeIntervall = 0;

        #endregion

        #region     UI-controls

        private AxTRVIEWERLib.AxTrend trendData;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Panel pnlTopLeft;
		private SELBERO.BaseUI.GenericControl.BaseButton btSave;
		private System.Windows.Forms.ImageList imgButtonsOpenSave;
		private SELBERO.BaseUI.GenericControl.BaseButton btOpen;
		private SELBERO.BaseUI.GenericControl.BaseComboBox cmbMeasureCyle;
		private SELBERO.BaseUI.GenericControl.BaseLabel lblCMeasureCyle;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendSwSignal;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendLowPos;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendSynchronizationState;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendStabilityControl;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendHighPos;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendMeasurementValue;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkFollowMode;
		private SELBERO.BaseUI.GenericControl.BaseCheckBox chkTrendObjectHeight;
		/// <summary>
		/// Device length used as the value-axis maximum. 0 means it is not set yet; once set, it is
		/// never changed.
		/// </summary>
		private int m_MeasurementDistance;

        #endregion
        #region     private delegate definitions

        private delegate void DeleageOnConnectionStatusChange(enumSDKConnectionState newstate);
		/// <summary>
		/// Signature used with BeginInvoke to run DoOnUpdate on the UI thread.
		/// </summary>
		private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, Object newValue);
		#endregion

		/// <summary>
		/// Binds the buttons and selectors to variable names. The visibility check boxes use the
		/// same variables that OnInitialised observes, and the label and combo box share the
		/// cycle-time variable. InitChart runs last because it needs the trendData that
		/// InitializeComponent creates.
		/// </summary>
		public ctrlDisplayTrend()
			: base(VAR.MenuTrend.ToString(), false, false)
		{
			//
			// Windows Form-Designer Unterstützung
			//
			InitializeComponent();

			this.BackColor = UiConsts.CCOLOR_DEFBACKCOLOR;
			this.trendData.BackColor = UiConsts.CCOLOR_DEFBACKCOLOR;

			//Controls ans Displayobjekt binden
			this.chkTrendSwSignal.VariableName = VAR.VarTrendSWSIG.ToString();
			this.chkTrendStabilityControl.VariableName = VAR.VarTrendSTABCTRL.ToString();
			this.chkTrendSynchronizationState.VariableName = VAR.VarTrendSYNCHRON.ToString();
			this.chkTrendObjectHeight.VariableName = VAR.VarTrendOBJHEIGHT.ToString();
			this.chkTrendLowPos.VariableName = VAR.VarTrendLOWPOS.ToString();
			this.chkTrendHighPos.VariableName = VAR.VarTrendHIGHPOS.ToString();
			this.chkTrendMeasurementValue.VariableName = VAR.VarTrendMEASVALUE.ToString();
			this.chkFollowMode.VariableName = VAR.VarTrendFollowMode.ToString();
			this.chkFollowMode.WriteValueMode = enumWriteValueMode.Always;
			this.lblCMeasureCyle.VariableName = VAR.VarTrendCycleTime.ToString();
			this.cmbMeasureCyle.ShowEnumItems = enumSDKShowEnumItems.NumericViewNoValue;
			this.cmbMeasureCyle.WriteValueMode = enumWriteValueMode.Always;
			this.cmbMeasureCyle.VariableName = VAR.VarTrendCycleTime.ToString();
			this.btOpen.VariableName = VAR.ButtonTrendOpen.ToString();
			this.btSave.VariableName = VAR.ButtonTrendSave.ToString();

			//Chart initialisieren
			this.InitChart();

		} // x'tor: ctrlDisplayTrend


		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the image list; it is released only on the managed disposal path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDisplayTrend));
			this.trendData = new AxTRVIEWERLib.AxTrend();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.chkTrendObjectHeight = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.chkTrendMeasurementValue = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.chkTrendHighPos = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.chkTrendStabilityControl = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.chkTrendLowPos = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.chkTrendSynchronizationState = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.pnlTopLeft = new System.Windows.Forms.Panel();
			this.btOpen = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.imgButtonsOpenSave = new System.Windows.Forms.ImageList(this.components);
			this.btSave = new SELBERO.BaseUI.GenericControl.BaseButton();
			this.chkFollowMode = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.chkTrendSwSignal = new SELBERO.BaseUI.GenericControl.BaseCheckBox();
			this.lblCMeasureCyle = new SELBERO.BaseUI.GenericControl.BaseLabel();
			this.cmbMeasureCyle = new SELBERO.BaseUI.GenericControl.BaseComboBox();
			((System.ComponentModel.ISupportInitialize)(this.trendData)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.pnlTopLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Size = new System.Drawing.Size(782, 36);
			// 
			// trendData
			// 
			this.trendData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trendData.Enabled = true;
			this.trendData.Location = new System.Drawing.Point(0, 59);
			this.trendData.Name = "trendData";
			this.trendData.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("trendData.OcxState")));
			this.trendData.Size = new System.Drawing.Size(782, 337);
			this.trendData.TabIndex = 0;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.chkTrendObjectHeight);
			this.pnlButtons.Controls.Add(this.chkTrendMeasurementValue);
			this.pnlButtons.Controls.Add(this.chkTrendHighPos);
			this.pnlButtons.Controls.Add(this.chkTrendStabilityControl);
			this.pnlButtons.Controls.Add(this.chkTrendLowPos);
			this.pnlButtons.Controls.Add(this.chkTrendSynchronizationState);
			this.pnlButtons.Controls.Add(this.pnlTopLeft);
			this.pnlButtons.Controls.Add(this.chkTrendSwSignal);
			this.pnlButtons.Controls.Add(this.lblCMeasureCyle);
			this.pnlButtons.Controls.Add(this.cmbMeasureCyle);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlButtons.Location = new System.Drawing.Point(0, 36);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(782, 23);
			this.pnlButtons.TabIndex = 1;
			// 
			// chkTrendObjectHeight
			// 
			this.chkTrendObjectHeight.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendObjectHeight.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendObjectHeight.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendObjectHeight.Image")));
			this.chkTrendObjectHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendObjectHeight.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendObjectHeight.Location = new System.Drawing.Point(216, 0);
			this.chkTrendObjectHeight.Name = "chkTrendObjectHeight";
			this.chkTrendObjectHeight.ShowToBeWrittenState = false;
			this.chkTrendObjectHeight.Size = new System.Drawing.Size(72, 21);
			this.chkTrendObjectHeight.TabIndex = 3;
			this.chkTrendObjectHeight.Text = "Obj.Height";
			this.chkTrendObjectHeight.UseVisualStyleBackColor = false;
			this.chkTrendObjectHeight.WriteValueMode = enumWriteValueMode.Always;
			// 
			// chkTrendMeasurementValue
			// 
			this.chkTrendMeasurementValue.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendMeasurementValue.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendMeasurementValue.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendMeasurementValue.Image")));
			this.chkTrendMeasurementValue.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendMeasurementValue.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendMeasurementValue.Location = new System.Drawing.Point(432, 0);
			this.chkTrendMeasurementValue.Name = "chkTrendMeasurementValue";
			this.chkTrendMeasurementValue.ShowToBeWrittenState = false;
			this.chkTrendMeasurementValue.Size = new System.Drawing.Size(72, 21);
			this.chkTrendMeasurementValue.TabIndex = 6;
			this.chkTrendMeasurementValue.Text = "Meas.Val.";
			this.chkTrendMeasurementValue.UseVisualStyleBackColor = false;
			this.chkTrendMeasurementValue.WriteValueMode = enumWriteValueMode.Always;
			// 
			// chkTrendHighPos
			// 
			this.chkTrendHighPos.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendHighPos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendHighPos.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendHighPos.Image")));
			this.chkTrendHighPos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendHighPos.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendHighPos.Location = new System.Drawing.Point(360, 0);
			this.chkTrendHighPos.Name = "chkTrendHighPos";
			this.chkTrendHighPos.ShowToBeWrittenState = false;
			this.chkTrendHighPos.Size = new System.Drawing.Size(72, 21);
			this.chkTrendHighPos.TabIndex = 5;
			this.chkTrendHighPos.Text = "High Pos.";
			this.chkTrendHighPos.UseVisualStyleBackColor = false;
			this.chkTrendHighPos.WriteValueMode = enumWriteValueMode.Always;
			// 
			// chkTrendStabilityControl
			// 
			this.chkTrendStabilityControl.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendStabilityControl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendStabilityControl.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendStabilityControl.Image")));
			this.chkTrendStabilityControl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendStabilityControl.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendStabilityControl.Location = new System.Drawing.Point(72, 0);
			this.chkTrendStabilityControl.Name = "chkTrendStabilityControl";
			this.chkTrendStabilityControl.ShowToBeWrittenState = false;
			this.chkTrendStabilityControl.Size = new System.Drawing.Size(72, 21);
			this.chkTrendStabilityControl.TabIndex = 1;
			this.chkTrendStabilityControl.Text = "Stab.Ctrl.";
			this.chkTrendStabilityControl.UseVisualStyleBackColor = false;
			this.chkTrendStabilityControl.WriteValueMode = enumWriteValueMode.Always;
			// 
			// chkTrendLowPos
			// 
			this.chkTrendLowPos.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendLowPos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendLowPos.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendLowPos.Image")));
			this.chkTrendLowPos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendLowPos.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendLowPos.Location = new System.Drawing.Point(288, 0);
			this.chkTrendLowPos.Name = "chkTrendLowPos";
			this.chkTrendLowPos.ShowToBeWrittenState = false;
			this.chkTrendLowPos.Size = new System.Drawing.Size(72, 21);
			this.chkTrendLowPos.TabIndex = 4;
			this.chkTrendLowPos.Text = "Low Pos.";
			this.chkTrendLowPos.UseVisualStyleBackColor = false;
			this.chkTrendLowPos.WriteValueMode = enumWriteValueMode.Always;
			// 
			// chkTrendSynchronizationState
			// 
			this.chkTrendSynchronizationState.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendSynchronizationState.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendSynchronizationState.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendSynchronizationState.Image")));
			this.chkTrendSynchronizationState.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendSynchronizationState.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendSynchronizationState.Location = new System.Drawing.Point(144, 0);
			this.chkTrendSynchronizationState.Name = "chkTrendSynchronizationState";
			this.chkTrendSynchronizationState.ShowToBeWrittenState = false;
			this.chkTrendSynchronizationState.Size = new System.Drawing.Size(72, 21);
			this.chkTrendSynchronizationState.TabIndex = 2;
			this.chkTrendSynchronizationState.Text = "Synchron";
			this.chkTrendSynchronizationState.UseVisualStyleBackColor = false;
			this.chkTrendSynchronizationState.WriteValueMode = enumWriteValueMode.Always;
			// 
			// pnlTopLeft
			// 
			this.pnlTopLeft.Controls.Add(this.btOpen);
			this.pnlTopLeft.Controls.Add(this.btSave);
			this.pnlTopLeft.Controls.Add(this.chkFollowMode);
			this.pnlTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlTopLeft.Location = new System.Drawing.Point(722, 0);
			this.pnlTopLeft.Name = "pnlTopLeft";
			this.pnlTopLeft.Size = new System.Drawing.Size(60, 23);
			this.pnlTopLeft.TabIndex = 8;
			// 
			// btOpen
			// 
			this.btOpen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btOpen.ImageIndex = 0;
			this.btOpen.ImageList = this.imgButtonsOpenSave;
			this.btOpen.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.btOpen.Location = new System.Drawing.Point(40, 0);
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new System.Drawing.Size(21, 21);
			this.btOpen.TabIndex = 4;
			this.btOpen.UseHandling = false;
			this.btOpen.UseVisualStyleBackColor = false;
			this.btOpen.ValueColor = System.Drawing.Color.Empty;
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// imgButtonsOpenSave
			// 
			this.imgButtonsOpenSave.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgButtonsOpenSave.ImageStream")));
			this.imgButtonsOpenSave.TransparentColor = System.Drawing.Color.White;
			this.imgButtonsOpenSave.Images.SetKeyName(0, "");
			this.imgButtonsOpenSave.Images.SetKeyName(1, "");
			this.imgButtonsOpenSave.Images.SetKeyName(2, "");
			this.imgButtonsOpenSave.Images.SetKeyName(3, "");
			// 
			// btSave
			// 
			this.btSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btSave.ImageIndex = 1;
			this.btSave.ImageList = this.imgButtonsOpenSave;
			this.btSave.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.btSave.Location = new System.Drawing.Point(20, 0);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(21, 21);
			this.btSave.TabIndex = 0;
			this.btSave.UseHandling = false;
			this.btSave.UseVisualStyleBackColor = false;
			this.btSave.ValueColor = System.Drawing.Color.Empty;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// chkFollowMode
			// 
			this.chkFollowMode.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkFollowMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkFollowMode.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.chkFollowMode.ImageIndex = 2;
			this.chkFollowMode.ImageList = this.imgButtonsOpenSave;
			this.chkFollowMode.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkFollowMode.Location = new System.Drawing.Point(0, 0);
			this.chkFollowMode.Name = "chkFollowMode";
			this.chkFollowMode.Size = new System.Drawing.Size(21, 21);
			this.chkFollowMode.TabIndex = 3;
			this.chkFollowMode.UseVisualStyleBackColor = false;
			this.chkFollowMode.CheckedChanged += new System.EventHandler(this.chkFollowMode_CheckedChanged);
			// 
			// chkTrendSwSignal
			// 
			this.chkTrendSwSignal.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrendSwSignal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(205)), ((System.Byte)(227)));
			this.chkTrendSwSignal.Image = ((System.Drawing.Image)(resources.GetObject("chkTrendSwSignal.Image")));
			this.chkTrendSwSignal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkTrendSwSignal.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
			this.chkTrendSwSignal.Location = new System.Drawing.Point(0, 0);
			this.chkTrendSwSignal.Name = "chkTrendSwSignal";
			this.chkTrendSwSignal.ShowToBeWrittenState = false;
			this.chkTrendSwSignal.Size = new System.Drawing.Size(72, 21);
			this.chkTrendSwSignal.TabIndex = 0;
			this.chkTrendSwSignal.Text = "SW.-Sig.";
			this.chkTrendSwSignal.UseVisualStyleBackColor = false;
			this.chkTrendSwSignal.WriteValueMode = enumWriteValueMode.Always;
			// 
			// lblCMeasureCyle
			// 
			this.lblCMeasureCyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCMeasureCyle.BackColor = System.Drawing.Color.Transparent;
			this.lblCMeasureCyle.Location = new System.Drawing.Point(522, 0);
			this.lblCMeasureCyle.Name = "lblCMeasureCyle";
			this.lblCMeasureCyle.Size = new System.Drawing.Size(96, 20);
			this.lblCMeasureCyle.TabIndex = 148;
			this.lblCMeasureCyle.Text = "#MeasureCycle#";
			this.lblCMeasureCyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCMeasureCyle.WriteValueMode = enumWriteValueMode.Always;
			// 
			// cmbMeasureCyle
			// 
			this.cmbMeasureCyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbMeasureCyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMeasureCyle.ItemHeight = 13;
			this.cmbMeasureCyle.Location = new System.Drawing.Point(622, 0);
			this.cmbMeasureCyle.Name = "cmbMeasureCyle";
			this.cmbMeasureCyle.ReadOnlyBackColor = System.Drawing.Color.Empty;
			this.cmbMeasureCyle.ShowEnumItems = SELBERO.BaseUI.GenericControl.enumSDKShowEnumItems.NumericViewNoValue;
			this.cmbMeasureCyle.ShowToBeWrittenState = false;
			this.cmbMeasureCyle.Size = new System.Drawing.Size(100, 21);
			this.cmbMeasureCyle.TabIndex = 149;
			this.cmbMeasureCyle.TabStop = false;
			this.cmbMeasureCyle.WriteValueMode = enumWriteValueMode.Always;
			// 
			// ctrlDisplayTrend
			// 
			this.Controls.Add(this.trendData);
			this.Controls.Add(this.pnlButtons);
			this.Name = "ctrlDisplayTrend";
			this.Size = new System.Drawing.Size(782, 396);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.trendData, 0);
			((System.ComponentModel.ISupportInitialize)(this.trendData)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.pnlTopLeft.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Overrides from BaseDisplay

		/// <summary>
		/// Aktueller Status der Maske
		/// </summary>
        protected override void OnInitialised()
		{
			// Each variable gets a fresh id from GetNextId. The id's string form is the key in the
			// component manager, and its int value comes back in OnUpdate; passing this makes the
			// control the callback target.
			m_ComponentManager = this.ComponentManager;

			#region Observer
			// Observer ohne Objekt registrieren
			// SW Signal
			m_TrendSWSIGId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendSWSIGId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendSWSIG.ToString(), this, m_TrendSWSIGId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Regelung
			m_TrendSTABCTRLId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendSTABCTRLId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendSTABCTRL.ToString(), this, m_TrendSTABCTRLId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Synchronisation
			m_TrendSYNCHRONId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendSYNCHRONId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendSYNCHRON.ToString(), this, m_TrendSYNCHRONId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Objektdicke
			m_TrendOBJHEIGHTId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendOBJHEIGHTId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendOBJHEIGHT.ToString(), this, m_TrendOBJHEIGHTId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// untere Position
			m_TrendLOWPOSId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendLOWPOSId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendLOWPOS.ToString(), this, m_TrendLOWPOSId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// obere Position
			m_TrendHIGHPOSId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendHIGHPOSId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendHIGHPOS.ToString(), this, m_TrendHIGHPOSId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Messung
			m_TrendMEASVALId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			m_ComponentManager.AddComponent(m_TrendMEASVALId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendMEASVALUE.ToString(), this, m_TrendMEASVALId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Trend-Daten
			m_TrendDataId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			// Trend data is observed with read-write access, unlike the other variables, which are
			// read.
			m_ComponentManager.AddComponent(m_TrendDataId.ToString(), new CWSingleObserver (enumSDKAccessType.enumSDKReadWrite, VAR.VarTrendData.ToString(), this, m_TrendDataId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Trend-Treiben
			m_TrendTimeId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			// The cycle time arrives as an enum index that DoOnUpdate maps to a millisecond
			// interval.
			m_ComponentManager.AddComponent(m_TrendTimeId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarTrendCycleTime.ToString(), this, m_TrendTimeId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			// Skalierung
			this.m_MeasurementRangeId = SELBERO.BaseUI.GenericControl.SDKComponentObserverDesc.GetNextId();
			// The device length is applied only once, as the value-axis maximum.
			this.m_ComponentManager.AddComponent(this.m_MeasurementRangeId.ToString(), new CWSingleObserver (enumSDKAccessType.SDKAccessRead, VAR.VarDeviceLength.ToString(), this, this.m_MeasurementRangeId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
			#endregion

			// Base initialisation runs after every observer is registered.
			base.OnInitialised ();
		}

		#region event from component
		/// <summary>
		/// The component has fired an event
		/// </summary>
		/// <param name="iVariable"></param>
		/// <param name="enObserver"></param>
		private void DoOnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
		{
			// Only change notifications are handled; any other observer kind is ignored.
			switch (enObserver)
			{
				case enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange:
				{
					//Änderung der Kurvenanzeige
					if (iVariable == this.m_TrendSWSIGId)
					{
						// Any nonzero value shows the curve. The label of the curve's y-axis is
						// then rebuilt so that it lists only the visible curves.
						this.trendData.set_CurveVisible(CCURVE_SWSIG, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_SWSIG));
						// Only exactly 1 resets the stamp, so the next live sample is drawn at
						// once instead of waiting out the interval.
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					// The remaining curve ids follow the same show, relabel and reset pattern.
					if (iVariable == this.m_TrendSTABCTRLId)
					{
						this.trendData.set_CurveVisible(CCURVE_STABCTRL, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_STABCTRL));
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					if (iVariable == this.m_TrendSYNCHRONId)
					{
						this.trendData.set_CurveVisible(CCURVE_SYNCHRON, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_SYNCHRON));
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					if (iVariable == this.m_TrendOBJHEIGHTId)
					{
						this.trendData.set_CurveVisible(CCURVE_OBJHEIGHT, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_OBJHEIGHT));
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					if (iVariable == this.m_TrendLOWPOSId)
					{
						this.trendData.set_CurveVisible(CCURVE_LOWPOS, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_LOWPOS));
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					if (iVariable == this.m_TrendHIGHPOSId)
					{
						this.trendData.set_CurveVisible(CCURVE_HIGHPOS, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_HIGHPOS));
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					if (iVariable == this.m_TrendMEASVALId)
					{
						this.trendData.set_CurveVisible(CCURVE_MEASVAL, (((int)newValue) != 0 ? true : false));
						this.UpdateYAxis(this.trendData.get_CurveRelatedScale(CCURVE_MEASVAL));
						if((int)newValue == 1)
						{
							this.m_LastUpdate = DateTime.MinValue;
						}
						return;
					}
					//Zeitbasis
					if (iVariable == this.m_TrendTimeId)
					{
						// Maps the enum index to milliseconds. For example, index 3 gives 10000,
						// so a live sample 4 s after the last accepted one is dropped. Any index
						// outside 0 to 8 gives 0.
						switch ((int)newValue)
						{
							case 0:
								this.m_TimeIntervall = 250;
								break;
							case 1:
								this.m_TimeIntervall = 500;
								break;
							case 2:
								this.m_TimeIntervall = 1000;
								break;
							case 3:
								this.m_TimeIntervall = 10000;
								break;
							case 4:
								this.m_TimeIntervall = 20000;
								break;
							case 5:
								this.m_TimeIntervall = 60000;
								break;
							case 6:
								this.m_TimeIntervall = 600000;
								break;
							case 7:
								this.m_TimeIntervall = 1800000;
								break;
							case 8:
								this.m_TimeIntervall = 3600000;
								break;
							default:
								this.m_TimeIntervall = 0;
								break;
						}
						// Resetting the stamp lets the first sample after an interval change pass
						// immediately.
						this.m_LastUpdate = DateTime.MinValue;
						return;
					}
					//Trend-Daten
					if (iVariable == this.m_TrendDataId)
					{
						String sample = (String)newValue;
						// The first live sample after a file load wipes the file data before it is
						// plotted.
						if (this.m_DataFromFile == true)
						{
							this.m_DataFromFile = false;
							this.ClearTrend();
						}
						// Repeats of the exact same string are skipped, so a re-sent sample is not
						// plotted twice.
						if (sample != this.m_LastTrendData)
						{
							this.m_LastTrendData = sample;
							this.AddDataToTrend(m_LastTrendData, false);
						}
						return;
					}
					//Skalierung
					if (iVariable == this.m_MeasurementRangeId)
					{
						// Only the first positive length is applied. Zero or negative values leave
						// the axis untouched, and later changes are ignored once a length is
						// stored.
						if (this.m_MeasurementDistance == 0)
						{
							if ((int)newValue > 0)
							{
								this.m_MeasurementDistance = (int)newValue;
								this.trendData.LockUpdate = true;
								this.trendData.set_YScRangeMax(CYAXIS_VALUE, m_MeasurementDistance);
								this.trendData.LockUpdate = false;
							}
						}
						return;
					}
				break;
				}
			}
		}
		#endregion

        #endregion

		void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
		{
			// Callbacks arriving after disposal are dropped.
			if (this.IsDisposed == true)
				return;

			// Callbacks may come from another thread. BeginInvoke queues DoOnUpdate on the UI
			// thread without blocking the caller, so it runs later, in posted order.
			if(this.InvokeRequired == true)
			{
				this.BeginInvoke(new DoOnUpdateDelegate(DoOnUpdate), new Object[]{iVariable, enObserver, newValue});
			}
			else
			{
				this.DoOnUpdate(iVariable, enObserver, newValue);
			}
		}

		private void InitChart()
		{
			// set_CurveColor takes a Win32 colour value, so the HTML colour string is converted
			// twice through ColorTranslator.
			this.trendData.set_CurveColor(CCURVE_STABCTRL, (uint)System.Drawing.ColorTranslator.ToWin32(System.Drawing.ColorTranslator.FromHtml("#FF8000")));
			// Clearing also sets the initial two-minute x-range.
			this.ClearTrend();
		}

		/// <summary>
		/// Rebuilds an axis label from the texts of every visible curve tied to that axis, joined
		/// by ", " in curve order. For example, visible curves with texts A and B give "A, B", and
		/// no visible curve gives an empty label. The loop runs through CURVE_A4, so it also checks
		/// curves beyond the seven data curves.
		/// </summary>
		private void UpdateYAxis(TRVIEWERLib.enumDataScaleNumbers axis)
		{
			string text = ""; //Text für die Achsenbeschriftung
			int curve = 0; //Laufvariable
			bool first = true; //Zeigt an, ob es der erste Text ist.

			text = "";
			//Alle Kurven auf Sichtbarkeit und Zugehörigkeit prüfen
			for (curve = 0; curve < (((int)(TRVIEWERLib.enumCurveNumbers.CURVE_A4)) + 1); curve++)
			{
				if (trendData.get_CurveVisible((TRVIEWERLib.enumCurveNumbers)curve))
				{
					if ((int)trendData.get_CurveRelatedScale((TRVIEWERLib.enumCurveNumbers)curve) == ((int)axis))
					{
						if (first == true)
							first = false;
						else
							text += ", ";
						text += trendData.get_CurveText((TRVIEWERLib.enumCurveNumbers)curve);
					}
				}
			}
			trendData.set_YScText(axis, text); //Skalenbeschriftung ändern
		}

		/// <summary>
		/// Parses one line of the form "YYYY/MM/DD hh:mm:ss.fff: NAME=value", plots it on the named
		/// curve and returns its chart time value, or 0 if the line is rejected. A line is rejected
		/// when the tag is empty or unknown, when the timestamp or value does not parse, or, for
		/// live data, when the throttle drops it.
		/// </summary>
		private double AddDataToTrend(String data, bool fromfile)
		{
			System.DateTime date = System.DateTime.Now;
			double time;
			int type = 0;
			float floatValue = 0;
			String year = "",
				month = "",
				day = "",
				hour = "",
				minute = "",
				second = "",
				millisecond = "",
				curve = "";
			TRVIEWERLib.enumCurveNumbers curveId = TRVIEWERLib.enumCurveNumbers.CURVE_1;

			// Each call is given the separator that ends the field it takes, and data keeps the
			// rest, so the value text is what remains after "=".
			year = DTM.General.ToolFunctions.NextString(ref data, "/");
			month = DTM.General.ToolFunctions.NextString(ref data, "/");
			day = DTM.General.ToolFunctions.NextString(ref data, " ");
			hour = DTM.General.ToolFunctions.NextString(ref data, ":");
			minute = DTM.General.ToolFunctions.NextString(ref data, ":");
			second = DTM.General.ToolFunctions.NextString(ref data, ".");
			millisecond = DTM.General.ToolFunctions.NextString(ref data, ":");

			// The tag is upper-cased, so tags match regardless of case.
			curve = DTM.General.ToolFunctions.NextString(ref data, "=").ToUpper();
			// The timestamp is parsed only when a tag was found; an invalid date rejects the line.
			if(curve != "")
			{
				try
				{
					date = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), Convert.ToInt32(second), Convert.ToInt32(millisecond));
				}
				catch
				{
					curve = "";
				}
			}
			// File data bypasses the throttle entirely, so a reloaded trend keeps every recorded
			// point regardless of the current cycle setting. A rejected line gives the stamp back.
			DateTime lastupdate = m_LastUpdate;
			// Samples with the same stamp as the last accepted one all pass, so several curves
			// logged at one instant are all drawn. Example with a 500 ms interval: after a stamp
			// of 10:00:00.000, a sample at 10:00:00.300 is dropped, while one at 10:00:00.600 is
			// accepted and becomes the new stamp.
			if (fromfile == false)
			{
				if (m_LastUpdate != date)
				{
					if (date.Subtract(m_LastUpdate).TotalMilliseconds < m_TimeIntervall)
					{
						curve = "";
					}
					else
					{
						m_LastUpdate = date;
					}
				}
			}

			// An unknown tag clears curve, so the line is rejected below and the stamp is
			// restored.
			switch (curve)
			{
				case "SWSIG":
					curveId = CCURVE_SWSIG;
					break;
				case "STABCTRL":
					curveId = CCURVE_STABCTRL;
					break;
				case "SYNCHRON":
					curveId = CCURVE_SYNCHRON;
					break;
				case "OBJHEIGHT":
					curveId = CCURVE_OBJHEIGHT;
					break;
				case "LOWPOS":
					curveId = CCURVE_LOWPOS;
					break;
				case "HIGHPOS":
					curveId = CCURVE_HIGHPOS;
					break;
				case "MEASVAL":
					curveId = CCURVE_MEASVAL;
					break;
				default:
					curve = "";
					break;
			}
			if (curve != "")
			{
				try
				{
					// A value that fails to convert also rejects the line.
					floatValue = SELBERO.DTM.General.ToolFunctions.ToUltraFloat(data);
				}
				catch
				{
					curve = "";
				}
			}

			if (curve != "")
			{
				type = 0;

				// Chart x-values use the chart's own time encoding, and this encoded value is what
				// callers get back.
				time = trendData.MakeTimeValue((System.Int16)date.Year, (System.Int16)date.Month, (System.Int16)date.Day, (System.Int16)date.Hour, (System.Int16)date.Minute, (System.Int16)date.Second, (System.Int16)date.Millisecond);
				double curveValue = (double)floatValue;
				// Stored values of these two curves are scaled by 2 and 3. btSave_Click writes
				// them as 1 or 0 using a nonzero test, so a round trip 1 → 2 → "1" → 2 reproduces
				// the same plot.
				switch (curveId)
				{
					case CCURVE_STABCTRL:
						curveValue *= 2;
						break;
					case CCURVE_SYNCHRON:
						curveValue *= 3;
						break;
				}
				//X-Skala
				this.trendData.AddXData(curveId, ref time, 1);
				this.trendData.AddYData(curveId, ref curveValue, ref type, true, 1);
				return time;
			}
			m_LastUpdate = lastupdate;
			return 0;
		}

		/// <summary>
		/// Löschen des Trend-Graphen
		/// </summary>
		private void ClearTrend()
		{
			// Deletes the data of curve indices 0 to 6, then sets the visible x-range from now to
			// two minutes from now.
			DateTime now = System.DateTime.Now;

			// - Daten löschen
			for (int curve = 0; curve < CANZCURVES; curve++)
			{
				this.trendData.DeleteData((TRVIEWERLib.enumCurveNumbers)curve);
			}

			//X-Skalenbereich initial setzen
			this.trendData.XScActualRangeMin = this.trendData.MakeTimeValue((System.Int16)now.Year, (System.Int16)now.Month, (System.Int16)now.Day, (System.Int16)now.Hour, (System.Int16)now.Minute, (System.Int16)now.Second, (System.Int16)now.Millisecond);
			now = now.AddMinutes(2);
			this.trendData.XScActualRangeMax = this.trendData.MakeTimeValue((System.Int16)now.Year, (System.Int16)now.Month, (System.Int16)now.Day, (System.Int16)now.Hour, (System.Int16)now.Minute, (System.Int16)now.Second, (System.Int16)now.Millisecond);
		}

		#region Buttonfgkt.
		/// <summary>
		/// Trend-Daten in Datei speichern
		/// </summary>
		private void btSave_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog mysavefiledialog = new System.Windows.Forms.SaveFileDialog();
			mysavefiledialog.Filter = "LGM Trend Files (*.lgmtrend)|*.lgmtrend";
			mysavefiledialog.FilterIndex = 1;
			mysavefiledialog.DefaultExt = "lgmtrend";
			mysavefiledialog.OverwritePrompt = true;
			mysavefiledialog.ValidateNames = true;
			mysavefiledialog.RestoreDirectory = true;

			if (mysavefiledialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// OpenFile creates the chosen file, or truncates it if it already exists.
				System.IO.Stream writestream = mysavefiledialog.OpenFile();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				if (writestream.CanWrite == true)
				{
					System.IO.StreamWriter sw = new System.IO.StreamWriter (writestream);
					int curve = 0;
					// Arrays are sized by CANZCURVES; cases 7 to 10 below are reached only if that
					// constant grows.
					int[] pointer = new int[CANZCURVES];
					int[] maxpointer = new int[CANZCURVES];
					double earliestpoint = 0;
					double currentpoint = 0;
					double currentvalue = 0;
					int currentvaluetype = 0;
					int earliestcurve = 0;
					bool finished = false;
					TRVIEWERLib.enumCurveNumbers[] curvenumber = new TRVIEWERLib.enumCurveNumbers[CANZCURVES]; 
					short year = 0,
						month = 0,
						day = 0,
						hour = 0,
						minute = 0,
						second = 0,
						millisecond = 0;
					String curvename = "", curvevalue = "";

					//initialize
					for (curve = 0; curve < CANZCURVES; curve++)
					{
						switch (curve)
						{
							case 0:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_1;
								break;
							case 1:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_2;
								break;
							case 2:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_3;
								break;
							case 3:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_4;
								break;
							case 4:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_5;
								break;
							case 5:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_6;
								break;
							case 6:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_7;
								break;
							case 7:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_A1;
								break;
							case 8:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_A2;
								break;
							case 9:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_A3;
								break;
							case 10:
								curvenumber[curve] = TRVIEWERLib.enumCurveNumbers.CURVE_A4;
								break;
						}
						// maxpointer holds each curve's point count, and pointer counts how many
						// of that curve's points have been written.
						pointer[curve] = 0;
						maxpointer[curve] = trendData.GetDataXCount(curvenumber[curve]);
					}

					finished = false;
					// Merges all curves: each pass writes the earliest unwritten point across all
					// curves, until every pointer reaches its count.
					while (finished == false)
					{
						finished = true;
						for (curve = 0; curve < CANZCURVES; curve++)
						{
							if (pointer[curve] < maxpointer[curve])
							{
								finished = false;
								break;
							}
						}
						if (finished == true)
						{
							break;
						}

						earliestpoint = 0;
						earliestcurve = -1;
						for (curve = 0; curve < CANZCURVES; curve++)
						{
							if (pointer[curve] < maxpointer[curve])
							{
								// Chart indices start at 1 here, so pointer + 1 addresses points 1
								// through the count.
								trendData.GetXData(curvenumber[curve], pointer[curve] + 1, ref currentpoint, 1);
								// 0 marks that no candidate has been found yet. Strict < keeps the
								// lower curve index on equal times: with curve 2 at t=4 and curves
								// 1 and 3 both at t=5, the order is 2, then 1, then 3.
								if ((earliestpoint == 0) || (currentpoint < earliestpoint))
								{
									earliestcurve = curve;
									earliestpoint = currentpoint;
								}
							}
						}
						// Stops the loop if no curve offered a point.
						if (earliestcurve < 0)
						{
							break;
						}
						trendData.GetYData(curvenumber[earliestcurve], pointer[earliestcurve] + 1, ref currentvalue, ref currentvaluetype, false, 1);
						pointer[earliestcurve] ++;

						// Binary curves are written as 1 or 0; the others use the current
						// culture's number format.
						switch (curvenumber[earliestcurve])
						{
							case CCURVE_SWSIG:
								curvename = "SWSIG";
								curvevalue = currentvalue != 0 ? "1": "0";
								break;
							case CCURVE_STABCTRL:
								curvename = "STABCTRL";
								curvevalue = currentvalue != 0 ? "1": "0";
								break;
							case CCURVE_SYNCHRON:
								curvename = "SYNCHRON";
								curvevalue = currentvalue != 0 ? "1": "0";
								break;
							case CCURVE_OBJHEIGHT:
								curvename = "OBJHEIGHT";
								curvevalue = currentvalue.ToString();
								break;
							case CCURVE_LOWPOS:
								curvename = "LOWPOS";
								curvevalue = currentvalue.ToString();
								break;
							case CCURVE_HIGHPOS:
								curvename = "HIGHPOS";
								curvevalue = currentvalue.ToString();
								break;
							case CCURVE_MEASVAL:
								curvename = "MEASVAL";
								curvevalue = currentvalue.ToString();
								break;
						}
						// Splits the chart time back into its parts. The line written matches the
						// format that AddDataToTrend parses.
						trendData.SplitTimeValue(earliestpoint, ref year, ref month, ref day, ref hour, ref minute, ref second, ref millisecond);
						sw.WriteLine(year.ToString("0000") + "/"  +
							month.ToString("00") + "/"  +
							day.ToString("00") + " "  +
							hour.ToString("00") + ":"  +
							minute.ToString("00") + ":"  +
							second.ToString("00") + "."  +
							millisecond.ToString("000") + ": "  +
							curvename + "="  +
							curvevalue);
					}

					sw.Close();
				}
				writestream.Close();

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		///Trend-Daten aus Datei anzeigen 
		/// </summary>
		private void btOpen_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog myopenfiledialog = new System.Windows.Forms.OpenFileDialog();
			myopenfiledialog.Filter = "LGM Trend Files (*.lgmtrend)|*.lgmtrend";
			myopenfiledialog.FilterIndex = 1;
			myopenfiledialog.DefaultExt = "lgmtrend";
			myopenfiledialog.CheckFileExists = true;
			myopenfiledialog.CheckPathExists = true;
			myopenfiledialog.RestoreDirectory = true;

			if (myopenfiledialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				double value = 0,
					first = 0,
					last = 0;
				System.IO.Stream readstream = myopenfiledialog.OpenFile();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				if (readstream.CanRead == true)
				{
					System.IO.StreamReader sr = new System.IO.StreamReader (readstream);
					String buffer = "";
					// Set before reading, so the next live trend-data sample replaces the file
					// contents.
					m_DataFromFile = true;

					this.ClearTrend();
					while ((buffer = sr.ReadLine()) != null)
					{
						// Lines are passed with fromfile true, which bypasses the throttle.
						// Rejected lines return 0 and are left out of range tracking.
						value = AddDataToTrend(buffer, true);
						if (value != 0)
						{
							if (first == 0)
							{
								first = value;
							}
							last = value;
						}
					}
					sr.Close();
				}
				readstream.Close();
				// The x-range spans the first and last accepted lines in file order. If no line
				// was accepted, the two-minute range from ClearTrend stays.
				if ((first != 0) && (last != 0))
				{
					this.trendData.XScActualRangeMin = first;
					this.trendData.XScActualRangeMax = last;
				}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		#endregion

		#region Controlfunktion
		private void chkFollowMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Image 3 shows the active state and image 2 the inactive one. The chart's follow mode
			// mirrors the check box.
			this.chkFollowMode.ImageIndex = this.chkFollowMode.Checked == true ? 3 : 2 ;
			this.trendData.FollowMode = chkFollowMode.Checked;
		}
		#endregion
	} // class ctrlDisplayTrend
} // namespace
