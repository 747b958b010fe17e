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
	/// Long-Command, der einen Long überträgt
	/// </summary>
	[ComVisible(false)]
	public class IoLinkCmdLong : IoLinkBaseCmd
	{
		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="bo">BaseBo</param>
		/// <param name="iolinkindex">IoLink IoLink-Index</param>
		/// <param name="var">CWGenericDataType-Objekt, aus dem die Daten gelesen werden bzw. in das die Daten geschrieben werden</param>
		public IoLinkCmdLong(BaseBo bo, ushort iolinkindex, int var)
			: base(bo, iolinkindex, var)
		{
		}

		/// <summary>
		/// Liefert den auszulesende CMD-String
		/// </summary>
		/// <returns>string</returns>
		protected override byte[] GetCmdData()
		{
			// Sends four bytes big-endian from the variable's string value.
			byte[] retval						= null;
			CWGenericDataType data				= null;

			retval								= new byte[4];

			data								= GetObject(0);
			if (data != null)
			{
				// Convert.ToInt64 throws when the string is not a number.
				long value						= System.Convert.ToInt64(data.String);
				int word						= 0;
				
				word							= ToolFunctions.HighWord(value);

				retval[0]						= ToolFunctions.HighByte(word);
				retval[1]						= ToolFunctions.LowByte(word);

				word							= ToolFunctions.LowWord(value);
				retval[2]						= ToolFunctions.HighByte(word);
				retval[3]						= ToolFunctions.LowByte(word);
			}

			return retval;
		}

		protected override bool SetCmdData(byte[] response)
		{
			bool retval							= false;

			if ((response != null) && (response.Length >= 4))
			{
				CWGenericDataType data			= null;

				data							= GetObject(0);
				if (data != null)
				{
					// Stored as a decimal string, e.g. 0x00,0x01,0x00,0x00 gives "65536".
					data.Value					= ToolFunctions.MakeDWord(ToolFunctions.MakeWord(response[0], response[1]), ToolFunctions.MakeWord(response[2], response[3])).ToString();
					retval						= true;
				}
			}

			return retval;
		}
	}
}
