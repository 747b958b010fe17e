/*
 * Reads the device's input process data and stores its first two bytes as one word in a single
 * variable.
 */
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
	public class IoLinkCmdProcessData : IoLinkBaseCmd
	{
		private const int CVARPROCESSDATA = 0;
		
		/// <summary>
		/// Reads the input process data, which has no parameter index.
		/// </summary>
		public IoLinkCmdProcessData(BaseBo bo, int varprocessdata) :
			base(bo, enumIOLinkDirection.Input, varprocessdata)
		{
		}

		protected override bool SetCmdData(byte[] response)
		{
			bool ret = false;
			// At least two bytes are needed. A null or shorter response returns false and leaves
			// the variable unchanged.
			if (response != null &&
				response.Length >= 2)
			{
				CWGenericDataType obj = null;
				
				obj = GetObject(CVARPROCESSDATA);
				if (obj != null)
				{
					obj.Value = ToolFunctions.MakeWord(response[0], response[1]);
				}

				ret = true;
			}
			return ret;
		}
	}
}
