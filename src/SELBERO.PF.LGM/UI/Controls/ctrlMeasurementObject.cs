/*
 * Draws a fixed-size diagram of a measuring range: a background image, up to two shaded blanking
 * fields with text labels, one or two hatched ranges with value labels, and an overlay image
 * chosen by the object identification mode. Device values and label texts arrive through observers
 * that InitializeControl registers with the component manager. The OnUpdate callbacks move them
 * onto the UI thread, DoOnUpdate and DoOnLabelUpdate store them in fields and invalidate, and
 * OnPaint works out all the geometry again from those fields on every paint. InitializeControl has
 * to run before any value can arrive, and Scope and AccessType are read only when it registers the
 * observers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SELBERO.DTM.General;
using SELBERO.PF.LGM.Dtm;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.IO;
using CWGenericSDKModule;
using CWIoLinkCommunication;
using SDKTYPELIBLib;

namespace SELBERO.PF.LGM.UI.Controls
{
	/// <summary>
	/// Implements the variable-manager and observer callback interfaces so the host can hand over a
	/// component manager and push value changes; the value and write members of IBaseVariable only
	/// return fixed results.
	/// </summary>
	[ComVisible(false)]
    public class ctrlMeasurementObject : UserControl, IBaseVariableManager, IXPObserverCallback, IBaseVariable, IXPLabelModuleObserverCallback
    {
        // Required designer variable.
        private System.ComponentModel.Container components = null;

        #region SDK-Member-Variables

        // Interfaces zur SDK over TRVIEWER
        private IXPComponentManager m_ComponentManager = null;
        /// <summary>
        /// Stored by InitializeControl together with the component manager and cleared in Dispose.
        /// </summary>
        private IBaseDisplayManager m_DisplayManager = null;

        // TRVIEWER-ExecutionToken für das Schreiben von Variablen
        private enumSDKAccessType m_SDKAccessType = enumSDKAccessType.SDKAccessRead;

        #endregion

        #region Dtm-Member-Variablen

        /// <summary>
        /// Passed to the two label observers when they are registered, so it must be set before
        /// InitializeControl.
        /// </summary>
        private string m_Scope = "GLOBAL";
        /// <summary>
        /// Observer ids from SDKComponentObserverDesc.GetNextId, assigned in InitializeControl; the
        /// update handlers compare the incoming id against these to find which value changed, and
        /// until registration they are all zero.
        /// </summary>
        private int m_DeviceLengthId;
        private int m_BlankingField1Position1Id;
        private int m_BlankingField1Position2Id;
        private int m_BlankingField2Position1Id;
        private int m_BlankingField2Position2Id;
        private int m_MeasurementModeId;
        private int m_BlankingField1ModeId;
        private int m_BlankingField2ModeId;
        private int m_BlankingField1Id;
        private int m_BlankingField2Id;
        private int m_ObjectIdentificationId;
        private int m_ObjectPosition1Id;
        private int m_ObjectPosition2Id;
        private int m_GapPosition1Id;
        private int m_GapPosition2Id;
        private int m_SwitchingSignalLedId;

        /// <summary>
        /// Last received device values, drawn with a "mm" suffix; all start at zero, and a device
        /// length of zero keeps OnPaint from drawing any range.
        /// </summary>
        private int m_DeviceLength = 0;
        private int m_BlankingField1Position1 = 0;
        private int m_BlankingField1Position2 = 0;
        private int m_BlankingField2Position1 = 0;
        private int m_BlankingField2Position2 = 0;
        private int m_BlankingField1Mode = 0;
        private int m_BlankingField2Mode = 0;
        /// <summary>
        /// Starting at -1 makes the first received value, including 0, count as a change, so the
        /// matching image is loaded; an identification of -1 also matches no case in OnPaint, so no
        /// hatched range is drawn until a real value arrives.
        /// </summary>
        private int m_MeasurementMode = -1;
        /// <summary>
        /// Label texts for the two blanking fields, filled by DoOnLabelUpdate and drawn next to the
        /// shaded areas.
        /// </summary>
        private string m_BlankingField1 = "";
        private string m_BlankingField2 = "";
        private int m_ObjectIdentification = -1;
        private int m_ObjectPosition1 = 0;
        private int m_ObjectPosition2 = 0;
        private int m_GapPosition1 = 0;
        private int m_GapPosition2 = 0;
        private int m_SwitchingSignalLed = 0;

        /// <summary>
        /// The background is loaded once in the constructor; the other two images are replaced when
        /// their mode value changes, and Dispose releases all three.
        /// </summary>
        private Image m_BackgroundImage = null;
        private Image m_MeasurementModeImage = null;
        private Image m_ObjectIdentificationImage = null;

        #endregion

		/// <summary>
		/// Loads the background image from an embedded resource and switches the control to
		/// owner-drawn, double-buffered painting, which reduces flicker on the frequent repaints
		/// that value updates cause.
		/// </summary>
		public ctrlMeasurementObject()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // The resource is read from the assembly that contains this control.
            System.Reflection.Assembly ThisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            {
                using (System.IO.Stream ObjectIdentificationImageStream = ThisAssembly.GetManifestResourceStream("SELBERO.PF.LGM.Images.LGMObserveObjectIdentification.png"))
                {
                    // The bitmap is created while the stream is open and kept in the field for the
                    // control's lifetime.
                    m_BackgroundImage = new Bitmap(ObjectIdentificationImageStream);
                }
            }

            // UserPaint leaves all drawing to OnPaint, and DoubleBuffer draws into an off-screen
            // buffer first.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only on an explicit Dispose, not from the finalizer
			// path.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The mode images can be null when no resource was loaded for the current value,
				// hence the null check per image.
				foreach (Image image in new Image[] { m_BackgroundImage, m_MeasurementModeImage, m_ObjectIdentificationImage })
				{
					if (image != null)
					{
						image.Dispose();
					}
				}
			}
			// The manager references are dropped on both paths so the control no longer holds them
			// after disposal.
			m_ComponentManager = null;
			m_DisplayManager = null;
			base.Dispose(disposing);
		}

		// This method is required for Windows.Forms Designer support.
		// Do not change the method contents inside the source code editor. The Forms designer might
		// not be able to load this method if it was changed manually.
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

		/// <summary>
		/// Paints in layers: background, blanking fields and their labels, then the hatched ranges
		/// and their value labels, and last the identification overlay. All positions come from the
		/// stored fields on each call, so nothing computed here survives to the next paint.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			
			Graphics Graph = e.Graphics;
			// A new font is created on every paint and released at the end of the method.
			Font DefaultFont = new Font(this.Font, FontStyle.Regular);

			// The background is drawn at its natural size from the top-left corner, and everything
			// else is placed in fixed pixel coordinates on top of it.
			Graph.DrawImage(m_BackgroundImage, new Rectangle(0, 0, m_BackgroundImage.Width, m_BackgroundImage.Height));

			// The scale factor below divides by the device length, so ranges are drawn only once a
			// positive length has arrived.
			if (m_DeviceLength > 0)
			{
				using (Brush BlackBrush = new SolidBrush(Color.Black))
				{
					float BlankingField1PosMmPos1 = 0;
					float BlankingField1PosMmPos2 = 0;
					float BlankingField2PosMmPos1 = 0;
					float BlankingField2PosMmPos2 = 0;
		            
					int BlankingField1PosPxLPos1 = 0;
					int BlankingField1PosPxLPos2 = 0;
					int BlankingField2PosPxLPos1 = 0;
					int BlankingField2PosPxLPos2 = 0;
                    
					// Pixels per device unit on a 260-pixel vertical scale: a position p maps to y
					// = 103 + factor * (length - p), so p = length lands on y 103 at the top and p
					// = 0 on y 363 at the bottom; with length 1300 the factor is 0.2.
					float LogicalPxToMmFactor = (float)260 / (float)m_DeviceLength;

					// Range ends start at -1, and a range whose two ends are equal is not drawn,
					// so a mode that sets no range leaves both ranges hidden.
					int ObjectIdentRelevantPosMmPos1 = -1;
					int ObjectIdentRelevantPosMmPos2 = -1;
					
					int ObjectIdentExtraPosMmPos1 = -1;
					int ObjectIdentExtraPosMmPos2 = -1;

					// Label codes per range end: 0 means no label, and 1 or 2 chooses whether the
					// label is lifted by one font height, as applied after the switch.
					int ObjectIdentExtraValignLPos1 = 0;
					int ObjectIdentExtraValignLPos2 = 0;
					int ObjectIdentRelevantValignLPos1 = 0;
                    int ObjectIdentRelevantValignLPos2 = 0;

					int PxLPos1 = 0;
					int PxLPos2 = 0;
					int LabelPxLPos1 = 0;
					int LabelPxLPos2 = 0;

					int TextHeight;

					FontFamily FontFam = new FontFamily(DefaultFont.Name);
					// Height used to space the value labels: the font size times the ascent share
					// of the em height, rounded, plus one pixel. Blanking labels use Font.Height
					// instead.
					TextHeight = (int)( DefaultFont.Size * FontFam.GetCellAscent(FontStyle.Regular) / FontFam.GetEmHeight(FontStyle.Regular) + 0.5) + 1;
					FontFam.Dispose();

					StringFormat TextGfxFormat = new StringFormat();
					TextGfxFormat.Alignment = StringAlignment.Center;
					TextGfxFormat.LineAlignment = StringAlignment.Center;

					// Alpha 128 makes the grey fill half-transparent so the background stays
					// visible beneath the fields.
					using (Brush BlankingFieldBrush = new SolidBrush(Color.FromArgb(128, Color.LightGray)))
					{
						float? BlankingFieldLabelYPos = null;
						float? BlankingField2LabelYPos = null;

						// Blanking labels are spaced and clamped by the full font line height.
						int TextHeightForAdjustment = DefaultFont.Height;

						if (m_BlankingField1Mode != (int)CWIoLinkCommunication.enumIolDtmBlankingFieldMode.BLANKING_FIELD_INACTIVE)
						{
							BlankingField1PosMmPos1 = 0;
							BlankingField1PosMmPos2 = 0;

							// Positions may arrive in either order. MmPos1 becomes length minus
							// the lower position and MmPos2 the inclusive span; for length 1300
							// and positions 300 and 100, MmPos1 is 1200 and MmPos2 is 201.
							if (m_BlankingField1Position1 <= m_BlankingField1Position2)
							{
								BlankingField1PosMmPos1 = m_DeviceLength - m_BlankingField1Position1;
								BlankingField1PosMmPos2 = m_BlankingField1Position2 - m_BlankingField1Position1 + 1;
							}
							else
							{
								BlankingField1PosMmPos1 = m_DeviceLength - m_BlankingField1Position2;
								BlankingField1PosMmPos2 = m_BlankingField1Position1 - m_BlankingField1Position2 + 1;
							}

							// The label is centred on the field's middle: 103 + 0.2 * (1200 -
							// 100.5) gives 322.9 for the example. The clamp keeps the text at
							// least one line above the bottom of the scale at 363.
							BlankingFieldLabelYPos = 103 + LogicalPxToMmFactor * (BlankingField1PosMmPos1 - (BlankingField1PosMmPos2 / 2));
							if (BlankingFieldLabelYPos >= (363 - TextHeightForAdjustment))
							{
								BlankingFieldLabelYPos = 363 - TextHeightForAdjustment;
							}

							// Top edge 103 + factor * (MmPos1 - MmPos2) and height factor *
							// MmPos2; in the example that is 302.8 and 40.2, so the bottom edge is
							// 343, the y of position 100.
							Graph.FillRectangle(BlankingFieldBrush, new RectangleF((float)47, (float)(103 + LogicalPxToMmFactor * (BlankingField1PosMmPos1 - BlankingField1PosMmPos2)), (float)488, (float)(LogicalPxToMmFactor * (BlankingField1PosMmPos2))));
						}

						if (m_BlankingField2Mode != (int)CWIoLinkCommunication.enumIolDtmBlankingFieldMode.BLANKING_FIELD_INACTIVE)
						{
							BlankingField2PosMmPos1 = 0;
							BlankingField2PosMmPos2 = 0;

							if (m_BlankingField2Position1 <= m_BlankingField2Position2)
							{
								BlankingField2PosMmPos1 = m_DeviceLength - m_BlankingField2Position1;
								BlankingField2PosMmPos2 = m_BlankingField2Position2 - m_BlankingField2Position1 + 1;
							}
							else
							{
								BlankingField2PosMmPos1 = m_DeviceLength - m_BlankingField2Position2;
								BlankingField2PosMmPos2 = m_BlankingField2Position1 - m_BlankingField2Position2 + 1;
							}

							// The second label is checked against the first only when field 1 is
							// active and therefore has a label position.
							if (BlankingFieldLabelYPos != null)
							{
								BlankingField2LabelYPos = 103 + LogicalPxToMmFactor * (BlankingField2PosMmPos1 - (BlankingField2PosMmPos2 / 2));
								if (BlankingField2LabelYPos >= (363 - TextHeightForAdjustment))
								{
									BlankingField2LabelYPos = 363 - TextHeightForAdjustment;
								}

								// This test is only done when field 1 has a label, after the second
								// label is clamped to the bottom edge as it is without field 1.
								if (BlankingField2LabelYPos >= (BlankingFieldLabelYPos - TextHeightForAdjustment) && BlankingField2LabelYPos <= (BlankingFieldLabelYPos + TextHeightForAdjustment))
								{
									// Within one line height the labels are stacked. If label 2 is
									// below, it takes label 1's place and label 1 moves up one
									// line; otherwise label 2 goes one line above label 1. With
									// label 1 at 300 and a height of 15, label 2 at 310 ends at
									// 300 with label 1 at 285, while label 2 at 290 ends at 285.
									if (BlankingField2LabelYPos > BlankingFieldLabelYPos)
									{
										BlankingField2LabelYPos = BlankingFieldLabelYPos;
										BlankingFieldLabelYPos -= TextHeightForAdjustment;
									}
									else
									{
										BlankingField2LabelYPos = BlankingFieldLabelYPos - TextHeightForAdjustment;
									}
								}
							}
							else
							{
								// Without an active field 1 the second label only needs the bottom
								// clamp.
								BlankingField2LabelYPos = 103 + LogicalPxToMmFactor * (BlankingField2PosMmPos1 - (BlankingField2PosMmPos2 / 2));
								if (BlankingField2LabelYPos >= (363 - TextHeightForAdjustment))
								{
									BlankingField2LabelYPos = 363 - TextHeightForAdjustment;
								}
							}

							Graph.FillRectangle(BlankingFieldBrush, new RectangleF((float)47, (float)(103 + LogicalPxToMmFactor * (BlankingField2PosMmPos1 - BlankingField2PosMmPos2)), (float)488, (float)(LogicalPxToMmFactor * (BlankingField2PosMmPos2))));
						}

						// The labels are drawn after both fills so the grey areas do not cover
						// their text.
						if (BlankingFieldLabelYPos != null)
						{
							Graph.DrawString(m_BlankingField1, DefaultFont, BlackBrush, new PointF(97, BlankingFieldLabelYPos.Value), TextGfxFormat);
						}
						if (BlankingField2LabelYPos != null)
						{
							Graph.DrawString(m_BlankingField2, DefaultFont, BlackBrush, new PointF(97, BlankingField2LabelYPos.Value), TextGfxFormat);
						}
					}

					// Sets the "relevant" range and an optional "extra" range in device units,
					// plus their label codes, from the identification mode and the object and gap
					// positions. A value that matches no case leaves all ends at -1, and nothing
					// is hatched.
					switch (m_ObjectIdentification)
					{
						// The whole length becomes one range, and the label codes stay zero, so no
						// values are printed.
						case (int)enumLGMObjectIdentificationMode.OBJECT_NONE:
						{
							ObjectIdentRelevantPosMmPos1 = 0;
							ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
							break;
						}
						// Equal gap positions mean there is no gap, so the whole length is one
						// range. Otherwise the relevant range runs from 0 to the smaller gap
						// position and the extra range from the larger one to the length, and only
						// the two gap-side ends get labels. Gaps 500 and 400 with length 1300 give
						// 0..400 and 500..1300.
						case (int)enumLGMObjectIdentificationMode.HOLE_1:
						{
							if (m_GapPosition1 == m_GapPosition2)
							{
								ObjectIdentRelevantPosMmPos1 = 0;
								ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
							}
							else
							{
								ObjectIdentRelevantValignLPos2 = 2;
								ObjectIdentExtraValignLPos1 = 2;

								ObjectIdentRelevantPosMmPos1 = 0;
								if (m_GapPosition1 < m_GapPosition2)
								{
									ObjectIdentRelevantPosMmPos2 = m_GapPosition1;
									ObjectIdentExtraPosMmPos1 = m_GapPosition2;
								}
								else
								{
									ObjectIdentRelevantPosMmPos2 = m_GapPosition2;
									ObjectIdentExtraPosMmPos1 = m_GapPosition1;
								}
								ObjectIdentExtraPosMmPos2 = m_DeviceLength;
							}
							break;
						}
						// Computed exactly like the HOLE_1 case.
						case (int)enumLGMObjectIdentificationMode.HOLE_2:
						{
							if (m_GapPosition1 == m_GapPosition2)
							{
								ObjectIdentRelevantPosMmPos1 = 0;
								ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
							}
							else
							{
								ObjectIdentRelevantValignLPos2 = 2;
								ObjectIdentExtraValignLPos1 = 2;

								ObjectIdentRelevantPosMmPos1 = 0;
								if (m_GapPosition1 < m_GapPosition2)
								{
									ObjectIdentRelevantPosMmPos2 = m_GapPosition1;
									ObjectIdentExtraPosMmPos1 = m_GapPosition2;
								}
								else
								{
									ObjectIdentRelevantPosMmPos2 = m_GapPosition2;
									ObjectIdentExtraPosMmPos1 = m_GapPosition1;
								}
								ObjectIdentExtraPosMmPos2 = m_DeviceLength;
							}
							break;
						}
						// Equal object positions give the whole length as one unlabelled range.
						// Otherwise the relevant range starts at the smaller object position and
						// the extra range ends at the larger one, both with label code 1.
						case (int)enumLGMObjectIdentificationMode.THROUGH_GAP_1:
						{
							if (m_ObjectPosition1 == m_ObjectPosition2)
							{
								ObjectIdentRelevantPosMmPos1 = 0;
								ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
							}
							else
							{
								ObjectIdentRelevantValignLPos1 = 1;
								ObjectIdentExtraValignLPos2 = 1;

								if (m_ObjectPosition1 < m_ObjectPosition2)
								{
									ObjectIdentRelevantPosMmPos1 = m_ObjectPosition1;
									ObjectIdentExtraPosMmPos2 = m_ObjectPosition2;
								}
								else
								{
									ObjectIdentRelevantPosMmPos1 = m_ObjectPosition2;
									ObjectIdentExtraPosMmPos2 = m_ObjectPosition1;
								}

								// A gap splits the object span: the relevant range ends at the
								// smaller gap position and the extra range starts at the larger
								// one.
								if (m_GapPosition1 != m_GapPosition2)
								{
									ObjectIdentRelevantValignLPos2 = 2;
									ObjectIdentExtraValignLPos1 = 2;

									if (m_GapPosition1 < m_GapPosition2)
									{
										ObjectIdentRelevantPosMmPos2 = m_GapPosition1;
										ObjectIdentExtraPosMmPos1 = m_GapPosition2;
									}
									else
									{
										ObjectIdentRelevantPosMmPos2 = m_GapPosition2;
										ObjectIdentExtraPosMmPos1 = m_GapPosition1;
									}

									// If the gap lies outside the object span, one of the ranges
									// would be empty or inverted. In that case the display falls
									// back to the whole length without labels, and an extra range
									// of 0..0 is not drawn. Objects 200 and 800 with gaps 900 and
									// 950 give an extra start of 950, which is at or past 800, so
									// the fallback applies.
									if (ObjectIdentRelevantPosMmPos2 <= ObjectIdentRelevantPosMmPos1 || ObjectIdentExtraPosMmPos1 >= ObjectIdentExtraPosMmPos2)
									{
										ObjectIdentRelevantPosMmPos1 = 0;
										ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
										ObjectIdentExtraPosMmPos1 = 0;
										ObjectIdentExtraPosMmPos2 = 0;

										ObjectIdentRelevantValignLPos1 = 0;
										ObjectIdentRelevantValignLPos2 = 0;
										ObjectIdentExtraValignLPos1 = 0;
										ObjectIdentExtraValignLPos2 = 0;
									}
								}
								else
								{
									// Without a gap the single object span moves into the relevant
									// range, and its upper label code comes along with it. The
									// extra range's ends become -1 and -1, which are equal, so it
									// is not drawn.
									ObjectIdentRelevantValignLPos2 = ObjectIdentExtraValignLPos2;
									ObjectIdentExtraValignLPos2 = 0;

									ObjectIdentRelevantPosMmPos2 = ObjectIdentExtraPosMmPos2;
									ObjectIdentExtraPosMmPos2 = -1;
								}
							}
							break;
						}
						// Computed like the THROUGH_GAP_1 case.
						case (int)enumLGMObjectIdentificationMode.THROUGH_GAP_2:
						{
							if (m_ObjectPosition1 == m_ObjectPosition2)
							{
								ObjectIdentRelevantPosMmPos1 = 0;
								ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
							}
							else
							{
								ObjectIdentRelevantValignLPos1 = 1;
								ObjectIdentExtraValignLPos2 = 1;

								if (m_ObjectPosition1 < m_ObjectPosition2)
								{
									ObjectIdentRelevantPosMmPos1 = m_ObjectPosition1;
									ObjectIdentExtraPosMmPos2 = m_ObjectPosition2;
								}
								else
								{
									ObjectIdentRelevantPosMmPos1 = m_ObjectPosition2;
									ObjectIdentExtraPosMmPos2 = m_ObjectPosition1;
								}

								if (m_GapPosition1 != m_GapPosition2)
								{
									if (m_GapPosition1 != m_GapPosition2)
									{
										ObjectIdentRelevantValignLPos2 = 2;
										ObjectIdentExtraValignLPos1 = 2;

										if (m_GapPosition1 < m_GapPosition2)
										{
											ObjectIdentRelevantPosMmPos2 = m_GapPosition1;
											ObjectIdentExtraPosMmPos1 = m_GapPosition2;
										}
										else
										{
											ObjectIdentRelevantPosMmPos2 = m_GapPosition2;
											ObjectIdentExtraPosMmPos1 = m_GapPosition1;
										}

										if (ObjectIdentRelevantPosMmPos2 <= ObjectIdentRelevantPosMmPos1 || ObjectIdentExtraPosMmPos1 >= ObjectIdentExtraPosMmPos2)
										{
											ObjectIdentRelevantPosMmPos1 = 0;
											ObjectIdentRelevantPosMmPos2 = m_DeviceLength;
											ObjectIdentExtraPosMmPos1 = 0;
											ObjectIdentExtraPosMmPos2 = 0;

											ObjectIdentRelevantValignLPos1 = 0;
											ObjectIdentRelevantValignLPos2 = 0;
											ObjectIdentExtraValignLPos1 = 0;
											ObjectIdentExtraValignLPos2 = 0;
										}
									}
								}
								else
								{
									ObjectIdentRelevantValignLPos2 = ObjectIdentExtraValignLPos2;
									ObjectIdentExtraValignLPos2 = 0;

									ObjectIdentRelevantPosMmPos2 = ObjectIdentExtraPosMmPos2;
									ObjectIdentExtraPosMmPos2 = -1;
								}
							}
							break;
						}
						// The object positions may arrive in either order, so the smaller one is
						// the lower end of the range.
						case (int)enumLGMObjectIdentificationMode.OBJECT_DETECTION:
						{
							// Both ends of the object span are labelled, and the extra range stays
							// at -1..-1, so it is hidden.
							ObjectIdentRelevantValignLPos1 = 1;
							ObjectIdentRelevantValignLPos2 = 1;

							ObjectIdentRelevantPosMmPos1 = Math.Min(m_ObjectPosition1, m_ObjectPosition2);
							ObjectIdentRelevantPosMmPos2 = Math.Max(m_ObjectPosition1, m_ObjectPosition2);
							break;
						}
					}// End of "switch (m_ObjectIdentification)"
					{
						// PxLPos1/2 keep the relevant range's end values for its labels, and the
						// blanking-field variables are reused for its distance from the top and
						// its inclusive span, in the same form as the blanking fields above.
						PxLPos1 = ObjectIdentRelevantPosMmPos1;
						PxLPos2 = ObjectIdentRelevantPosMmPos2;
						BlankingField1PosMmPos1 = m_DeviceLength - PxLPos1;
						BlankingField1PosMmPos2 = PxLPos2 - PxLPos1 + 1;

						// The same conversion for the extra range; when that range is unset, its
						// ends are equal and it is skipped at drawing time.
						LabelPxLPos1 = ObjectIdentExtraPosMmPos1;
						LabelPxLPos2 = ObjectIdentExtraPosMmPos2;
						BlankingField2PosMmPos1 = m_DeviceLength - LabelPxLPos1;
						BlankingField2PosMmPos2 = LabelPxLPos2 - LabelPxLPos1 + 1;

						// Value labels use near alignment, so a label's y is the top of its text.
						// Code 2 on the lower end lifts the label one line so the text sits just
						// above that edge; without it the text hangs below the edge.
						if (ObjectIdentExtraValignLPos1 > 0)
						{
							BlankingField2PosPxLPos1 = 103 + (int)(LogicalPxToMmFactor * BlankingField2PosMmPos1);
							if (ObjectIdentExtraValignLPos1 == 2)
							{
								BlankingField2PosPxLPos1 -= DefaultFont.Height;
							}
						}
						// On the upper end, code 1 lifts the label one line above the top edge;
						// otherwise the text starts just under the edge.
						if (ObjectIdentExtraValignLPos2 > 0)
						{
							BlankingField2PosPxLPos2 = 103 + (int)(LogicalPxToMmFactor * (BlankingField2PosMmPos1 - BlankingField2PosMmPos2));
							if (ObjectIdentExtraValignLPos2 == 1)
							{
								BlankingField2PosPxLPos2 -= DefaultFont.Height;
							}
						}

						// When the extra range's two labels come within TextHeight of each other,
						// the upper one moves one TextHeight above the lower. If that would go
						// above y 85, both shift down so the upper one sits at 85. Lower 90, upper
						// 95 and TextHeight 12 give an upper of 78, so the lower becomes 97 and
						// the upper 85.
						if (ObjectIdentExtraValignLPos1 > 0 && ObjectIdentExtraValignLPos2 > 0)
						{
							if (BlankingField2PosPxLPos2 >= (BlankingField2PosPxLPos1 - TextHeight) && BlankingField2PosPxLPos2 <= (BlankingField2PosPxLPos1 + TextHeight))
							{
								BlankingField2PosPxLPos2 = BlankingField2PosPxLPos1 - TextHeight;

								if (BlankingField2PosPxLPos2 < (103 - 18))
								{
									BlankingField2PosPxLPos1 += (103 - 18) - BlankingField2PosPxLPos2;
									BlankingField2PosPxLPos2 = 103 - 18;
								}
							}
						}
		            
						// Label y positions for the relevant range, with the same lift rules as
						// the extra range.
						if (ObjectIdentRelevantValignLPos1 > 0)
						{
							BlankingField1PosPxLPos1 = 103 + (int)(LogicalPxToMmFactor * BlankingField1PosMmPos1);
							if (ObjectIdentRelevantValignLPos1 == 2)
							{
								BlankingField1PosPxLPos1 -= DefaultFont.Height;
							}
						}
						if (ObjectIdentRelevantValignLPos2 > 0)
						{
							BlankingField1PosPxLPos2 = 103 + (int)(LogicalPxToMmFactor * (BlankingField1PosMmPos1 - BlankingField1PosMmPos2));
							if (ObjectIdentRelevantValignLPos2 == 1)
							{
								BlankingField1PosPxLPos2 -= DefaultFont.Height;
							}
						}

						// Overlapping relevant labels are separated by pushing the lower-end label
						// one TextHeight below the upper-end label. The flag lets the next step
						// move it again if the upper label is shifted.
						bool RelevantLabelPos1Moved = false;
						if (ObjectIdentRelevantValignLPos1 > 0 && ObjectIdentRelevantValignLPos2 > 0)
						{
							if ((BlankingField1PosPxLPos1 + TextHeight) >= BlankingField1PosPxLPos2 && BlankingField1PosPxLPos1 <= (BlankingField1PosPxLPos2 + TextHeight))
							{
								BlankingField1PosPxLPos1 = BlankingField1PosPxLPos2 + TextHeight;
								RelevantLabelPos1Moved = true;
							}
						}
		                
						// The relevant range sits below the extra range on screen, so if its upper
						// label collides with the extra range's lower label it moves one
						// TextHeight below that label. A lower label that was already pushed
						// follows it, to keep the two apart.
						if (ObjectIdentExtraValignLPos1 > 0)
						{
							if ((BlankingField1PosPxLPos2 - TextHeight) <= BlankingField2PosPxLPos1 && BlankingField1PosPxLPos2 >= (BlankingField2PosPxLPos1 - TextHeight))
							{
								BlankingField1PosPxLPos2 = BlankingField2PosPxLPos1 + TextHeight;
								if (RelevantLabelPos1Moved)
								{
									BlankingField1PosPxLPos1 = BlankingField1PosPxLPos2 + TextHeight;
								}
							}
						}
						{
							// A range is hatched only when its ends differ. The bar starts at x
							// 250 and is 344 - 90 - 174 = 80 pixels wide, with the same vertical
							// mapping as the blanking fields.
							if (ObjectIdentRelevantPosMmPos1 != ObjectIdentRelevantPosMmPos2)
							{
								// draw logic dimension 
								if (m_SwitchingSignalLed == (int)enumLGMSwitchingSignalLed.SSL_SWITCHINGSIGNALLED_YELLOW)
								{
									// Yellow hatching when the switching signal LED value equals
									// the yellow enum value, and grey hatching for any other
									// value.
									using (Brush HatchRightBackwardBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, Color.FromArgb(255, 192, 0), Color.FromArgb(255, 255, 0)))
									{
										Graph.FillRectangle(HatchRightBackwardBrush, new RectangleF((float)250, (float)(103 + LogicalPxToMmFactor * (BlankingField1PosMmPos1 - BlankingField1PosMmPos2)), (float)(344 - 90 - 174), (float)(LogicalPxToMmFactor * BlankingField1PosMmPos2)));
									}
								}
								else
								{
									using (Brush HatchRightBackwardBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, Color.FromArgb(204, 204, 204), Color.FromArgb(179, 179, 179)))
									{
										Graph.FillRectangle(HatchRightBackwardBrush, new RectangleF((float)250, (float)(103 + LogicalPxToMmFactor * (BlankingField1PosMmPos1 - BlankingField1PosMmPos2)), (float)(344 - 90 - 174), (float)(LogicalPxToMmFactor * BlankingField1PosMmPos2)));
									}
								}
								
								// draw measurement range values
								if (ObjectIdentRelevantValignLPos1 > 0)
								{
									// Each label resets the format to centred and near, because
									// the blanking labels used a centred vertical alignment. The
									// value is printed centred on x 290.
									TextGfxFormat.Alignment = StringAlignment.Center;
									TextGfxFormat.LineAlignment = StringAlignment.Near;
									Graph.DrawString(PxLPos1.ToString() + " mm", DefaultFont, BlackBrush, new PointF(345 - 55, BlankingField1PosPxLPos1), TextGfxFormat);
								}
			                    
								if (ObjectIdentRelevantValignLPos2 > 0)
								{
									TextGfxFormat.Alignment = StringAlignment.Center;
									TextGfxFormat.LineAlignment = StringAlignment.Near;
									Graph.DrawString(PxLPos2.ToString() + " mm", DefaultFont, BlackBrush, new PointF(345 - 55, BlankingField1PosPxLPos2), TextGfxFormat);
								}
							}

							// The extra range is drawn with the same colour choice and label rules
							// as the relevant range.
							if (ObjectIdentExtraPosMmPos1 != ObjectIdentExtraPosMmPos2)
							{
								if (m_SwitchingSignalLed == (int)enumLGMSwitchingSignalLed.SSL_SWITCHINGSIGNALLED_YELLOW)
								{
									using (Brush HatchRightBackwardBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, Color.FromArgb(255, 192, 0), Color.FromArgb(255, 255, 0)))
									{
										Graph.FillRectangle(HatchRightBackwardBrush, new RectangleF((float)250, (float)(103 + LogicalPxToMmFactor * (BlankingField2PosMmPos1 - BlankingField2PosMmPos2)), (float)(344 - 90 - 174), (float)(LogicalPxToMmFactor * BlankingField2PosMmPos2)));
									}
								}
								else
								{
									using (Brush HatchRightBackwardBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, Color.FromArgb(204, 204, 204), Color.FromArgb(179, 179, 179)))
									{
										Graph.FillRectangle(HatchRightBackwardBrush, new RectangleF((float)250, (float)(103 + LogicalPxToMmFactor * (BlankingField2PosMmPos1 - BlankingField2PosMmPos2)), (float)(344 - 90 - 174), (float)(LogicalPxToMmFactor * BlankingField2PosMmPos2)));
									}
								}

									if (ObjectIdentExtraValignLPos1 > 0)
									{
										TextGfxFormat.Alignment = StringAlignment.Center;
										TextGfxFormat.LineAlignment = StringAlignment.Near;
										Graph.DrawString(LabelPxLPos1.ToString() + " mm", DefaultFont, BlackBrush, new PointF(345 - 55, BlankingField2PosPxLPos1), TextGfxFormat);
									}
			                    
									if (ObjectIdentExtraValignLPos2 > 0 && ObjectIdentExtraValignLPos2 > 0)
									{
										TextGfxFormat.Alignment = StringAlignment.Center;
										TextGfxFormat.LineAlignment = StringAlignment.Near;
										Graph.DrawString(LabelPxLPos2.ToString() + " mm", DefaultFont, BlackBrush, new PointF(345 - 55, BlankingField2PosPxLPos2), TextGfxFormat);
									}
							}
						}
					}
					// The string format is created per paint and released once all labels are
					// drawn.
					TextGfxFormat.Dispose();
				}

			}// End of "if (m_DeviceLength > 0)"
		{
			// The overlay is drawn last, shifted 160 pixels left, so it covers everything beneath
			// it. This happens even when the device length is zero.
			if (m_ObjectIdentificationImage != null)
			{
				Graph.DrawImage(m_ObjectIdentificationImage, new Rectangle(-160, 0, m_ObjectIdentificationImage.Width, m_ObjectIdentificationImage.Height));
			}
		}
		// The font is created on every paint and released here.
		DefaultFont.Dispose();
		}

        #region Implementierung IBaseVariableManager

        /// <summary>
        /// Connection state changes need no reaction, since the display depends only on received
        /// values.
        /// </summary>
        void IBaseVariableManager.OnConnectionStatusChange(enumSDKConnectionState iStatus)
        {

        }

        /// <summary>
        /// Registers one observer per device value and per blanking label. The null check on the
        /// component manager makes later calls do nothing, so each id stays bound to a single
        /// observer.
        /// </summary>
        void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager)
        {
            if (m_ComponentManager == null)
            {
                m_ComponentManager = componentmanager;
                m_DisplayManager = displaymanager;

                // Each observer gets a fresh id, is added under that id's string, names its
                // variable, and reports changes back to this control with that id; the
                // registration order does not matter to DoOnUpdate.
                m_DeviceLengthId = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_DeviceLengthId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarDeviceLength.ToString(), this, m_DeviceLengthId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));
                
				m_BlankingField1ModeId = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_BlankingField1ModeId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField1Mode.ToString(), this, m_BlankingField1ModeId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_BlankingField1Position1Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_BlankingField1Position1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField1Position1.ToString(), this, m_BlankingField1Position1Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_BlankingField1Position2Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_BlankingField1Position2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField1Position2.ToString(), this, m_BlankingField1Position2Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_BlankingField2ModeId = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_BlankingField2ModeId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField2Mode.ToString(), this, m_BlankingField2ModeId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_BlankingField2Position1Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_BlankingField2Position1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField2Position1.ToString(), this, m_BlankingField2Position1Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_BlankingField2Position2Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_BlankingField2Position2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarBlankingField2Position2.ToString(), this, m_BlankingField2Position2Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_MeasurementModeId = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_MeasurementModeId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarMeasurementValueMode.ToString(), this, m_MeasurementModeId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_ObjectIdentificationId = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_ObjectIdentificationId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarObjectIdentificationMode.ToString(), this, m_ObjectIdentificationId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_ObjectPosition1Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_ObjectPosition1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarObjectPosition1.ToString(), this, m_ObjectPosition1Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_ObjectPosition2Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_ObjectPosition2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarObjectPosition2.ToString(), this, m_ObjectPosition2Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_GapPosition1Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_GapPosition1Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarGapPosition1.ToString(), this, m_GapPosition1Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_GapPosition2Id = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_GapPosition2Id.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarGapPosition2.ToString(), this, m_GapPosition2Id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

				m_SwitchingSignalLedId = SDKComponentObserverDesc.GetNextId();
				componentmanager.AddComponent(m_SwitchingSignalLedId.ToString(), new CWSingleObserver(m_SDKAccessType, VAR.VarSwitchingSignalLed.ToString(), this, m_SwitchingSignalLedId, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange));

                // Label observers use the control's scope and report label text through
                // IXPLabelModuleObserverCallback.OnUpdate rather than the value callback.
                m_BlankingField1Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField1Id.ToString(), new CWLabelModuleObserver(m_SDKAccessType, m_Scope, VAR.LabelBlankingField1.ToString(), this, m_BlankingField1Id, enumLabelModuleObserverType.CWM_LABELTEXT));

                m_BlankingField2Id = SDKComponentObserverDesc.GetNextId();
                componentmanager.AddComponent(m_BlankingField2Id.ToString(), new CWLabelModuleObserver(m_SDKAccessType, m_Scope, VAR.LabelBlankingField2.ToString(), this, m_BlankingField2Id, enumLabelModuleObserverType.CWM_LABELTEXT));
			}
        }

        /// <summary>
        /// Runs on the UI thread. Only change notifications are handled: the id picks the field to
        /// update, and a repaint is requested only if something was stored. Ids that match no field
        /// are ignored.
        /// </summary>
        private void DoOnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
        {
            bool blnInvalidate = false;

			switch (enObserver)
			{
				case enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange:
				{
					// Geometric values are stored and repainted on every notification, even when
					// the value is unchanged.
					if (iVariable == m_DeviceLengthId)
					{
						m_DeviceLength = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}

					else if (iVariable == m_BlankingField1ModeId)
					{
						m_BlankingField1Mode = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_BlankingField1Position1Id)
					{
						m_BlankingField1Position1 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_BlankingField1Position2Id)
					{
						m_BlankingField1Position2 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
		            
					else if (iVariable == m_BlankingField2ModeId)
					{
						m_BlankingField2Mode = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_BlankingField2Position1Id)
					{
						m_BlankingField2Position1 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_BlankingField2Position2Id)
					{
						m_BlankingField2Position2 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
		            
					else if (iVariable == m_ObjectPosition1Id)
					{
						m_ObjectPosition1 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_ObjectPosition2Id)
					{
						m_ObjectPosition2 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_GapPosition1Id)
					{
						m_GapPosition1 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
					else if (iVariable == m_GapPosition2Id)
					{
						m_GapPosition2 = ToolFunctions.ToInt(newValue);
						blnInvalidate = true;
					}
		            
					else if (iVariable == m_SwitchingSignalLedId)
					{
						// The LED value affects only the hatch colour, so a repaint is requested
						// only when it actually changes.
						if (m_SwitchingSignalLed != ToolFunctions.ToInt(newValue))
						{
							m_SwitchingSignalLed = ToolFunctions.ToInt(newValue);
							blnInvalidate = true;
						}
					}

					else if (iVariable == m_MeasurementModeId)
					{
						// On a new mode value the previous image is released and the image for
						// that number is loaded from an embedded resource. A load failure is
						// swallowed and leaves the field null, and a negative value loads nothing.
						if (m_MeasurementMode != ToolFunctions.ToInt(newValue))
						{
							System.Reflection.Assembly ThisAssembly = System.Reflection.Assembly.GetExecutingAssembly();

							m_MeasurementMode = ToolFunctions.ToInt(newValue);
							if (m_MeasurementModeImage != null)
							{
								m_MeasurementModeImage.Dispose();
								m_MeasurementModeImage = null;
							}
							if (m_MeasurementMode >= 0)
							{
								try
								{
									using (System.IO.Stream MeasurementModeImageStream = ThisAssembly.GetManifestResourceStream("SELBERO.PF.LGM.Images.LGMMeasurementMode" + m_MeasurementMode.ToString() + ".png"))
									{
										m_MeasurementModeImage = new Bitmap(MeasurementModeImageStream);
									}
								}
								catch
								{
								}
							}
							blnInvalidate = true;
						}
					}
					else if (iVariable == m_ObjectIdentificationId)
					{
						// The same reload pattern for the identification overlay that OnPaint
						// draws last; the new value also selects the switch case in OnPaint.
						if (m_ObjectIdentification != ToolFunctions.ToInt(newValue))
						{
							System.Reflection.Assembly ThisAssembly = System.Reflection.Assembly.GetExecutingAssembly();

							m_ObjectIdentification = ToolFunctions.ToInt(newValue);
							if (m_ObjectIdentificationImage != null)
							{
								m_ObjectIdentificationImage.Dispose();
								m_ObjectIdentificationImage = null;
							}
							if (m_ObjectIdentification >= 0)
							{
								try
								{
									using (System.IO.Stream ObjectIdentificationImageStream = ThisAssembly.GetManifestResourceStream("SELBERO.PF.LGM.Images.LGMObjectIdentification" + m_ObjectIdentification.ToString() + ".png"))
									{
										m_ObjectIdentificationImage = new Bitmap(ObjectIdentificationImageStream);
									}
								}
								catch
								{
								}
							}
							blnInvalidate = true;
						}
					}
					break;
				}// End of "case enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange"
			}// End of "switch (enObserver)"
			// Invalidate only queues a repaint, so several updates in a row lead to one OnPaint
			// with the latest values.
			if (blnInvalidate)
			{
				Invalidate();
			}
        }

        /// <summary>
        /// Observers may call back on another thread. BeginInvoke posts the update to the UI thread
        /// without waiting, where DoOnUpdate applies the updates in the order they were posted.
        /// Callbacks after disposal are dropped.
        /// </summary>
        void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
        {
            if (IsDisposed == false)
            {
                if (InvokeRequired)
                {
                    DoOnUpdateDelegate DelegateToSetNewValue = new DoOnUpdateDelegate(this.DoOnUpdate);
                    object[] Arguments = new object[] { iVariable, enObserver, newValue };
                    this.BeginInvoke(DelegateToSetNewValue, Arguments);
                }
                else
                {
                    DoOnUpdate(iVariable, enObserver, newValue);
                }
            }
        }

        /// <summary>
        /// Only the two blanking label ids are handled, but any label callback triggers a repaint.
        /// </summary>
        private void DoOnLabelUpdate(int iVariable, enumLabelModuleObserverType enObserver, object newValue)
        {
            if (iVariable == m_BlankingField1Id)
            {
                m_BlankingField1 = newValue.ToString();
            }
            else if (iVariable == m_BlankingField2Id)
            {
                m_BlankingField2 = newValue.ToString();
            }
			this.Invalidate();
        }

        /// <summary>
        /// Marshals label updates onto the UI thread in the same way as the value callback.
        /// </summary>
        void IXPLabelModuleObserverCallback.OnUpdate(int iVariable, enumLabelModuleObserverType enObserver, object newValue)
        {
            if (IsDisposed == false)
            {
                if (InvokeRequired)
                {
                    DoOnLabelUpdateDelegate DelegateToSetNewValue = new DoOnLabelUpdateDelegate(this.DoOnLabelUpdate);
                    object[] Arguments = new object[] { iVariable, enObserver, newValue };
                    this.BeginInvoke(DelegateToSetNewValue, Arguments);
                }
                else
                {
                    DoOnLabelUpdate(iVariable, enObserver, newValue);
                }
            }
        }

        /// <summary>
        /// This and the following IBaseVariable members give fixed answers: getters return
        /// constants, and setters discard the value.
        /// </summary>
        [DefaultValue(enumWriteValueMode.Always)]
        public enumWriteValueMode WriteValueMode
        {
            get
            {
                // Reserved. Not to be used by DTM implementor!
                return enumWriteValueMode.Always;
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        [DefaultValue(false)]
        public bool ShowToBeWrittenState
        {
            get
            {
                // Reserved. Not to be used by DTM implementor!
                return false;
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        /// <summary>
        /// Handlers passed to OnChanged are not stored, so the event is never raised.
        /// </summary>
        event DelegateOnChanged IBaseVariable.OnChanged
        {
            add
            {
                // Reserved. Not to be used by DTM implementor!
            }
            remove
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

		[DefaultValue(true)]
        public bool UseHandling
        {
            get
            {
                // Reserved. Not to be used by DTM implementor!
                return true;
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        [DefaultValue(enumHandling.HM_NORMAL)]
        public enumHandling Handling
        {
            get
            {
                // Reserved. Not to be used by DTM implementor!
                return enumHandling.HM_NORMAL;
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        /// <summary>
        /// Always reports the variable as invalid.
        /// </summary>
        public bool ValidateVariable()
        {
            // Reserved. Not to be used by DTM implementor!
            return false;
        }

        /// <summary>
        /// The control binds to many variables through its observers, so it exposes no single
        /// variable name.
        /// </summary>
        [DefaultValue("")]
        public string VariableName
        {
            get
            {
                return "";
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        // Der ExecutionToken für das Schreiben von Variablen
        public enumSDKAccessType AccessType
        {
            get
            {
                return m_SDKAccessType;
            }
            // The value is read only when InitializeControl creates the observers.
            set
            {
                m_SDKAccessType = value;
            }
        }

        /// <summary>
        /// Always false; assigned values are discarded.
        /// </summary>
        public bool ShowStatus
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public enumSDKLabelUsage LabelUsage
        {
            get
            {
                // Reserved. Not to be used by DTM implementor!
                return enumSDKLabelUsage.LABEL_USAGE_NONE;
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        public bool AutoWrite
        {
            get
            {
                // Reserved. Not to be used by DTM implementor!
                return true;
            }
            set
            {
                // Reserved. Not to be used by DTM implementor!
            }
        }

        /// <summary>
        /// Reports success without writing anything.
        /// </summary>
        public bool WriteValue()
        {
            // Reserved. Not to be used by DTM implementor!
            return true;
        }

        /// <summary>
        /// Locking has no effect, since this control never writes.
        /// </summary>
        void IBaseVariableManager.Lock()
        {
            // Reserved. Not to be used by DTM implementor!
        }

        void IBaseVariableManager.Unlock()
        {
            // Reserved. Not to be used by DTM implementor!
        }

        /// <summary>
        /// The flag is only stored and returned; nothing in this control reads it.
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
		private bool m_UseValidity = true;

        /// <summary>
        /// Returns false, as there are no pending edits to discard.
        /// </summary>
        public bool DiscardUnsavedChanges()
        {
            // Reserved. Not to be used by DTM implementor!
            return false;
        }

        /// <summary>
        /// Leaves the passed value unchanged and reports failure.
        /// </summary>
        public bool GetValue(ref object value)
        {
            // Reserved. Not to be used by DTM implementor!
            return false;
        }

        /// <summary>
        /// Accepts no value; always returns false.
        /// </summary>
        public bool SetValue(object value)
        {
            // Reserved. Not to be used by DTM implementor!
            return false;
        }

        /// <summary>
        /// Scope for the label observers; it must be set before InitializeControl to take effect.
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

        /// <summary>
        /// The signatures match DoOnUpdate and DoOnLabelUpdate so BeginInvoke can call them with
        /// the object array of arguments.
        /// </summary>
        private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);
        private delegate void DoOnLabelUpdateDelegate(int iVariable, enumLabelModuleObserverType enObserver, object newValue);
    }// End of "public class ctrlMeasurementObject : System.Windows.Forms.UserControl, IBaseVariableManager, IXPObserverCallback, IBaseVariable, IXPLabelModuleObserverCallback"
}// End of "namespace SELBERO.PF.LGM.UI.Controls"
