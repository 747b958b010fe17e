using System.Runtime.InteropServices;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.Cmds
{
	/// <summary>
	/// A device command: the variables it carries and the transactions that read and write them. A
	/// derived command builds its transactions and converts its variables to and from the device's
	/// bytes.
	/// </summary>
	[ComVisible(false)]
	public class BaseCmd
	{
		private readonly BaseBo m_Bo;
		private readonly string m_HashKey;
		private readonly int[] m_Vars;

		public BaseCmd(BaseBo bo, string hashkey, int var, params int[] vars)
		{
			m_Bo = bo;
			m_HashKey = hashkey;
			m_Vars = new int[vars.Length + 1];
			m_Vars[0] = var;
			vars.CopyTo(m_Vars, 1);
		}

		/// <summary>The key a response is matched to this command by.</summary>
		public string HashKey
		{
			get { return m_HashKey; }
		}

		/// <summary>The variable at that place of the command's variable list; null when there is none.</summary>
		public CWGenericDataType GetObject(int indexinvarlist)
		{
			if (indexinvarlist < 0 || indexinvarlist >= m_Vars.Length)
			{
				return null;
			}
			return m_Bo.GetObject(DATASET.DATASET_FDT, m_Vars[indexinvarlist]);
		}

		public virtual BaseTransactionInfo GetReadTransaction(string commref)
		{
			return null;
		}

		public virtual BaseTransactionInfo GetWriteTransaction(string commref)
		{
			return null;
		}

		/// <summary>The bytes a write sends.</summary>
		protected virtual byte[] GetCmdData()
		{
			return null;
		}

		/// <summary>Puts the response into the variables; false when it carries nothing to take.</summary>
		protected virtual bool SetCmdData(BaseTransactionInfo info)
		{
			return false;
		}

		public bool OnReadTransactionResponse(BaseTransactionInfo info)
		{
			return SetCmdData(info);
		}

		/// <summary>A response read for a dataset; the business object keeps one set of values.</summary>
		public bool OnReadTransactionResponse(DATASET dataset, BaseTransactionInfo info)
		{
			return SetCmdData(info);
		}

		/// <summary>A written value the device took is no longer changed against the device.</summary>
		public bool OnWriteTransactionResponse(BaseTransactionInfo info)
		{
			bool success = (info != null) && (info.CommError == COMMUNICATION_ERROR.NOERROR);

			if (success)
			{
				foreach (int var in m_Vars)
				{
					CWGenericDataType obj = m_Bo.GetObject(DATASET.DATASET_FDT, var);

					if (obj != null)
					{
						obj.Status = OBJECT_STATUS.DOWNLOADED;
					}
				}
			}
			return success;
		}
	}
}
