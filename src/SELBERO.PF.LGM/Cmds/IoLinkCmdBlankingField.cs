/*
 * Converts two 16-bit positions and a one-byte tolerance between device variables and a five-byte
 * payload, in both directions. GetCmdData packs the current variable values for sending, and
 * SetCmdData unpacks a device response into the same variables. Both methods reach the variables
 * through the index constants, which follow the order in which the constructor passes them to the
 * base class.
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
	public class IoLinkCmdBlankingField : IoLinkBaseCmd
	{
		/// <summary>
		/// Index 0 maps to bytes 0 and 1, index 1 to bytes 2 and 3, and index 2 to byte 4, in both
		/// methods.
		/// </summary>
		private const int CVARPOSITION1 = 0;
		private const int CVARPOSITION2 = 1;
		private const int CVARTOLERANCE = 2;
		
		public IoLinkCmdBlankingField(BaseBo bo, UInt16 iolinkindex,
			int varposition1, int varposition2, int vartolerance) :
			base(bo, iolinkindex, varposition1, varposition2, vartolerance)
		{
		}

		protected override byte[] GetCmdData()
		{
			byte[] data = null;

			CWGenericDataType obj = null;
			
			// A new array is zero-filled, so a variable that GetObject cannot supply leaves its
			// bytes at 0.
			data = new byte[5];

			obj = GetObject(CVARPOSITION1);
			if (obj != null)
			{
				int value = obj.Int;
				data[0] = ToolFunctions.HighByte(value);
				data[1] = ToolFunctions.LowByte(value);
			}

			obj = GetObject(CVARPOSITION2);
			if (obj != null)
			{
				int value = obj.Int;
				data[2] = ToolFunctions.HighByte(value);
				data[3] = ToolFunctions.LowByte(value);
			}

			obj = GetObject(CVARTOLERANCE);
			if (obj != null)
			{
				int value = obj.Int;
				// The cast keeps only the low 8 bits, so 300 is sent as 44.
				data[4] = (byte)value;
			}
			
			return data;
		}
		
		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// A null or short response returns false and leaves every variable untouched.
			if (response != null &&
				response.Length >= 5)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVARPOSITION1);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[0], response[1]);
				}
				
				obj = GetObject(CVARPOSITION2);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[2], response[3]);
				}
				
				obj = GetObject(CVARTOLERANCE);
				if (obj != null)
				{
					obj.Value = response[4];
				}

				ret = true;
			}
			return ret;
		}
	}
}
