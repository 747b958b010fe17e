/*
 * Transfers the object-identification settings as an 11-byte payload: four 16-bit positions for
 * object and gap, followed by three one-byte values. GetCmdData packs the variables for sending,
 * and SetCmdData unpacks a response with the same layout. A round trip therefore returns the same
 * numbers as long as each fits its field.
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

namespace SELBERO.PF.LGM.Cmds
{
	[ComVisible(false)]
	public class IoLinkCmdObjectIdentification : IoLinkBaseCmd
	{
		/// <summary>
		/// Index order differs from byte order. Gap coverage is index 6 but sits in byte 8, while
		/// object and gap tolerance (indices 4 and 5) sit in bytes 9 and 10.
		/// </summary>
		private const int CVAROBJECTPOSITION1 = 0;
		private const int CVAROBJECTPOSITION2 = 1;
		private const int CVARGAPPOSITION1 = 2;
		private const int CVARGAPPOSITION2 = 3;
		private const int CVAROBJECTTOLERANCE = 4;
		private const int CVARGAPTOLERANCE = 5;
		private const int CVARGAPCOVERAGE = 6;
		
		public IoLinkCmdObjectIdentification(BaseBo bo, UInt16 iolinkindex,
			int varobjectposition1, int varobjectposition2,
			int vargapposition1, int vargapposition2,
			int varobjecttolerance, int vargaptolerance,
			int vargapcoverage) :
			base(bo, iolinkindex, varobjectposition1,
				varobjectposition2, vargapposition1,
				vargapposition2, varobjecttolerance,
				vargaptolerance, vargapcoverage)
		{
		}
		
		protected override byte[] GetCmdData()
		{
			byte[] data = null;
			CWGenericDataType obj = null;
			// The array is zero-filled, so any variable that GetObject cannot supply is sent as 0.
			data = new byte[11];

			obj = GetObject(CVAROBJECTPOSITION1);
			if (obj != null)
			{
				int value = obj.Int;
				// Each position occupies two consecutive bytes, with the HighByte result first, at
				// offsets 0, 2, 4 and 6.
				data[0] = ToolFunctions.HighByte(value);
				data[1] = ToolFunctions.LowByte(value);
			}
			
			obj = GetObject(CVAROBJECTPOSITION2);
			if (obj != null)
			{
				int value = obj.Int;
				data[2] = ToolFunctions.HighByte(value);
				data[3] = ToolFunctions.LowByte(value);
			}
			
			obj = GetObject(CVARGAPPOSITION1);
			if (obj != null)
			{
				int value = obj.Int;
				data[4] = ToolFunctions.HighByte(value);
				data[5] = ToolFunctions.LowByte(value);
			}
			
			obj = GetObject(CVARGAPPOSITION2);
			if (obj != null)
			{
				int value = obj.Int;
				data[6] = ToolFunctions.HighByte(value);
				data[7] = ToolFunctions.LowByte(value);
			}
			
			obj = GetObject(CVARGAPCOVERAGE);
			if (obj != null)
			{
				// The one-byte fields keep only the low 8 bits of the variable, so values above
				// 255 do not survive a round trip.
				data[8] = (byte)obj.Int;
			}
			
			obj = GetObject(CVAROBJECTTOLERANCE);
			if (obj != null)
			{
				data[9] = (byte)obj.Int;
			}
			
			obj = GetObject(CVARGAPTOLERANCE);
			if (obj != null)
			{
				data[10] = (byte)obj.Int;
			}

			return data;
		}
		
		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// A null response or one shorter than 11 bytes returns false and changes nothing.
			if (response != null &&
				response.Length >= 11)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVAROBJECTPOSITION1);
				if (obj != null)
				{
					// MakeWord takes the two bytes in the order GetCmdData wrote them, so each
					// position reads back at the offset it was written to.
					obj.Value = ToolFunctions.MakeWord(response[0], response[1]);
				}
				
				obj = GetObject(CVAROBJECTPOSITION2);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[2], response[3]);
				}
				
				obj = GetObject(CVARGAPPOSITION1);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[4], response[5]);
				}
				
				obj = GetObject(CVARGAPPOSITION2);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[6], response[7]);
				}
				
				obj = GetObject(CVARGAPCOVERAGE);
				if (obj != null)
				{
					obj.Value = response[8];
				}
				
				obj = GetObject(CVAROBJECTTOLERANCE);
				if (obj != null)
				{
					obj.Value = response[9];
				}
				
				obj = GetObject(CVARGAPTOLERANCE);
				if (obj != null)
				{
					obj.Value = response[10];
				}

				ret = true;
			}
			return ret;
		}
	}
}
