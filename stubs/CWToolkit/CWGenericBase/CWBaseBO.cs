// Stand-in for the DTM toolkit's business-object base (CWGenericBase): what the toolkit itself
// calls on a DTM's business object.
using CWBaseDefinitions;

namespace CWGenericBase
{
	public abstract class CWBaseBO : ITransactionCallback
	{
		public CWBaseDTM DTMModule { get; internal set; }

		public CWBaseComm CommModule
		{
			get { return DTMModule == null ? null : DTMModule.CommModule; }
		}

		public abstract CWGenericDataType GetObject(DATASET dataset, int id);

		/// <summary>Builds the variables and commands for the named device type.</summary>
		public abstract bool InitializeDataset(string deviceName);

		public virtual void OnTransactionResponse(BaseTransactionInfo info)
		{
		}

		public virtual void OnTransactionBlockStateChange(TransactionBlock block, TBLOCK_STATE blockState)
		{
		}
	}
}
