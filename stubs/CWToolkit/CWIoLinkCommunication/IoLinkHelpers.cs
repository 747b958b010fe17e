// Stand-in for the IO-Link library's communication helpers (CWIoLinkCommunication): the XML
// converter and the connect validator an IO-Link DTM hands to its communication module.
using CWGenericBase;

namespace CWIoLinkCommunication
{
	/// <summary>Converts IO-Link transactions for the frame; transactions travel here as objects.</summary>
	public class IOLinkXMLConverter : CWBaseXMLConverter
	{
		public IOLinkXMLConverter(string systemtag)
		{
			SystemTag = systemtag;
		}

		public string SystemTag { get; private set; }
	}

	/// <summary>
	/// Reads the device's direct parameters (index 0) once connected and accepts the device only
	/// when its vendor and device ids are the DTM's; otherwise the user is told.
	/// </summary>
	public class IOLinkConnectValidator : ConnectValidator
	{
		private const int CVENDORID1 = 7;

		private readonly CWBaseDTM m_Dtm;
		private readonly byte[] m_Ids;

		public IOLinkConnectValidator(CWBaseDTM dtm, byte vendorid1, byte vendorid2, byte deviceid1, byte deviceid2, byte deviceid3)
		{
			m_Dtm = dtm;
			m_Ids = new byte[] { vendorid1, vendorid2, deviceid1, deviceid2, deviceid3 };
		}

		public override bool Validate(CWBaseComm comm)
		{
			IOLinkReadTransactionInfo info = IOLinkReadTransactionInfo.MakeReadTransaction(comm.CommunicationReference, 0, 0);
			byte[] data;
			bool valid = true;

			comm.TransactionRequest(info, null);
			data = info.DataResponse;
			if (data == null || data.Length < CVENDORID1 + m_Ids.Length)
			{
				m_Dtm.Events.OnErrorMessage("The device does not answer with its identification.");
				return false;
			}
			for (int i = 0; i < m_Ids.Length; i++)
			{
				valid = valid && data[CVENDORID1 + i] == m_Ids[i];
			}
			if (valid == false)
			{
				m_Dtm.Events.OnErrorMessage(string.Format("Another device is connected: vendor id 0x{0:X2}{1:X2}, device id 0x{2:X2}{3:X2}{4:X2}; expected vendor id 0x{5:X2}{6:X2}, device id 0x{7:X2}{8:X2}{9:X2}.",
					data[CVENDORID1], data[CVENDORID1 + 1], data[CVENDORID1 + 2], data[CVENDORID1 + 3], data[CVENDORID1 + 4], m_Ids[0], m_Ids[1], m_Ids[2], m_Ids[3], m_Ids[4]));
			}
			return valid;
		}
	}
}
