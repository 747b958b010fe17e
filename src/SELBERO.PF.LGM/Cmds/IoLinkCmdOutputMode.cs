/*
 * Exchanges output settings with the device in a 14-byte payload: two polarities, an output type,
 * and a switching-signal off delay stored in steps of 5. GetCmdData rounds the delay to the
 * nearest step, and SetCmdData multiplies it back.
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
	public class IoLinkCmdOutputMode : IoLinkBaseCmd
	{
		private const int CVARSTABILITYCONTROLPOLARITY = 0;
		private const int CVARSWITCHINGSIGNALPOLARITY = 1;
		private const int CVAROUTPUTTYPE = 2;
		private const int CVARSWITCHINGSIGNALOFFDELAY = 3;
		
		public IoLinkCmdOutputMode(BaseBo bo, UInt16 iolinkindex,
			int varstabilitycontrolpolarity, int varswitchingsignalpolarity,
			int varoutputtype, int varswitchingsignaloffdelay) :
			base(bo, iolinkindex, varstabilitycontrolpolarity,
				varswitchingsignalpolarity, varoutputtype, varswitchingsignaloffdelay)
		{
		}
		
		protected override byte[] GetCmdData()
		{
			byte[] data = null;
			CWGenericDataType obj = null;
			// Only bytes 0, 1, 10 and 12 are set, and the rest are sent as 0.
			data = new byte[14];

			obj = GetObject(CVARSTABILITYCONTROLPOLARITY);
			if (obj != null)
			{
				data[1] = (byte)obj.Int;
			}

			obj = GetObject(CVARSWITCHINGSIGNALPOLARITY);
			if (obj != null)
			{
				data[0] = (byte)obj.Int;
			}
			
			obj = GetObject(CVAROUTPUTTYPE);
			if (obj != null)
			{
				data[10] = (byte)obj.Int;
			}
			
			obj = GetObject(CVARSWITCHINGSIGNALOFFDELAY);
			if (obj != null)
			{
				// Adding 2 before the integer division rounds to the nearest multiple of 5. For
				// example, 12 gives 14/5 = 2 and reads back as 10, while 13 gives 3 and reads back
				// as 15. Results above 255 wrap when cast to byte.
				data[12] = (byte)((obj.Int + 2) / 5);
			}

			return data;
		}
		
		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			if (response != null &&
				response.Length >= 14)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVARSTABILITYCONTROLPOLARITY);
				if (obj != null)
				{
					obj.Value = response[1];
				}
				
				obj = GetObject(CVARSWITCHINGSIGNALPOLARITY);
				if (obj != null)
				{
					obj.Value = response[0];
				}
				
				obj = GetObject(CVAROUTPUTTYPE);
				if (obj != null)
				{
					obj.Value = response[10];
				}
				
				obj = GetObject(CVARSWITCHINGSIGNALOFFDELAY);
				if (obj != null)
				{
					// This restores the delay in the variable's own unit, so the largest value
					// read back is 255 * 5 = 1275.
					obj.Value = response[12] * 5;
				}

				ret = true;
			}
			return ret;
		}
	}
}
