/*
 * Maps five on/off event settings to bits 0 to 4 of a single payload byte and back. GetCmdData
 * builds the byte from the current variable values, and SetCmdData reads each bit of a response
 * into the matching variable. As a result, a setting written as any nonzero number comes back as
 * 1.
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
	public class IoLinkCmdEventConfiguration : IoLinkBaseCmd
	{
		/// <summary>
		/// Each index also gives the bit number used by both methods, from parameter changed at bit
		/// 0 to overtemperature at bit 4.
		/// </summary>
		private const int CVAREVENTPARAMETERCHANGED = 0;
		private const int CVAREVENTSTABILITYALARM = 1;
		private const int CVAREVENTPOWERSAFEMODE = 2;
		private const int CVAREVENTTESTMODE = 3;
		private const int CVAREVENTOVERTEMPERATURE = 4;
		
		public IoLinkCmdEventConfiguration(BaseBo bo, UInt16 iolinkindex,
			int vareventparameterchanged, int vareventstabilityalarm,
			int vareventpowersafemode, int vareventtestmode,
			int vareventovertemperature) :
			base(bo, iolinkindex, vareventparameterchanged,
				vareventstabilityalarm, vareventpowersafemode,
				vareventtestmode, vareventovertemperature)
		{
		}
		
		protected override byte[] GetCmdData()
		{
			byte[] data = null;
			CWGenericDataType obj = null;
			data = new byte[1];
			// Starting from 0 means a missing variable leaves its bit clear, and bits 5 to 7 are
			// always sent clear.
			data[0] = 0;

			obj = GetObject(CVAREVENTPARAMETERCHANGED);
			if (obj != null)
			{
				// Any nonzero value sets the bit, so 7 is sent as 1.
				ToolFunctions.PutBit(ref data[0], 0, (byte)((obj.Int == 0) ? 0 : 1));
			}
			
			obj = GetObject(CVAREVENTSTABILITYALARM);
			if (obj != null)
			{
				ToolFunctions.PutBit(ref data[0], 1, (byte)((obj.Int == 0) ? 0 : 1));
			}
			
			obj = GetObject(CVAREVENTPOWERSAFEMODE);
			if (obj != null)
			{
				ToolFunctions.PutBit(ref data[0], 2, (byte)((obj.Int == 0) ? 0 : 1));
			}
			
			obj = GetObject(CVAREVENTTESTMODE);
			if (obj != null)
			{
				ToolFunctions.PutBit(ref data[0], 3, (byte)((obj.Int == 0) ? 0 : 1));
			}
			
			obj = GetObject(CVAREVENTOVERTEMPERATURE);
			if (obj != null)
			{
				ToolFunctions.PutBit(ref data[0], 4, (byte)((obj.Int == 0) ? 0 : 1));
			}

			return data;
		}
		
		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// One byte is enough. A null or empty response returns false.
			if (response != null &&
				response.Length >= 1)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVAREVENTPARAMETERCHANGED);
				if (obj != null)
				{
					// Each variable receives 0 or 1, whatever number it held before.
					obj.Value = ToolFunctions.GetBit(response[0], 0);
				}
				
				obj = GetObject(CVAREVENTSTABILITYALARM);
				if (obj != null)
				{
					obj.Value = ToolFunctions.GetBit(response[0], 1);
				}
				
				obj = GetObject(CVAREVENTPOWERSAFEMODE);
				if (obj != null)
				{
					obj.Value = ToolFunctions.GetBit(response[0], 2);
				}

				obj = GetObject(CVAREVENTTESTMODE);
				if (obj != null)
				{
					obj.Value = ToolFunctions.GetBit(response[0], 3);
				}

				obj = GetObject(CVAREVENTOVERTEMPERATURE);
				if (obj != null)
				{
					obj.Value = ToolFunctions.GetBit(response[0], 4);
				}

				ret = true;
			}
			return ret;
		}
	}
}
