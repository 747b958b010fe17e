// Stand-in for the DTM toolkit's communication module (CWGenericBase.CWBaseComm): connects
// through the frame's channel, lets a connect validator check the device, and carries
// transactions and transaction blocks to the channel and their responses back.
using System;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
	/// <summary>Turns transactions into the frame's XML; this project only hands it on.</summary>
	public class CWBaseXMLConverter
	{
	}

	/// <summary>Checks, once connected, that the device is the one the DTM is for.</summary>
	public abstract class ConnectValidator
	{
		public abstract bool Validate(CWBaseComm comm);
	}

	public class CommConfiguration
	{
		/// <summary>Transactions may still be sent while the communication is being released.</summary>
		public bool PerformTransactionsOnDisconnect { get; set; }

		/// <summary>A transaction connects first when no connection is open.</summary>
		public bool DirectConnect { get; set; }
	}

	public abstract class CWBaseComm : ITransactionCallback
	{
		private IFdtCommunication m_Channel;
		private bool m_Connected;
		private bool m_Releasing;
		private readonly object m_ChannelLock = new object();

		protected CWBaseComm()
		{
			Configuration = new CommConfiguration();
			CommunicationReference = Guid.NewGuid().ToString();
		}

		public CommConfiguration Configuration { get; private set; }

		public CWBaseDTM DTMModule { get; internal set; }

		public string CommunicationReference { get; private set; }

		public bool Connected
		{
			get { return m_Connected; }
		}

		internal void SetChannel(IFdtCommunication channel)
		{
			DisconnectRequest();
			m_Channel = channel;
			m_Releasing = false;
		}

		internal void BeginRelease()
		{
			m_Releasing = true;
		}

		protected abstract void GetCommunicationHelpers(out CWBaseXMLConverter xmlconverter, out ConnectValidator connectvalidator);

		protected virtual void OnConnectValidateFinished(bool success)
		{
		}

		public virtual void OnTransactionResponse(BaseTransactionInfo info)
		{
		}

		/// <summary>Opens the channel and validates the device; true when connected.</summary>
		public bool ConnectRequest()
		{
			bool valid = false;

			if (m_Channel == null || m_Connected)
			{
				return m_Connected;
			}

			DTMModule.SetState(FDT_STATE.CONNECTING);
			if (m_Channel.ConnectRequest())
			{
				CWBaseXMLConverter xmlconverter;
				ConnectValidator validator;

				GetCommunicationHelpers(out xmlconverter, out validator);
				m_Connected = true;
				valid = (validator == null) || validator.Validate(this);
				if (valid == false)
				{
					m_Connected = false;
					m_Channel.DisconnectRequest();
				}
			}
			DTMModule.SetState(valid ? FDT_STATE.CONNECTED : FDT_STATE.CONNECTION_FAILED);
			if (valid)
			{
				OnConnectValidateFinished(true);
			}
			return valid;
		}

		public void DisconnectRequest()
		{
			if (m_Connected)
			{
				m_Connected = false;
				m_Channel.DisconnectRequest();
				DTMModule.SetState(FDT_STATE.DISCONNECTED);
			}
		}

		/// <summary>
		/// Sends the transaction and hands the answered transaction to the callback; false when it
		/// could not be sent.
		/// </summary>
		public bool TransactionRequest(BaseTransactionInfo info, ITransactionCallback callback)
		{
			if (info == null || (m_Releasing && Configuration.PerformTransactionsOnDisconnect == false))
			{
				return false;
			}
			if (m_Connected == false && Configuration.DirectConnect)
			{
				ConnectRequest();
			}
			if (m_Connected == false)
			{
				return false;
			}

			lock (m_ChannelLock)
			{
				m_Channel.TransactionRequest(info);
			}
			if (callback != null)
			{
				callback.OnTransactionResponse(info);
			}
			return true;
		}

		/// <summary>
		/// Sends a block; the business object is told when it starts and ends and gets each
		/// response through the callback.
		/// </summary>
		public bool TransactionBlockRequest(TransactionBlock block, ITransactionCallback callback)
		{
			CWBaseBO bo = DTMModule.BOModule;
			TBLOCK_STATE end = TBLOCK_STATE.COMPLETED;

			bo.OnTransactionBlockStateChange(block, TBLOCK_STATE.PENDING);
			foreach (BaseTransactionInfo info in block.Transactions)
			{
				if (TransactionRequest(info, callback) == false)
				{
					end = TBLOCK_STATE.ERROR;
					break;
				}
			}
			bo.OnTransactionBlockStateChange(block, end);
			return end == TBLOCK_STATE.COMPLETED;
		}
	}
}
