// Stand-in for the DTM toolkit's IO-Link communication library (CWIoLinkCommunication): the
// IO-Link transactions (ISDU read and write, process data, event subscription) with their
// requests and the responses the channel fills in.
using System.Collections;
using CWBaseDefinitions;
using CWGenericBase;

namespace CWIoLinkCommunication
{
	public enum enumIOLinkDirection
	{
		Input				= 0,
		Output				= 1
	}

	/// <summary>Communication error constants of the IO-Link library.</summary>
	public static class CWIOLinkCommError
	{
		public const COMMUNICATION_ERROR CWCOMMERROR_ON_NOERROR = COMMUNICATION_ERROR.NOERROR;
	}

	/// <summary>An ISDU read of one index and subindex.</summary>
	public class IOLinkReadTransactionInfo : BaseTransactionInfo
	{
		private IOLinkReadTransactionInfo(string commref, ushort index, byte subindex)
			: base(commref, TRANSACTION_TYPE.READ)
		{
			ReadIndex = index;
			ReadSubIndex = subindex;
		}

		public static IOLinkReadTransactionInfo MakeReadTransaction(string commref, ushort index, byte subindex)
		{
			return new IOLinkReadTransactionInfo(commref, index, subindex);
		}

		public ushort ReadIndex { get; private set; }

		public byte ReadSubIndex { get; private set; }

		/// <summary>The data read; null when the device answered with an error.</summary>
		public byte[] DataResponse { get; set; }

		public byte IoLinkErrorCode { get; set; }

		public byte IoLinkAdditionalCode { get; set; }
	}

	/// <summary>An ISDU write of one index and subindex.</summary>
	public class IOLinkWriteTransactionInfo : BaseTransactionInfo
	{
		private IOLinkWriteTransactionInfo(string commref, ushort index, byte subindex, byte[] data)
			: base(commref, TRANSACTION_TYPE.WRITE)
		{
			WriteIndex = index;
			WriteSubIndex = subindex;
			DataRequest = data;
		}

		public static IOLinkWriteTransactionInfo MakeWriteTransaction(string commref, ushort index, byte subindex, byte[] data)
		{
			return new IOLinkWriteTransactionInfo(commref, index, subindex, data);
		}

		public ushort WriteIndex { get; private set; }

		public byte WriteSubIndex { get; private set; }

		public byte[] DataRequest { get; private set; }

		public byte IoLinkErrorCode { get; set; }

		public byte IoLinkAdditionalCode { get; set; }
	}

	/// <summary>A read of the process data in one direction.</summary>
	public class IOLinkReadProcessDataInfo : BaseTransactionInfo
	{
		private IOLinkReadProcessDataInfo(string commref, enumIOLinkDirection direction)
			: base(commref, TRANSACTION_TYPE.READ)
		{
			IoLinkDirection = direction;
		}

		public static IOLinkReadProcessDataInfo MakeReadTransaction(string commref, enumIOLinkDirection direction)
		{
			return new IOLinkReadProcessDataInfo(commref, direction);
		}

		public enumIOLinkDirection IoLinkDirection { get; private set; }

		public byte[] DataResponse { get; set; }

		public byte IoLinkErrorCode { get; set; }

		public byte IoLinkAdditionalCode { get; set; }
	}

	/// <summary>Subscribes to the device's events.</summary>
	public class IOLinkSubscribeRequestInfo : BaseTransactionInfo
	{
		private IOLinkSubscribeRequestInfo(string commref)
			: base(commref, TRANSACTION_TYPE.READ)
		{
		}

		public static IOLinkSubscribeRequestInfo MakeTransaction(string commref)
		{
			return new IOLinkSubscribeRequestInfo(commref);
		}
	}

	public class IOLinkUnsubscribeRequestInfo : BaseTransactionInfo
	{
		private IOLinkUnsubscribeRequestInfo(string commref)
			: base(commref, TRANSACTION_TYPE.READ)
		{
		}

		public static IOLinkUnsubscribeRequestInfo MakeTransaction(string commref)
		{
			return new IOLinkUnsubscribeRequestInfo(commref);
		}
	}

	/// <summary>Fetches the events the device has reported.</summary>
	public class IOLinkAppearedEventsRequestInfo : BaseTransactionInfo
	{
		private IOLinkAppearedEventsRequestInfo(string commref)
			: base(commref, TRANSACTION_TYPE.READ)
		{
			EventList = new ArrayList();
		}

		public static IOLinkAppearedEventsRequestInfo MakeTransaction(string commref)
		{
			return new IOLinkAppearedEventsRequestInfo(commref);
		}

		/// <summary>IoLinkEventData items.</summary>
		public ArrayList EventList { get; private set; }
	}
}

namespace CWIoLinkCommunication
{
	/// <summary>Mode of an IO-Link DTM's blanking field; 0 is a field that is not used.</summary>
	public enum enumIolDtmBlankingFieldMode
	{
		BLANKING_FIELD_INACTIVE	= 0
	}
}
