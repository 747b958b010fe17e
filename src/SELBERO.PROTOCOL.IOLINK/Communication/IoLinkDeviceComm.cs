/*
 * Keeps an IO-Link event history in one variable for the connection. After a successful connect
 * validation, and only if SetEventListVariable has supplied a variable, it sends a subscribe
 * request. A successful subscribe response triggers a request for the appeared events, and each
 * answer is added to m_EventList and written back as the whole serialized history. Releasing
 * communication first sends an unsubscribe request, and its response lets the DTM finish the
 * release. m_EventList and m_EventVariable are changed under lock(this).
 */
using System.Text;
using System.Runtime.InteropServices;
using CWBaseDefinitions;
using CWGenericBase;
using CWIoLinkCommunication;
using SELBERO.DTM.Communication;
using SELBERO.DTM.General;
using SELBERO.PROTOCOL.IOLINK.Cmds;
using SELBERO.PROTOCOL.IOLINK.Dtm;
using System.Collections;

namespace SELBERO.PROTOCOL.IOLINK.Communication
{
	[ComVisible(false)]
	abstract public class IoLinkDeviceComm : DeviceComm
	{
		private ArrayList m_EventList										= null;
		private CWGenericDataType m_EventVariable							= null;
		private string m_EventInvokeId										= "";

		public IoLinkDeviceComm() : base()
		{
            Configuration.PerformTransactionsOnDisconnect = true;
		}

		/// <summary>
		/// Appends the new events, then re-serializes the whole list, each event followed by "\n",
		/// and assigns it to the variable outside the lock.
		/// </summary>
		private void SaveEvents(ArrayList list)
		{
			StringBuilder history										= null;
			IoLinkEventData eventdata									= null;
			int i;

			lock (this)
			{
				history													= new StringBuilder();

				eventdata												= null;
				for (i = 0; i < list.Count; i++)
				{
					eventdata											= list[i] as IoLinkEventData;

					m_EventList.Add(eventdata);
				}

				for (i = 0; i < m_EventList.Count; i++)
				{
					eventdata											= m_EventList[i] as IoLinkEventData;
					history.Append(eventdata.Serialize());
					history.Append("\n");
				}
			}

			if (m_EventVariable != null)
			{
				m_EventVariable.Value									= history.ToString();
			}
		}

		protected override void OnConnectValidateFinished(bool success)
		{
			IOLinkSubscribeRequestInfo subscribeinfo					= null;

			base.OnConnectValidateFinished(success);

			lock (this)
			{
				// The event list is only created and the subscribe only prepared when the connect
				// succeeded and a variable is set; the request itself is sent after the lock is
				// released.
				if ((success == true) && (m_EventVariable != null))
				{
					m_EventList											= new ArrayList();
					subscribeinfo										= IOLinkSubscribeRequestInfo.MakeTransaction(CommunicationReference);
					m_EventInvokeId										= subscribeinfo.InvokeID;
				}
			}
			if (subscribeinfo != null)
			{
				TransactionRequest(subscribeinfo, this);
			}
		}

		internal bool PrepareToReleaseCommunication()
		{
			bool retval													= false;

			if (m_EventVariable != null)
			{
				// Returns the result of TransactionRequest, and false when no event variable is
				// set, in which case the DTM releases at once.
				retval													= TransactionRequest(IOLinkUnsubscribeRequestInfo.MakeTransaction(CommunicationReference), this);
			}

			return retval;
		}

		//
		// Öffentliche Methoden
		//
		public bool SetEventListVariable(CWGenericDataType eventvar)
		{
			bool retval													= false;

			lock (this)
			{
				// Only the first non-null variable is accepted; later calls return false and keep
				// the existing one.
				if ((eventvar != null) && (m_EventVariable == null))
				{
					m_EventVariable										= eventvar;
					retval												= true;
				}
			}

			return retval;
		}

		public void ClearEventList()
		{
			lock (this)
			{
				m_EventList												= new ArrayList();
			}

			// Leaves the subscription in place; later event responses build the history again from
			// the empty list.
			if (m_EventVariable != null)
			{
				m_EventVariable.Value									= "";
			}
		}

		//
		// DeviceComm Implementierungen
		//
		public override void OnTransactionResponse(BaseTransactionInfo TInfo)
		{
			IOLinkAppearedEventsRequestInfo appearedevents				= null;

			// Only a subscribe without communication error leads to the appeared-events request; a
			// failed one leaves the history empty.
			if (TInfo is IOLinkSubscribeRequestInfo)															// Subscribe für Eventhistory antwort
			{
				if (TInfo.CommError == COMMUNICATION_ERROR.NOERROR)											// Erfolgreich, aktuelle Historydaten abholen
				{
					TransactionRequest(IOLinkAppearedEventsRequestInfo.MakeTransaction(CommunicationReference), this);
				}
			}
			else if (TInfo is IOLinkAppearedEventsRequestInfo)													// CommRef EventHistory Asynchron Massagetransaction
			{
				appearedevents											= TInfo as IOLinkAppearedEventsRequestInfo;
				SaveEvents(appearedevents.EventList);							// Geht asynchon. Dh. es sind nicht jedesmal 100 Datensätze...
			}
			else if (TInfo is IOLinkUnsubscribeRequestInfo)														// Unsubscribe für Eventhistory antwort
			{
				((IoLinkDeviceDTM)DTMModule).DoPrepareToReleaseCommunication();
			}
		}
	}
}
