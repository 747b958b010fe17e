using System.Runtime.InteropServices;
using CWGenericBase;
using CWBaseDefinitions;
using CWIoLinkCommunication;
using SELBERO.PROTOCOL.IOLINK.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;


namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
	/// <summary>
	/// Int-Command, der einen Int überträgt
	/// </summary>
	[ComVisible(false)]
	public class IoLinkCmdInt : IoLinkBaseCmd
	{
		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="bo">BaseBo</param>
		/// <param name="iolinkindex">IoLink IoLink-Index</param>
		/// <param name="var">CWGenericDataType-Objekt, aus dem die Daten gelesen werden bzw. in das die Daten geschrieben werden</param>
		public IoLinkCmdInt(BaseBo bo, ushort iolinkindex, int var)
			: base(bo, iolinkindex, var)
		{
		}

		/// <summary>
		/// Liefert den auszulesende CMD-String
		/// </summary>
		/// <returns>string</returns>
		protected override byte[] GetCmdData()
		{
			byte[] retval						= null;
			CWGenericDataType data				= null;

			// Always sends two bytes, high byte first, e.g. 0x1234 becomes 0x12,0x34; they stay
			// zero when no variable is bound.
			retval								= new byte[2];

			data								= GetObject(0);
			if (data != null)
			{
				int value						= data.Int;

				retval[0]						= ToolFunctions.HighByte(value);
				retval[1]						= ToolFunctions.LowByte(value);
			}

			return retval;
		}

		protected override bool SetCmdData(byte[] response)
		{
			bool retval							= false;

			if ((response != null) && (response.Length >= 2))
			{
				CWGenericDataType data			= null;

				data							= GetObject(0);
				if (data != null)
				{
					// Big-endian, the reverse of GetCmdData; e.g. 0x12,0x34 gives 4660.
					data.Value					= ToolFunctions.MakeWord(response[0], response[1]);
					retval						= true;
				}
			}

			return retval;
		}
	}
}
