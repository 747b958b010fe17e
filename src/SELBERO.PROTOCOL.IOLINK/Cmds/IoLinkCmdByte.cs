using System.Runtime.InteropServices;
using CWGenericBase;
using CWBaseDefinitions;
using CWIoLinkCommunication;
using SELBERO.PROTOCOL.IOLINK.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.DTM.BusinessObject;


namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
	/// <summary>
	/// Byte-Command, der ein Byte überträgt
	/// </summary>
	[ComVisible(false)]
	public class IoLinkCmdByte : IoLinkBaseCmd
	{
		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="bo">BaseBo</param>
		/// <param name="iolinkindex">IoLink IoLink-Index</param>
		/// <param name="var">CWGenericDataType-Objekt, aus dem die Daten gelesen werden bzw. in das die Daten geschrieben werden</param>
		public IoLinkCmdByte(BaseBo bo, ushort iolinkindex, int var)
			: base(bo, iolinkindex, var)
		{
		}

		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="bo">BaseBo</param>
		/// <param name="iolinkindex">IoLink IoLink-Index</param>
		/// <param name="iolinksubindex">IoLink IoLink-SubIndex</param>
		/// <param name="var">CWGenericDataType-Objekt, aus dem die Daten gelesen werden bzw. in das die Daten geschrieben werden</param>
		public IoLinkCmdByte(BaseBo bo, ushort iolinkindex, byte iolinksubindex, int var)
			: base(bo, iolinkindex, iolinksubindex, var)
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

			// Always sends exactly one byte, which stays 0 when no variable is bound.
			retval								= new byte[1];

			data								= GetObject(0);
			if (data != null)
			{
				// Only the low 8 bits are sent, e.g. 300 becomes 44.
				retval[0]						= (byte)data.Int;
			}

			return retval;
		}

		protected override bool SetCmdData(byte[] response)
		{
			bool retval							= false;

			// Extra bytes beyond the first are ignored.
			if ((response != null) && (response.Length >= 1))
			{
				CWGenericDataType data			= null;

				data							= GetObject(0);
				if (data != null)
				{
					data.Value					= response[0];
					retval						= true;
				}
			}

			return retval;
		}
	}
}
