/*
 * A WinForms control that draws a vertical gauge for a device, scaled to its device length. It
 * shows the background image, translucent gray bands for two blanking fields with their text
 * labels, a hatched bar for the span between two positions, and a measurement-mode image on top.
 * InitializeControl registers one SDK observer per device variable and two label observers, each
 * under an id from SDKComponentObserverDesc.GetNextId. SDK callbacks arrive through the two
 * OnUpdate interface methods, which move the work to the UI thread when needed. DoOnUpdate and
 * DoOnLabelUpdate then match the id, cache the value and call Invalidate, so OnPaint redraws only
 * from cached fields. Most IBaseVariable members return fixed values and ignore their setters.
 */
#region
using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

using CWGenericSDKModule;
using SELBERO.BaseUI.GenericControl;
using SDKTYPELIBLib;


using SELBERO.BaseUI;

using SELBERO.DTM.General;
using SELBERO.PF.LGM.Dtm;
#endregion

namespace SELBERO.PF.LGM.UI.Controls
{
    /// <summary>
    /// IODD表示：　表示用左側メジャメントモード画像
    /// </summary>
    [ComVisible(false)]
    public class ctrlMeasurementMode : UserControl, IBaseVariableManager, IXPObserverCallback, IBaseVariable, IXPLabelModuleObserverCallback
    {
        #region Fields
        /// <summary>
        /// required designer variable.、
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// A non-null component manager marks the control as already linked, so InitializeControl
        /// registers its observers only on the first call.
        /// </summary>
        private IXPComponentManager m_ComponentManager = null;
        private IBaseDisplayManager m_DisplayManager = null;

        /// <summary>
        /// Passed to every observer created in InitializeControl, so a change through AccessType
        /// has effect only if made before that call.
        /// </summary>
        private SDKTYPELIBLib.enumSDKAccessType m_SDKAccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
        /// <summary>
        /// Every id stays 0 until InitializeControl assigns it. DoOnUpdate compares the incoming id
        /// against these fields in a fixed order, and the first match wins.
        /// </summary>
        private int m_DeviceLengthId = 0;
        private int m_BlankingField1Position1Id = 0;
        private int m_BlankingField1Position2Id = 0;
        private int m_BlankingField2Position1Id = 0;
        private int m_BlankingField2Position2Id = 0;
        private int m_MeasurementModeId = 0;
        private int m_BlankingField1ModeId = 0;
        private int m_BlankingField2ModeId = 0;
        private int m_BlankingField1Id = 0;
        private int m_BlankingField2Id = 0;
        private int m_Position1Id = 0;
        private int m_Position2Id = 0;
        private int m_ObjectIdentificationId = 0;
        private int m_ObjectPosition1Id = 0;
        private int m_ObjectPosition2Id = 0;
        private int m_GapPosition1Id = 0;
        private int m_GapPosition2Id = 0;
        private int m_SwitchingSignalLedId = 0;
        /// <summary>
        /// Scope handed to both label observers; the Scope property must be set before
        /// InitializeControl for a new value to be used.
        /// </summary>
        private string m_Scope = "GLOBAL";

        /// <summary>
        /// Device length in the same units as the positions. OnPaint divides by it to scale the
        /// gauge, and while it is 0 or less only the background and mode image are drawn.
        /// </summary>
        private int m_DeviceLength = 0;
        private int m_BlankingField1Position1 = 0;
        private int m_BlankingField1Position2 = 0;
        private int m_BlankingField2Position1 = 0;
        private int m_BlankingField2Position2 = 0;
        /// <summary>
        /// A mode of 0 means the blanking field is not drawn and gets no label.
        /// </summary>
        private int m_BlankingField1Mode = 0;
        private int m_BlankingField2Mode = 0;
        /// <summary>
        /// Starts at -1 so that the first received mode, being different, passes the change check
        /// in DoOnUpdate and loads its image.
        /// </summary>
        private int m_MeasurementMode = -1;
        private string m_BlankingField1 = "";
        private string m_BlankingField2 = "";
        private int m_Position1 = 0;
        private int m_Position2 = 0;
        /// <summary>
        /// Starts at -1 for the same reason as the measurement mode, so the first received value
        /// counts as a change.
        /// </summary>
        private int m_ObjectIdentification = -1;
        private int m_ObjectPosition1 = 0;
        private int m_ObjectPosition2 = 0;
        private int m_GapPosition1 = 0;
        private int m_GapPosition2 = 0;
        private int m_SwitchingSignalLed = 0;
        /// <summary>
        /// Only stored and returned by UseValidity; nothing else in the control reads it.
        /// </summary>
        private bool m_UseValidity = true;
        //defaultの背景
        Image m_BackgroundImage = null;

        //測定モードに応じて画像
        Image m_MeasurementModeImage = null;

        //物体種類に応じて画像
        Image m_ObjectIdentificationImage = null;
        #endregion

        #region constructor
        public ctrlMeasurementMode()
        {
            // required designer variable.
            InitializeComponent();

            // The background is loaded once here from an embedded resource and reused by every
            // paint; OnPaint draws it at its natural size at the origin.
            Assembly oAssembly = Assembly.GetExecutingAssembly();
            //使用resourceは「埋込みresourceとして指定」で置き方。
            using (Stream objStream = oAssembly.GetManifestResourceStream("SELBERO.PF.LGM.Images.LGMObserveMeasurementValue.png"))
            {
                m_BackgroundImage = new Bitmap(objStream);
            }
            // With UserPaint the control draws itself entirely in OnPaint. Double buffering
            // matters because observer callbacks can call Invalidate often.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true); // ちらつき完全に無くなるかは未確認。速度低下するようなら、コメントアウトする。
        }
        #endregion

        #region Control generated Members

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on the disposing path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Covers all three cached images. DoOnUpdate also disposes an old mode image
                // before it replaces it, so each image is released exactly once.
                foreach (Image image in new Image[] { m_BackgroundImage, m_MeasurementModeImage, m_ObjectIdentificationImage })
                {
                    if (image != null)
                    {
                        image.Dispose();
                    }
                }
            }
            // The managers are released on both the disposing and the finalizer path. The
            // designer container and the images are disposed only when disposing is true.
            m_ComponentManager = null;
            m_DisplayManager = null;
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer.
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctrlMeasurementMode
            // 
            this.Name = "ctrlMeasurementMode";
            this.Size = new System.Drawing.Size(344, 500);
            this.ResumeLayout(false);

        }
        #endregion

        #region Overriden Members

        /// <summary>
        /// control描画イベント
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Calling the base class OnPaint
            base.OnPaint(e);

            // All drawing goes to this Graphics in back-to-front order: background, blanking
            // bands, labels, position bar, then the mode image.
            Graphics canvas = e.Graphics;

            // A regular-style copy of the control font, disposed at the end of OnPaint. Its Height
            // is the unit used to clamp and separate the labels.
            Font font = new Font(this.Font, FontStyle.Regular);

            //背景を表示
            canvas.DrawImage(m_BackgroundImage, new Rectangle(0, 0, m_BackgroundImage.Width, m_BackgroundImage.Height));
            // Guards the division that gives yMagnification, and skips bands, labels and bar until
            // a positive length has been received.
            if (m_DeviceLength > 0)
            {
                using (Brush brush1 = new SolidBrush(Color.Black))
                {
                    // destTop is a distance in device units from the top end, found as device
                    // length minus the lower position. destHeight is the inclusive span, so it
                    // adds 1.
                    float destTop = 0;
                    float destHeight = 0;

                    //上から
                    float y1start = 103;
                    // The gauge spans pixel rows 103 to 363, which is 260 pixels for the whole
                    // device length.
                    float y1end = 363;
                    float yDistance = y1end - y1start;
                    // Pixels per device unit. A length of 1000 gives 260 / 1000 = 0.26 px per
                    // unit.
                    float yMagnification = yDistance / m_DeviceLength;
                    //x, y are the coordinate of drawing image.

                    StringFormat format = new StringFormat();
                    // With both alignments centered, the PointF passed to DrawString is the center
                    // of the text, which is why the labels are clamped by a full font height.
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    //ブランキング領域
                    using (Brush brushGray = new SolidBrush(Color.FromArgb(128, Color.LightGray)))//上表示用の色パレットを指定する。
                    {
                        // A null label position means that field is off and its label is not
                        // drawn.
                        Nullable<float> labelPosy1 = null;
                        Nullable<float> labelPosy2 = null;
                        int height = font.Height;
                        if (m_BlankingField1Mode != 0)//なし(0)以外描画する。
                        {
                            // The two positions may arrive in either order, and the smaller one is
                            // taken as the lower end of the band.
                            if (m_BlankingField1Position1 <= m_BlankingField1Position2)
                            {
                                destTop = m_DeviceLength - m_BlankingField1Position1;
                                // Worked example: length 1000, positions 200 and 399 give destTop
                                // 800 and destHeight 200. The band top is 103 + 0.26 × (800 − 200)
                                // = 259 and its height is 52 px, so it ends at row 311.
                                destHeight = m_BlankingField1Position2 - m_BlankingField1Position1 + 1;

                            }
                            else
                            {
                                destTop = m_DeviceLength - m_BlankingField1Position2;
                                destHeight = m_BlankingField1Position1 - m_BlankingField1Position2 + 1;

                            }

                            // The label sits at the band's vertical middle. In the example above
                            // that is 103 + 0.26 × (800 − 100) = 285.
                            labelPosy1 = y1start + yMagnification * (destTop - destHeight / 2);
                            // A band near the bottom end would push its centered label below row
                            // 363, so the label is held one font height above that row.
                            if (labelPosy1 >= 363 - height)
                            {
                                labelPosy1 = 363 - height;
                            }
                            // The band spans x from 47, 488 px wide, across the gauge; the 50%
                            // alpha gray keeps the background visible beneath it.
                            canvas.FillRectangle(brushGray, new RectangleF(47, y1start + yMagnification * (destTop - destHeight), 488, yMagnification * destHeight));


                        }
                        // Field 2 uses the same ordering and scaling as field 1 and overwrites
                        // destTop and destHeight, which field 1 no longer needs.
                        if (m_BlankingField2Mode != 0)//なし(0)以外描画する。
                        {
                            if (m_BlankingField2Position1 <= m_BlankingField2Position2)
                            {
                                destTop = m_DeviceLength - m_BlankingField2Position1;
                                destHeight = m_BlankingField2Position2 - m_BlankingField2Position1 + 1;
                            }
                            else
                            {
                                destTop = m_DeviceLength - m_BlankingField2Position2;
                                destHeight = m_BlankingField2Position1 - m_BlankingField2Position2 + 1;
                            }

                            // When field 1 already has a label, the field 2 label is clamped to
                            // the bottom edge and then checked against it.
                            if (labelPosy1 != null)
                            {
                                labelPosy2 = y1start + yMagnification * (destTop - destHeight / 2);
                                if (labelPosy2 >= 363 - height)
                                {
                                    labelPosy2 = 363 - height;
                                }
                                // If the two labels lie within one font height of each other, they
                                // are pulled apart. A lower field 2 label takes field 1's spot and
                                // pushes field 1 up one height; otherwise field 2 goes one height
                                // above field 1. Example with height 12: labels at 285 and 290
                                // become 285 for field 2 and 273 for field 1.
                                if (labelPosy2 >= labelPosy1 - height && labelPosy2 <= labelPosy1 + height)
                                {
                                    if (labelPosy2 > labelPosy1)
                                    {
                                        labelPosy2 = labelPosy1;
                                        labelPosy1 = labelPosy1 - height;
                                    }
                                    else
                                    {
                                        labelPosy2 = labelPosy1 - height;
                                    }
                                }
                            }
                            else
                            {

                                // With no field 1 label there is nothing to collide with, so only
                                // the bottom clamp applies.
                                labelPosy2 = y1start + yMagnification * (destTop - destHeight / 2);
                                if (labelPosy2 >= 363 - height)
                                {
                                    labelPosy2 = 363 - height;
                                }
                            }
                            canvas.FillRectangle(brushGray, new RectangleF(47, y1start + yMagnification * (destTop - destHeight), 488, yMagnification * destHeight));
                        }

                        // Labels are drawn after both bands so the text stays on top of the gray
                        // fills.
                        if (labelPosy1 != null)
                        {


                            // Both labels are centered at x 97, over the left part of the bands.
                            canvas.DrawString(m_BlankingField1, font, brush1, new PointF(97, (float)labelPosy1), format);
                        }
                        if (labelPosy2 != null)
                        {
                            canvas.DrawString(m_BlankingField2, font, brush1, new PointF(97, (float)labelPosy2), format);
                        }
                    }
                    // The StringFormat is only needed for the labels, so it is released before the
                    // position bar is drawn.
                    format.Dispose();
                    //計測対象物
                    if (m_Position1 != m_Position2)
                    {
                        if (m_Position1 < m_Position2)
                        {
                            destTop = m_DeviceLength - m_Position1;
                            destHeight = m_Position2 - m_Position1 + 1;
                        }
                        else
                        {
                            destTop = m_DeviceLength - m_Position2;
                            destHeight = m_Position1 - m_Position2 + 1;
                        }

                        // The hatch uses two teal shades to mark the measured span, set apart from
                        // the gray blanking bands.
                        using (HatchBrush brush = new HatchBrush(HatchStyle.NarrowHorizontal, Color.FromArgb(60, 140, 147), Color.FromArgb(114, 191, 197)))
                        {
                            // The bar is 40 px wide at x 398 and uses the same vertical mapping as
                            // the bands. Positions 100 and 300 of 1000 give a top of 103 + 0.26 ×
                            // (900 − 201) ≈ 284.7 and a height of ≈ 52.3 px.
                            canvas.FillRectangle(brush, new RectangleF(398, y1start + yMagnification * (destTop - destHeight), 40, yMagnification * destHeight));

                        }

                    }
                }
            }

            // Drawn last so it overlays everything else. It is null until a non-negative mode has
            // loaded an image, and it does not depend on the device length.
            if (m_MeasurementModeImage != null)
            {
                canvas.DrawImage(m_MeasurementModeImage, new Rectangle(27, 0, m_MeasurementModeImage.Width, m_MeasurementModeImage.Height));
            }
            // The font copy is disposed here, so every return path before this line would leak it.
            font.Dispose();
        }
        #endregion

        #region Interface IBaseVariableManager Members
        /// <summary>
        /// Connection state changes are ignored; the display keeps its last cached values.
        /// </summary>
        void IBaseVariableManager.OnConnectionStatusChange(SDKTYPELIBLib.enumSDKConnectionState iStatus)
        {
        }

        /// <summary>
        /// UIコントローラをSDKにリンクする
        /// </summary>
        /// <param name="componentmanager"></param>
        /// <param name="displaymanager"></param>
        void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager,
                    IBaseDisplayManager displaymanager)
        {

            // Guard against a second link: a repeat call keeps the first managers and registers
            // nothing new.
            if (m_ComponentManager == null)
            {
                // Save ID's and display manager

                m_ComponentManager = componentmanager;
                m_DisplayManager = displaymanager;

                //装置長
                m_DeviceLengthId = SDKComponentObserverDesc.GetNextId();
                // Each registration takes an id from GetNextId, stores it in its field, and uses
                // its string form as the component key. The same number comes back as iVariable in
                // DoOnUpdate, and every observer reports only on value change.
                componentmanager.AddComponent(m_DeviceLengthId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarDeviceLength.ToString(), this, m_DeviceLengthId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                //ブラインド領域
                m_BlankingField1ModeId = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField1ModeId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField1Mode.ToString(), this, m_BlankingField1ModeId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_BlankingField1Position1Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField1Position1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField1Position1.ToString(), this, m_BlankingField1Position1Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_BlankingField1Position2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField1Position2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField1Position2.ToString(), this, m_BlankingField1Position2Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_BlankingField2ModeId = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField2ModeId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField2Mode.ToString(), this, m_BlankingField2ModeId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_BlankingField2Position1Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField2Position1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField2Position1.ToString(), this, m_BlankingField2Position1Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_BlankingField2Position2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField2Position2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField2Position2.ToString(), this, m_BlankingField2Position2Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_MeasurementModeId = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_MeasurementModeId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarMeasurementValueMode.ToString(), this, m_MeasurementModeId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_Position1Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_Position1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarPosition1Value.ToString(), this, m_Position1Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_Position2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_Position2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarPosition2Value.ToString(), this, m_Position2Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                //物体検出
                m_ObjectIdentificationId = SDKComponentObserverDesc.GetNextId();
                // Object identification, object position and gap position observers feed
                // DoOnUpdate in the same way as the ones above.
                componentmanager.AddComponent(m_ObjectIdentificationId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarObjectIdentificationMode.ToString(), this, m_ObjectIdentificationId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_ObjectPosition1Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_ObjectPosition1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarObjectPosition1.ToString(), this, m_ObjectPosition1Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_ObjectPosition2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_ObjectPosition2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarObjectPosition2.ToString(), this, m_ObjectPosition2Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_GapPosition1Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_GapPosition1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarGapPosition1.ToString(), this, m_GapPosition1Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_GapPosition2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_GapPosition2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarGapPosition2.ToString(), this, m_GapPosition2Id, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                m_SwitchingSignalLedId = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_SwitchingSignalLedId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarSwitchingSignalLed.ToString(), this, m_SwitchingSignalLedId, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                // ブランキング領域ラベル
                m_BlankingField1Id = SDKComponentObserverDesc.GetNextId();
                // Label text is observed through CWLabelModuleObserver within m_Scope and reported
                // through IXPLabelModuleObserverCallback, not the value callback.
                componentmanager.AddComponent(m_BlankingField1Id.ToString(), new CWLabelModuleObserver(m_SDKAccessType, m_Scope, VAR.LabelBlankingField1.ToString(), this, m_BlankingField1Id, enumLabelModuleObserverType.CWM_LABELTEXT));

                m_BlankingField2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField2Id.ToString(), new CWLabelModuleObserver(m_SDKAccessType, m_Scope, VAR.LabelBlankingField2.ToString(), this, m_BlankingField2Id, enumLabelModuleObserverType.CWM_LABELTEXT));

            }
        }

        /// <summary>
        /// Matches DoOnUpdate's signature so BeginInvoke can queue the call onto the UI thread.
        /// </summary>
        private delegate void DoOnUpdateDelegate(int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue);

        /// <summary>
        /// Runs on the UI thread. It updates one cached field per call and repaints only if
        /// something drawable could have changed.
        /// </summary>
        private void DoOnUpdate(int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue)
        {
            bool isUpdate = false;
            // Notifications of any other observer kind fall through with isUpdate false, so no
            // repaint happens.
            if (enObserver == SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange)
            {
                if (iVariable == m_DeviceLengthId)
                {
                    // Values arrive as object and are converted with ToInt before being cached.
                    m_DeviceLength = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_BlankingField1ModeId)
                {
                    m_BlankingField1Mode = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_BlankingField1Position1Id)
                {
                    m_BlankingField1Position1 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_BlankingField1Position2Id)
                {
                    m_BlankingField1Position2 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_BlankingField2ModeId)
                {
                    m_BlankingField2Mode = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_BlankingField2Position1Id)
                {
                    m_BlankingField2Position1 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_BlankingField2Position2Id)
                {
                    m_BlankingField2Position2 = newValue.ToInt();
                    isUpdate = true;
                }

                else if (iVariable == m_ObjectPosition1Id)
                {
                    // Object and gap positions are stored and request a repaint even when
                    // unchanged, unlike the LED and main positions below.
                    m_ObjectPosition1 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_ObjectPosition2Id)
                {
                    m_ObjectPosition2 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_GapPosition1Id)
                {
                    m_GapPosition1 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_GapPosition2Id)
                {
                    m_GapPosition2 = newValue.ToInt();
                    isUpdate = true;
                }
                else if (iVariable == m_SwitchingSignalLedId)
                {
                    //切替信号表示灯描画場合はTRUE
                    if (m_SwitchingSignalLed != newValue.ToInt())
                    {
                        // Only a real change is stored, so repeated identical LED values do not
                        // trigger repaints.
                        m_SwitchingSignalLed = newValue.ToInt();
                        isUpdate = true;
                    }
                }
                else if (iVariable == m_Position1Id)
                {
                    // Positions are compared first so identical repeats skip the repaint.
                    if (m_Position1 != newValue.ToInt())
                    {
                        m_Position1 = newValue.ToInt();
                        isUpdate = true;
                    }
                }
                else if (iVariable == m_Position2Id)
                {
                    if (m_Position2 != newValue.ToInt())
                    {
                        m_Position2 = newValue.ToInt();
                        isUpdate = true;
                    }
                }
                else if (iVariable == m_MeasurementModeId)
                {
                    // On a change the old image is disposed, then the resource whose name embeds
                    // the mode number is loaded; mode 2 maps to LGMMeasurementMode2.png.
                    if (m_MeasurementMode != newValue.ToInt())
                    {
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        m_MeasurementMode = newValue.ToInt();
                        if (m_MeasurementModeImage != null)
                        {
                            m_MeasurementModeImage.Dispose();
                            m_MeasurementModeImage = null;
                        }
                        // A negative mode leaves no overlay, and OnPaint then skips the image.
                        if (m_MeasurementMode >= 0)
                        {
                            // If loading fails, the exception is swallowed and the image stays
                            // null. The new mode is already recorded, so the same value will not
                            // retry the load.
                            try
                            {
                                using (Stream objStream = assembly.GetManifestResourceStream("SELBERO.PF.LGM.Images.LGMMeasurementMode" + m_MeasurementMode.ToString() + ".png"))
                                {
                                    m_MeasurementModeImage = new Bitmap(objStream);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // A repaint is requested even when no image loaded, so a stale overlay
                        // disappears.
                        isUpdate = true;
                    }
                }
                else if(iVariable == m_ObjectIdentificationId)
                {
                    // Same dispose-then-load pattern as the measurement mode, using the
                    // LGMObjectIdentification resources.
                    if(m_ObjectIdentification != newValue.ToInt())
                    {
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        m_ObjectIdentification = newValue.ToInt();
                        if (m_ObjectIdentificationImage != null)
                        {
                            m_ObjectIdentificationImage.Dispose();
                            m_ObjectIdentificationImage = null;
                        }
                        if (m_ObjectIdentification >= 0)
                        {
                            try
                            {
                                using (Stream objStream = assembly.GetManifestResourceStream("SELBERO.PF.LGM.Images.LGMObjectIdentification" + m_ObjectIdentification.ToString() + ".png"))
                                {
                                    m_ObjectIdentificationImage = new Bitmap(objStream);
                                }
                            }
                            catch
                            {
                            }
                        }
                        isUpdate = true;
                    }
                }
            }
            // Invalidate only schedules OnPaint, so several updates in a row collapse into one
            // repaint.
            if (isUpdate)
            {
                Invalidate();
            }
        }

        // will be called either by Main thread or portal thread
        void IXPObserverCallback.OnUpdate(int iVariable, SDKTYPELIBLib.enumSDKStdAttributeObserver enObserver, object newValue)
        {
            // Callbacks that arrive after disposal are dropped rather than touching a disposed
            // control.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the call without making the SDK thread wait. The
                    // arguments travel in an object array in the delegate's parameter order.
                    BeginInvoke(new DoOnUpdateDelegate(DoOnUpdate), new object[] { iVariable, enObserver, newValue });
                }
                else
                {
                    DoOnUpdate(iVariable, enObserver, newValue);
                }
            }
        }

        /// <summary>
        /// Matches DoOnLabelUpdate's signature for marshalling through BeginInvoke.
        /// </summary>
        private delegate void DoOnLabelUpdateDelegate(int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, Object newValue);

        /// <summary>
        /// Label text is taken with ToString. Ids that match neither label still cause a repaint,
        /// because Invalidate is called unconditionally.
        /// </summary>
        private void DoOnLabelUpdate(int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue)
        {
            if (iVariable == m_BlankingField1Id)
            {
                m_BlankingField1 = newValue.ToString();
            }
            else if (iVariable == m_BlankingField2Id)
            {
                m_BlankingField2 = newValue.ToString();
            }
            Invalidate();
        }

        // will be called either by Main thread or portal thread
        void IXPLabelModuleObserverCallback.OnUpdate(int iVariable, CWGenericSDKModule.enumLabelModuleObserverType enObserver, object newValue)
        {
            // Same disposal check and thread marshalling as the value callback.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new DoOnLabelUpdateDelegate(DoOnLabelUpdate), new object[] { iVariable, enObserver, newValue });
                }
                else
                {
                    DoOnLabelUpdate(iVariable, enObserver, newValue);
                }
            }
        }

        /// <summary>
        /// This and the similar properties below return constants and discard any assigned value,
        /// so designer or caller settings have no effect.
        /// </summary>
        [DefaultValue(enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT)]
        public enumWriteValueMode WriteValueMode
        {
            get { return enumWriteValueMode.USESETTINGSOFCONTROLLINGCOMPONENT; }
            set { }
        }

        [DefaultValue(false)]
        public bool ShowToBeWrittenState
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Empty accessors: handlers can be added but are never stored or raised.
        /// </summary>
        event DelegateOnChanged IBaseVariable.OnChanged
        {
            add { }
            remove { }
        }

        [DefaultValue(true)]
        public bool UseHandling
        {
            get { return true; }
            set { }
        }

        [DefaultValue(enumHandling.HM_NORMAL)]
        public enumHandling Handling
        {
            get { return enumHandling.HM_NORMAL; }
            set { }
        }

        /// <summary>
        /// Always reports failure, because this control only displays values and validates nothing.
        /// </summary>
        public bool ValidateVariable()
        {
            return false;
        }

        [DefaultValue("")]
        public string VariableName
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// Unlike most members here, this is a real setting; it feeds every observer created in
        /// InitializeControl.
        /// </summary>
        public SDKTYPELIBLib.enumSDKAccessType AccessType
        {
            get { return m_SDKAccessType; }
            set { m_SDKAccessType = value; }
        }

        public bool ShowStatus
        {
            get { return false; }
            set { }
        }

        public enumSDKLabelUsage LabelUsage
        {
            get { return enumSDKLabelUsage.LABEL_USAGE_NONE; }
            set { }
        }

        public bool AutoWrite
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Reports success without writing anything, since every observer is read-only by default.
        /// </summary>
        public bool WriteValue()
        {
            return true;
        }

        /// <summary>
        /// Lock and Unlock are no-ops; updates are not held back while locked.
        /// </summary>
        void IBaseVariableManager.Lock()
        {
        }

        void IBaseVariableManager.Unlock()
        {
        }

        /// <summary>
        /// A plain stored flag with a default of true.
        /// </summary>
        public bool UseValidity
        {
            get
            {
                return m_UseValidity;
            }
            set
            {
                m_UseValidity = value;
            }
        }
        /// <summary>
        /// There are no pending edits to discard, so the call reports false.
        /// </summary>
        public bool DiscardUnsavedChanges()
        {
            return false;
        }

        /// <summary>
        /// The control does not hand out a single value, so value is left untouched and false is
        /// returned.
        /// </summary>
        public bool GetValue(ref object value)
        {
            return false;
        }

        /// <summary>
        /// Incoming values are ignored; the display changes only through observer callbacks.
        /// </summary>
        public bool SetValue(object value)
        {
            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read once, when InitializeControl creates the two label observers.
        /// </summary>
        public string Scope
        {
            get
            {
                return m_Scope;
            }
            set
            {
                m_Scope = value;
            }
        }

        #endregion
    }

}
