/*
 * Unpacks a device response of at least four bytes into the beam count, beam spacing and detection
 * field variables. Only SetCmdData is overridden, so this command packs nothing for sending.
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
	public class IoLinkCmdDeviceCharacteristics : IoLinkBaseCmd
	{
		private const int CVARBEAMCOUNT = 0;
		private const int CVARBEAMSPACING = 1;
		private const int CVARDETECTIONFIELD = 2;
		
		public IoLinkCmdDeviceCharacteristics(BaseBo bo, UInt16 iolinkindex,
			int varbeamcount, int varbeamspacing, int vardetectionfield) :
			base(bo, iolinkindex, varbeamcount, varbeamspacing, vardetectionfield)
		{
		}

		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// A null response or one shorter than four bytes returns false with no variable
			// changed.
			if (response != null &&
				response.Length >= 4)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVARBEAMCOUNT);
				if (obj != null)
				{
					// Beam count and beam spacing are single bytes (0 to 255), while the detection
					// field is one word built from bytes 2 and 3.
					obj.Value = response[0];
				}
				
				obj = GetObject(CVARBEAMSPACING);
				if (obj != null)
				{
					obj.Value = response[1];
				}

				obj = GetObject(CVARDETECTIONFIELD);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[2], response[3]);
				}

				ret = true;
			}
			return ret;
		}
	}
}
