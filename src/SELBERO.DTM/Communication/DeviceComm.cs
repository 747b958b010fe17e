using System.Linq;
using System.Runtime.InteropServices;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Cmds;

namespace SELBERO.DTM.Communication
{
	/// <summary>
	/// The DTM's communication with its device: upload reads the commands the business object
	/// registered for upload or for online reading, download writes those registered for
	/// download, each as one block.
	/// </summary>
	[ComVisible(false)]
	public abstract class DeviceComm : CWBaseComm
	{
		public DeviceComm()
			: base()
		{
		}

		public CWBaseBO BOModule
		{
			get { return DTMModule.BOModule; }
		}

		public void PerformUpload()
		{
			TransactionQueue queue = new TransactionQueue();

			foreach (BaseCmd cmd in ((BaseBo)BOModule).UploadCmds.Union(((BaseBo)BOModule).OnlineCmds))
			{
				queue.Add(cmd.GetReadTransaction(CommunicationReference));
			}
			TransactionBlockRequest(new TransactionBlock(TRANSACTION_TYPE.READ, queue), BOModule);
		}

		public void PerformDownload()
		{
			TransactionQueue queue = new TransactionQueue();
			ITransactionCallback callback = BOModule;

			GetDownloadTransactions(ref queue, ref callback);
			TransactionBlockRequest(new TransactionBlock(TRANSACTION_TYPE.WRITE, queue), callback);
		}

		protected virtual void GetDownloadTransactions(ref TransactionQueue download, ref ITransactionCallback callback)
		{
			foreach (BaseCmd cmd in ((BaseBo)BOModule).DownloadCmds)
			{
				download.Add(cmd.GetWriteTransaction(CommunicationReference));
			}
		}
	}
}
