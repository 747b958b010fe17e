/*
 * Exchanges four one-byte mode settings with the device inside a 12-byte payload. Both methods use
 * the same offsets, so a value sent is read back from the same place.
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
	public class IoLinkCmdOperationMode : IoLinkBaseCmd
	{
		/// <summary>
		/// Byte offsets: measurement value at 11, blanking field 1 mode at 9, blanking field 2 mode
		/// at 10, and object identification mode at 0.
		/// </summary>
		private const int CVARMEASUREMENTVALUE = 0;
		private const int CVARBLANKINGFIELD1MODE = 1;
		private const int CVARBLANKINGFIELD2MODE = 2;
		private const int CVAROBJECTIDENTIFICATIONMODE = 3;
		
		public IoLinkCmdOperationMode(BaseBo bo, UInt16 iolinkindex,
			int varmeasurementvalue,
			int varblankingfield1mode, int varblankingfield2mode,
			int varobjectidentificationmode) :
			base(bo, iolinkindex, varmeasurementvalue,
				varblankingfield1mode, varblankingfield2mode,
				varobjectidentificationmode)
		{
		}
		
		protected override byte[] GetCmdData()
		{
			byte[] data = null;
			CWGenericDataType obj = null;
			// Bytes 1 to 8 are never set and are sent as 0. The same happens to any mode whose
			// variable GetObject cannot supply.
			data = new byte[12];

			obj = GetObject(CVARMEASUREMENTVALUE);
			if (obj != null)
			{
				// Casting to byte keeps only the low 8 bits of the mode value.
				data[11] = (byte)obj.Int;
			}

			obj = GetObject(CVARBLANKINGFIELD1MODE);
			if (obj != null)
			{
				data[9] = (byte)obj.Int;
			}

			obj = GetObject(CVARBLANKINGFIELD2MODE);
			if (obj != null)
			{
				data[10] = (byte)obj.Int;
			}

			obj = GetObject(CVAROBJECTIDENTIFICATIONMODE);
			if (obj != null)
			{
				data[0] = (byte)obj.Int;
			}

			return data;
		}
		
		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// A null response or one shorter than 12 bytes returns false with no variable changed.
			if (response != null &&
				response.Length >= 12)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVARMEASUREMENTVALUE);
				if (obj != null)
				{
					obj.Value = response[11];
				}
				
				obj = GetObject(CVARBLANKINGFIELD1MODE);
				if (obj != null)
				{
					obj.Value = response[9];
				}
				
				obj = GetObject(CVARBLANKINGFIELD2MODE);
				if (obj != null)
				{
					obj.Value = response[10];
				}
				
				obj = GetObject(CVAROBJECTIDENTIFICATIONMODE);
				if (obj != null)
				{
					obj.Value = response[0];
				}

				ret = true;
			}
			return ret;
		}
	}
}
