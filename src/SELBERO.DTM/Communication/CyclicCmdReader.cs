using System.Runtime.InteropServices;
using System.Threading;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.Cmds;

namespace SELBERO.DTM.Communication
{
	/// <summary>
	/// Reads one command again and again while the DTM is connected to its device; it starts with
	/// the connection and stops when the connection ends.
	/// </summary>
	[ComVisible(false)]
	public class CyclicCmdReader
	{
		private readonly CWBaseDTM m_Dtm;
		private readonly BaseCmd m_Cmd;
		private readonly int m_CycleTime;
		private Timer m_Timer = null;
		private int m_Reading = 0;

		/// <param name="startnow">true: read from now on, not only once connected</param>
		public CyclicCmdReader(CWBaseDTM dtm, BaseCmd cmd, int cycletime, bool startnow)
		{
			m_Dtm = dtm;
			m_Cmd = cmd;
			m_CycleTime = cycletime;
			dtm.Delegates.DelegateStateChanged += OnStateChanged;
			if (startnow)
			{
				Start();
			}
		}

		private void OnStateChanged(FDT_STATE oldstate, FDT_STATE newstate)
		{
			if (newstate == FDT_STATE.CONNECTED)
			{
				Start();
			}
			else if (newstate == FDT_STATE.DISCONNECTED || newstate == FDT_STATE.CONNECTION_FAILED)
			{
				Stop();
			}
		}

		private void Start()
		{
			lock (this)
			{
				if (m_Timer == null)
				{
					m_Timer = new Timer(OnTimer, null, m_CycleTime, m_CycleTime);
				}
			}
		}

		private void Stop()
		{
			lock (this)
			{
				if (m_Timer != null)
				{
					m_Timer.Dispose();
					m_Timer = null;
				}
			}
		}

		/// <summary>A read still running when the next cycle is due makes that cycle pass.</summary>
		private void OnTimer(object state)
		{
			if (Interlocked.Exchange(ref m_Reading, 1) == 0)
			{
				try
				{
					CWBaseComm comm = m_Dtm.CommModule;

					if (comm.Connected)
					{
						comm.TransactionRequest(m_Cmd.GetReadTransaction(comm.CommunicationReference), m_Dtm.BOModule);
					}
				}
				catch (System.Exception exp)
				{
					m_Dtm.Tracer.Exception(TRACE_MODULE.TRACE_FDT, exp);
				}
				finally
				{
					Interlocked.Exchange(ref m_Reading, 0);
				}
			}
		}
	}
}
