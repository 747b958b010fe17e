/*
 * Decodes a bulk status response of at least 14 bytes into many variables at once: status flags,
 * the switching signal and its LED, the measurement value and its display text, object height, two
 * positions and two teach-in states. Some results depend on variables the object already holds,
 * namely local control, switching polarity and measurement mode, so these must be current before a
 * response is decoded. When the trend variable exists, each decoded quantity is also written to it
 * as a timestamped text line. Only SetCmdData is overridden.
 */
using System;
using System.Runtime.InteropServices;
using CWIoLinkCommunication;
using CWGenericBase;
using SELBERO.DTM;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;
using SELBERO.DTM.Resource;
using SELBERO.PROTOCOL.IOLINK.Cmds;
using SELBERO.PF.LGM.Dtm;

namespace SELBERO.PF.LGM.Cmds
{
	[ComVisible(false)]
	public class IoLinkCmdBulkData : IoLinkBaseCmd
	{
		/// <summary>
		/// CVARLOCALCONTROL, CVARSWITCHINGSIGNALPOLARITY and CVARMEASUREMENTVALUEMODE are read as
		/// inputs, CVARTRENDDATA receives log text, and the rest receive decoded values.
		/// </summary>
		private const int CVARSTATEENERGYSAVE = 0;
		private const int CVARSTATETESTMODE = 1;
		private const int CVARMEASUREMENTVALUE = 2;
		private const int CVARMEASUREMENTVALUEDISPLAY = 3;
		private const int CVARSWITCHINGSIGNAL = 4;
		private const int CVARSWITCHINGSIGNALLED = 5;
		private const int CVARTOTALOBJECTHEIGHT = 6;
		private const int CVARPOSITION1 = 7;
		private const int CVARPOSITION2 = 8;
		private const int CVARSTABILITYCONTROL = 9;
		private const int CVARSYNCHRONIZATIONSTATUS = 10;
		private const int CVARLOCALCONTROL = 11;
		private const int CVARBUTTONMENU = 12;
		private const int CVARBUTTONOK = 13;
		private const int CVARTEACHINSTATUSOBJECT = 14;
		private const int CVARTEACHINSTATUSBLANKING = 15;
		private const int CVARTRENDDATA = 16;
		private const int CVARSWITCHINGSIGNALPOLARITY = 17;
		private const int CVARMEASUREMENTVALUEMODE = 18;
		private const int CVARPOSITION1VALUE = 19;
		private const int CVARPOSITION2VALUE = 20;
		
		public IoLinkCmdBulkData(BaseBo bo, UInt16 iolinkindex,
			int varstateenergysave, int varstatetestmode,
			int varmeasurementvalue, int varmeasurementvaluedisplay,
			int varswitchingsignal, int varswitchingsignalled,
			int vartotalobjectheight, int varposition1, int varposition2,
			int varstabilitycontrol, int varsynchronizationstatus,
			int varlocalcontrol, int varbuttonmenu, int varbuttonok,
			int varteachinstatusobject, int varteachinstatusblanking,
			int vartrenddata, int varswitchingsignalpolarity,
			int varmeasurementvaluemode,
			int varposition1value, int varposition2value) :
			base(bo, iolinkindex, varstateenergysave,
				varstatetestmode,
				varmeasurementvalue, varmeasurementvaluedisplay,
				varswitchingsignal, varswitchingsignalled,
				vartotalobjectheight, varposition1, varposition2,
				varstabilitycontrol, varsynchronizationstatus,
				varlocalcontrol, varbuttonmenu, varbuttonok,
				varteachinstatusobject, varteachinstatusblanking,
				vartrenddata, varswitchingsignalpolarity,
				varmeasurementvaluemode,
				varposition1value, varposition2value)
		{
		}
		
		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// A null response or one shorter than 14 bytes returns false before any variable
			// changes, because byte 13 is the highest index read.
			if (response != null &&
				response.Length >= 14)
			{
				CWGenericDataType obj = null;
				CWGenericDataType objtrendadd = null;
				// value is reused for each decoded quantity in turn, so every block must set it
				// before using it.
				int value = 0;
				bool usercontrollerenabled = false;
				string curtime = "";
				DateTime now = DateTime.Now;
				// One local timestamp, in the form year/month/day
				// hours:minutes:seconds.milliseconds, is shared by every trend line of this
				// response.
				curtime = now.ToString("yyyy") + "/" + now.ToString("MM") + "/" + now.ToString("dd") + " " + now.ToString("HH") + ":" + now.ToString("mm") + ":" + now.ToString("ss") + "." + now.ToString("fff");
				
				objtrendadd = GetObject(CVARTRENDDATA);
				
				obj = GetObject(CVARLOCALCONTROL);
				if (obj != null)
				{
					// Local control equal to 0 enables the button reporting below. If the
					// local-control variable is missing, reporting stays disabled.
					usercontrollerenabled = (obj.Int == 0);
				}
                
				// The button states use three values: 0 when reporting is disabled, 2 when bit 0
				// of byte 6 is set, and 1 when it is clear. The OK button below follows the same
				// rule with bit 1.
				obj = GetObject(CVARBUTTONMENU);
				if (obj != null)
				{
					if (!usercontrollerenabled)
					{
						obj.Value = 0;
					}
					else
					{
						value = ToolFunctions.GetBit(response[6], 0);
						if (value == 1)
						{
							obj.Value = 2;
						}
						else
						{
							obj.Value = 1;
						}
					}
				}
				
				obj = GetObject(CVARBUTTONOK);
				if (obj != null)
				{
					if (!usercontrollerenabled)
					{
						obj.Value = 0;
					}
					else
					{
						value = ToolFunctions.GetBit(response[6], 1);
						if (value == 1)
						{
							obj.Value = 2;
						}
						else
						{
							obj.Value = 1;
						}
					}
				}
				
				// Any nonzero result from bits 0 to 1 of byte 1 counts as synchronized, so the
				// stored state is always 0 or 1.
				value = ToolFunctions.GetBitRange(response[1], 0, 1);
				if (value > 0)
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
				
				obj = GetObject(CVARSYNCHRONIZATIONSTATUS);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": SYNCHRON=" + value.ToString("0");
				}

				obj = GetObject(CVARSTATEENERGYSAVE);
				if (obj != null)
				{
					// The energy-save and test-mode states are stored as 0 or 5, from bits 7 and 6
					// of byte 1, not as 0 or 1.
					obj.Value = (ToolFunctions.GetBit(response[1], 7) == 0) ? 0: 5;
				}
				
				obj = GetObject(CVARSTATETESTMODE);
				if (obj != null)
				{
					obj.Value = (ToolFunctions.GetBit(response[1], 6) == 0) ? 0: 5;
				}
				
				value = ToolFunctions.GetBit(response[1], 5);
				
				obj = GetObject(CVARSTABILITYCONTROL);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": STABCTRL=" + value.ToString("0");
				}
				
				// When the polarity variable is 1, raw bit 3 is inverted, so a raw 1 is stored as
				// 0. Any other polarity value, or a missing polarity variable, keeps the raw bit.
				value = ToolFunctions.GetBit(response[1], 3);
				obj = GetObject(CVARSWITCHINGSIGNALPOLARITY);
				if (obj != null && obj.Int == 1)
				{
					if (value == 1)
					{
						value = 0;
					}
					else
					{
						value = 1;
					}
				}
				
				obj = GetObject(CVARSWITCHINGSIGNAL);
				if (obj != null)
				{
					obj.Value = value;
				}

				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": SWSIG=" + value.ToString("0");
				}
				
				// This runs after the inversion, so the LED follows the stored switching signal: 0
				// stays 0, and 1 becomes the yellow LED value.
				obj = GetObject(CVARSWITCHINGSIGNALLED);
				if (obj != null)
				{
					obj.Value = (value == 0) ? 0 : (int)enumLGMSwitchingSignalLed.SSL_SWITCHINGSIGNALLED_YELLOW;
				}
				
				// MakeWord receives bytes 3 and 2, the reverse of the argument order used by the
				// other commands. Height and both positions below use the same reversed order.
				value = ToolFunctions.MakeWord(response[3], response[2]);
				
				obj = GetObject(CVARMEASUREMENTVALUE);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				obj = GetObject(CVARMEASUREMENTVALUEDISPLAY);
				if (obj != null)
				{
					// A value of 4095 is shown as text with no unit instead of as a number.
					if (value == 4095)
					{
						obj.Value = "Not sychronized";
						obj.Unit = "";
					}
					else
					{
						CWGenericDataType mode = GetObject(CVARMEASUREMENTVALUEMODE);
						if (mode != null)
						{
							// Mode -1 or 30 clears the unit, and any other mode gives "mm".
							// Without a mode variable, the unit keeps its previous text.
							if (mode.Int == -1 || mode.Int == 30)
							{
								obj.Unit = "";
							}
							else
							{
								obj.Unit = "mm";
							}
						}
						obj.Value = value.ToString();
					}
				}
				
				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": MEASVAL=" + value.ToString("0");
				}
				
				value = ToolFunctions.MakeWord(response[13], response[12]);
				
				obj = GetObject(CVARTOTALOBJECTHEIGHT);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": OBJHEIGHT=" + value.ToString("0");
				}
				
				value = ToolFunctions.MakeWord(response[9], response[8]);
				
				obj = GetObject(CVARPOSITION1);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				// The low position word from bytes 9 and 8 is stored in two variables, and the
				// high position from bytes 11 and 10 is stored the same way below.
				obj = GetObject(CVARPOSITION1VALUE);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": LOWPOS=" + value.ToString("0");
				}
				
				value = ToolFunctions.MakeWord(response[11], response[10]);
				
				obj = GetObject(CVARPOSITION2);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				obj = GetObject(CVARPOSITION2VALUE);
				if (obj != null)
				{
					obj.Value = value;
				}
				
				if (objtrendadd != null)
				{
					objtrendadd.Value = curtime + ": HIGHPOS=" + value.ToString("0");
				}
				
				// Object teach-in status is decided from byte 4. When bits 4 to 7 give 0, bit 0
				// selects Inactive or Active. Otherwise, bit 5 set means Failed, bits 4 to 5
				// giving 1 means Waiting, bit 0 clear with bits 6 to 7 giving 3 means Successful,
				// and anything else stores -1.
				obj = GetObject(CVARTEACHINSTATUSOBJECT);
				if (obj != null)
				{
					if (ToolFunctions.GetBitRange(response[4], 4, 7) == 0)
					{
						if (ToolFunctions.GetBit(response[4], 0) == 0)
						{
							obj.Value = (int)EnumTeachInStatus.Inactive;
						}
						else
						{
							obj.Value = (int)EnumTeachInStatus.Active;
						}
					}
					else
					{
						if (ToolFunctions.GetBit(response[4], 5) == 1)
						{
							obj.Value = (int)EnumTeachInStatus.Failed;
						}
						else
						{
							value = ToolFunctions.GetBitRange(response[4], 4, 5);
							if (value == 1)
							{
								obj.Value = (int)EnumTeachInStatus.Waiting;
							}
							else if (ToolFunctions.GetBit(response[4], 0) == 0 &&
								ToolFunctions.GetBitRange(response[4], 6, 7) == 3)
							{
								obj.Value = (int)EnumTeachInStatus.Successful;
							}
							else
							{
								obj.Value = -1;
							}
						}
					}
				}

				// This uses the same decision as the object teach-in, with bit 1 of byte 4 in
				// place of bit 0.
				obj = GetObject(CVARTEACHINSTATUSBLANKING);
				if (obj != null)
				{
					if (ToolFunctions.GetBitRange(response[4], 4, 7) == 0)
					{
						if (ToolFunctions.GetBit(response[4], 1) == 0)
						{
							obj.Value = (int)EnumTeachInStatus.Inactive;
						}
						else
						{
							obj.Value = (int)EnumTeachInStatus.Active;
						}
					}
					else
					{
						if (ToolFunctions.GetBit(response[4], 5) == 1)
						{
							obj.Value = (int)EnumTeachInStatus.Failed;
						}
						else
						{
							value = ToolFunctions.GetBitRange(response[4], 4, 5);
							if (value == 1)
							{
								obj.Value = (int)EnumTeachInStatus.Waiting;
							}
							else if (ToolFunctions.GetBit(response[4], 1) == 0 &&
								ToolFunctions.GetBitRange(response[4], 6, 7) == 3)
							{
								obj.Value = (int)EnumTeachInStatus.Successful;
							}
							else
							{
								obj.Value = -1;
							}
						}
					}
				}
				
				ret = true;
			}
			return ret;
		}
	}
}
