using System;
using System.Text;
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
	/// String-Command, der einen String überträgt
	/// </summary>
	[ComVisible(false)]
	public class IoLinkCmdString : IoLinkBaseCmd
	{
		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="bo">BaseBo</param>
		/// <param name="iolinkindex">IoLink Index</param>
		/// <param name="var">CWGenericDataType-Objekt, aus dem die Daten gelesen werden bzw. in das die Daten geschrieben werden</param>
		public IoLinkCmdString(BaseBo bo, ushort iolinkindex, int var)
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

			data								= GetObject(0);
			if (data != null)
			{
				// The payload has as many bytes as the UTF-8 encoding; when no variable is bound,
				// null is returned.
				retval							= Encoding.UTF8.GetBytes(data.String);
			}

			return retval;
		}

		protected override bool SetCmdData(byte[] response)
		{
			bool retval							= false;

			if (response != null)
			{
				CWGenericDataType data			= null;

				data							= GetObject(0);
				if (data != null)
				{
					// The whole response is decoded, including any trailing padding bytes.
					data.Value					= Encoding.UTF8.GetString(response);
                    retval						= true;
				}
			}

			return retval;
		}
	}
}
