// Stand-in for the DTM toolkit's transaction classes (CWGenericBase): a transaction carries its
// request and, once the communication channel has answered, its response.
using System;
using System.Collections.Generic;
using CWBaseDefinitions;

namespace CWGenericBase
{
	/// <summary>Receives the answered transactions it requested.</summary>
	public interface ITransactionCallback
	{
		void OnTransactionResponse(BaseTransactionInfo info);
	}

	public class BaseTransactionInfo
	{
		public BaseTransactionInfo(string commref, TRANSACTION_TYPE type)
		{
			CommunicationReference = commref;
			Type = type;
			InvokeID = Guid.NewGuid().ToString();
			CommError = COMMUNICATION_ERROR.NOERROR;
		}

		public string CommunicationReference { get; private set; }

		public string InvokeID { get; private set; }

		public TRANSACTION_TYPE Type { get; set; }

		/// <summary>Set by the channel that carried the transaction.</summary>
		public COMMUNICATION_ERROR CommError { get; set; }
	}

	/// <summary>Transactions to be sent one after the other.</summary>
	public class TransactionQueue : List<BaseTransactionInfo>
	{
	}

	/// <summary>A queue sent as one block, e.g. an upload or a download.</summary>
	public class TransactionBlock
	{
		public TransactionBlock(TRANSACTION_TYPE type, TransactionQueue transactions)
		{
			Type = type;
			Transactions = transactions;
		}

		public TRANSACTION_TYPE Type { get; private set; }

		public TransactionQueue Transactions { get; private set; }
	}
}
