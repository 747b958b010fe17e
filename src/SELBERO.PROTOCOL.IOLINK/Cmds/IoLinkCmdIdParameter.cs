/*
 * Decodes the block read from one IO-Link index into ten variables: vendor and device ID in
 * decimal and hex, protocol version, minimum and master cycle time, input and output data fields,
 * and an SIO flag. The constructor passes the ten variable handles to the base in the order of the
 * CVAR constants, so GetObject with a CVAR constant selects the matching variable. The CSUBINDEX
 * constants are byte offsets into the response.
 */
using System.Runtime.InteropServices;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;


namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
	[ComVisible(false)]
	public class IoLinkCmdIdParameter : IoLinkBaseCmd
	{
		/// <summary>
		/// Positions of the variables as passed to the base constructor, used with GetObject.
		/// </summary>
		private const int CVARVENDORID					= 0;
		private const int CVARVENDORIDHEX				= 1;
		private const int CVARDEVICEID					= 2;
		private const int CVARDEVICEIDHEX				= 3;
		private const int CVARIOLINKPROTOCOLVERSION		= 4;
		private const int CVARIOLINKMINCYLCETIME		= 5;
		private const int CVARIOLINKMASTERCYLCETIME		= 6;
		private const int CVARIOLINKDATAINPUT			= 7;
		private const int CVARIOLINKDATAOUTPUT			= 8;
		private const int CVARIOLINKSIOSUPPORT			= 9;

		/// <summary>
		/// Byte offsets into the response of the identification block.
		/// </summary>
		private const byte CSUBINDEX_IOLINKMASTERCYLCETIME	= 1;
		private const byte CSUBINDEX_IOLINKMINCYLCETIME		= 2;
		private const byte CSUBINDEX_IOLINKPROTOCOLVERSION	= 4;
		private const byte CSUBINDEX_IOLINKDATAINPUT		= 5;
		private const byte CSUBINDEX_IOLINKDATAOUTPUT		= 6;
		private const byte CSUBINDEX_VENDOR_ID1				= 7;
		private const byte CSUBINDEX_VENDOR_ID2				= 8;
		private const byte CSUBINDEX_DEVICE_ID1				= 9;
		private const byte CSUBINDEX_DEVICE_ID2				= 10;
		private const byte CSUBINDEX_DEVICE_ID3				= 11;
		private const byte CSUBINDEX_FUNCTION_ID1			= 12;
		private const byte CSUBINDEX_FUNCTION_ID2			= 13;

		public IoLinkCmdIdParameter(BaseBo bo, ushort iolinkindex,
										int varvendorid, int varvendoridhex,
										int vardeviceid, int vardeviceidhex,
										int variolinkprotocolversion, int variolinkmincylcetime, int variolinkmastercylcetime,
										int variolinkdatainput, int variolinkdataoutput,
										int variolinksiosupport)
			: base(bo, iolinkindex, varvendorid, varvendoridhex, vardeviceid, vardeviceidhex, variolinkprotocolversion, variolinkmincylcetime, variolinkmastercylcetime, variolinkdatainput, variolinkdataoutput, variolinksiosupport)
		{
		}

		/// <summary>
		/// Responses shorter than 16 bytes return false and leave every variable unchanged;
		/// otherwise each bound variable is filled, unbound ones are skipped, and the result is
		/// true.
		/// </summary>
		protected override bool SetCmdData(byte[] response)
		{
			bool retval													= false;

			if ((response != null) && (response.Length >= 16))
			{
				int vendorid											= 0;
				long deviceid											= 0;
				string versionstr										= "";
				byte tempbyte											= 0;
				float tempfloat											= 0;
				CWGenericDataType data									= null;

				// Vendor ID comes from bytes 7 and 8 and is shown in decimal and as "0x" plus four
				// hex digits.
				vendorid												= ToolFunctions.MakeWord(response[CSUBINDEX_VENDOR_ID1], response[CSUBINDEX_VENDOR_ID2]);

				data													= GetObject(CVARVENDORID);
				if (data != null)
				{
					data.Value											= vendorid.ToString();
				}

				data													= GetObject(CVARVENDORIDHEX);
				if (data != null)
				{
					data.Value											= "0x" + vendorid.ToString("X4");
				}

				// Device ID combines byte 9, with a zero byte in front of it, and bytes 10 and 11,
				// and its hex form uses six digits.
				deviceid												= ToolFunctions.MakeDWord(ToolFunctions.MakeWord(0x00, response[CSUBINDEX_DEVICE_ID1]), ToolFunctions.MakeWord(response[CSUBINDEX_DEVICE_ID2], response[CSUBINDEX_DEVICE_ID3]));

				data													= GetObject(CVARDEVICEID);
				if (data != null)
				{
					data.Value											= deviceid.ToString();
				}

				data													= GetObject(CVARDEVICEIDHEX);
				if (data != null)
				{
					data.Value											= "0x" + deviceid.ToString("X6");
				}

				data													= GetObject(CVARIOLINKPROTOCOLVERSION);
				if (data != null)
				{
					tempbyte											= response[CSUBINDEX_IOLINKPROTOCOLVERSION];

					// The byte's two hex digits are split by a dot, so 0x11 becomes "1.1" and 0x10
					// becomes "1.0".
					versionstr											= tempbyte.ToString("X2");
					versionstr											= versionstr.Substring(0, 1) + "." + versionstr.Substring(1, 1);

					data.Value											= versionstr;
				}

				data													= GetObject(CVARIOLINKMINCYLCETIME);
				if (data != null)
				{
					tempbyte											= response[CSUBINDEX_IOLINKMINCYLCETIME];
					// Only the low six bits count, divided by 10: byte 0x2A gives 42, shown as
					// "4.2", and byte 0x4A gives 74 & 0x3F = 10, shown as "1.0".
					tempfloat											= (tempbyte & 0x3F) / 10.0F;
					
					data.Value											= tempfloat.ToString("0.0");
				}

				data													= GetObject(CVARIOLINKMASTERCYLCETIME);
				if (data != null)
				{
					tempbyte											= response[CSUBINDEX_IOLINKMASTERCYLCETIME];
					tempfloat											= (tempbyte & 0x3F) / 10.0F;
					
					data.Value											= tempfloat.ToString("0.0");
				}

				data													= GetObject(CVARIOLINKDATAINPUT);
				if (data != null)
				{
					// Only the low five bits are kept, so byte 0x83 gives "3".
					tempbyte											= (byte)((response[CSUBINDEX_IOLINKDATAINPUT] & 0x1F));
					
					data.Value											= tempbyte.ToString();
				}

				data													= GetObject(CVARIOLINKDATAOUTPUT);
				if (data != null)
				{
					tempbyte											= (byte)((response[CSUBINDEX_IOLINKDATAOUTPUT] & 0x1F));
					
					data.Value											= tempbyte.ToString();
				}

				data													= GetObject(CVARIOLINKSIOSUPPORT);
				if (data != null)
				{
					// Bit 0x40 of the data-input byte sets the value 2, otherwise 1; unlike the
					// others this stores a byte, not a string.
					tempbyte											= (byte)(((response[CSUBINDEX_IOLINKDATAINPUT] & 0x40) != 0) ? 2 : 1);
					
					data.Value											= tempbyte;
				}

				retval													= true;
			}

			return retval;
		}
	}
}
