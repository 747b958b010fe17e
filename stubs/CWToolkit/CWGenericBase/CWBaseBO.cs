// Stand-in for the DTM toolkit's business-object base (CWGenericBase): what the toolkit itself
// calls on a DTM's business object.
using System.Collections;
using System.Xml;
using CWBaseDefinitions;

namespace CWGenericBase
{
	public abstract class CWBaseBO : ITransactionCallback
	{
		/// <summary>The key under which the persistent data carry the DTM's data document.</summary>
		public const string CPERSISTENT_KEY = "SELBERO_RESULT_XML";

		public CWBaseDTM DTMModule { get; internal set; }

		public CWBaseComm CommModule
		{
			get { return DTMModule == null ? null : DTMModule.CommModule; }
		}

		public abstract CWGenericDataType GetObject(DATASET dataset, int id);

		/// <summary>The variable the GUI knows by that name; null when there is none.</summary>
		public abstract CWGenericDataType GetObject(string name);

		/// <summary>A value the user entered in a GUI; false when it was refused.</summary>
		public abstract bool WriteGUIValue(DATASET dataset, int objectId, object value);

		/// <summary>The caption of a label, or its value texts ("code=text|..."); null when there is none.</summary>
		public abstract string GetLabel(string name, bool values);

		/// <summary>Builds the variables and commands for the named device type.</summary>
		public abstract bool InitializeDataset(string deviceName);

		/// <summary>Adds the variables to the FDT parameter document under the root node.</summary>
		public abstract bool ExportVariables(XmlDocument xmldoc, XmlNode rootNode, EXPORT exportMode);

		/// <summary>Takes the variable values of an FDT parameter document over.</summary>
		public abstract bool ImportVariables(XmlDocument xmldoc);

		/// <summary>The DTM's data for the frame's project.</summary>
		public abstract Hashtable SavePersistentData();

		public abstract void LoadPersistentData(Hashtable data);

		public virtual void OnTransactionResponse(BaseTransactionInfo info)
		{
		}

		public virtual void OnTransactionBlockStateChange(TransactionBlock block, TBLOCK_STATE blockState)
		{
		}
	}
}
