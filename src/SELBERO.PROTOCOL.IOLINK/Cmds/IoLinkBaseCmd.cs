/*
 * Serves as the base for IO-Link commands, each of which addresses either an index with an
 * optional subindex or a process-data direction. Each instance is constructed with a string key
 * built by GetHashKey. IoLinkBaseBo.OnTransactionResponse rebuilds that key from a response's
 * transaction info and passes it to GetCmd to find the command again. Read and write transactions
 * are built from the stored address. The sealed SetCmdData takes the bytes of a successful
 * response and hands them to the byte-array SetCmdData, which derived commands override to decode
 * values.
 */
using System;
using System.Runtime.InteropServices;
using CWGenericBase;
using CWBaseDefinitions;
using CWIoLinkCommunication;
using SELBERO.PROTOCOL.IOLINK.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.DTM.BusinessObject;


namespace SELBERO.PROTOCOL.IOLINK.Cmds
{
	/// <summary>
	/// Selects whether a command builds index-based read/write transactions or process-data reads.
	/// </summary>
	public enum enumIOLinkCmdType
	{
		ReadWrite		= 0,
		ProcessData		= 1
	}

	[ComVisible(false)]
	public class IoLinkBaseCmd : BaseCmd
	{
		/// <summary>
		/// Only the direction constructor switches this to ProcessData; both index constructors
		/// keep ReadWrite.
		/// </summary>
		private enumIOLinkCmdType m_CmdType				= enumIOLinkCmdType.ReadWrite;
		private ushort m_IoLinkIndex					= 0;
		private byte m_IoLinkSubIndex					= 0;
		private enumIOLinkDirection m_IoLinkDirection;

		/// <summary>
		/// Index 16 with subindex 0 gives "INDEX_16", and with subindex 2 gives
		/// "INDEX_16_SUBINDEX_2", so an index-only command and subindex 0 share one key.
		/// </summary>
		public static string GetHashKey(ushort iolinkindex, ushort iolinksubindex)
		{
			string hashkey								= "INDEX_" + iolinkindex.ToString();

			if (iolinksubindex != 0)
			{
				hashkey									= hashkey + "_SUBINDEX_" + iolinksubindex.ToString();
			}

			return hashkey;
		}

		/// <summary>
		/// Gives "PROCESSDATA_" followed by the enum member name, so each direction maps to one
		/// key.
		/// </summary>
		public static string GetHashKey(enumIOLinkDirection direction)
		{
			return "PROCESSDATA_" + direction.ToString();
		}

		/// <summary>
		/// Process-data info is tested first; any info of another type returns an empty key, which
		/// the business object skips.
		/// </summary>
		public static string GetHashKey(BaseTransactionInfo info)
		{
			string hashkey								= "";

			if (info is IOLinkReadProcessDataInfo)
			{
				hashkey									= GetHashKey((info as IOLinkReadProcessDataInfo).IoLinkDirection);
			}
			else if (info is IOLinkReadTransactionInfo)
			{
				IOLinkReadTransactionInfo readinfo		= info as IOLinkReadTransactionInfo;
				hashkey									= GetHashKey(readinfo.ReadIndex, readinfo.ReadSubIndex);
			}
			else if (info is IOLinkWriteTransactionInfo)
			{
				IOLinkWriteTransactionInfo writeinfo	= info as IOLinkWriteTransactionInfo;
				hashkey									= GetHashKey(writeinfo.WriteIndex, writeinfo.WriteSubIndex);
			}

			return hashkey;
		}

		/// <summary>
		/// Uses subindex 0, so this command's key is the plain index key and its read and write
		/// transactions carry subindex 0.
		/// </summary>
		public IoLinkBaseCmd(BaseBo bo, ushort iolinkindex, int var, params int[] vars)
			: base(bo, GetHashKey(iolinkindex, 0), var, vars)
		{
			m_IoLinkIndex								= iolinkindex;
        }

		public IoLinkBaseCmd(BaseBo bo, ushort iolinkindex, byte iolinksubindex, int var, params int[] vars)
			: base(bo, GetHashKey(iolinkindex, iolinksubindex), var, vars)
		{
			m_IoLinkIndex								= iolinkindex;
			m_IoLinkSubIndex							= iolinksubindex;
		}

		/// <summary>
		/// Index and subindex stay 0 here, since process-data transactions are addressed only by
		/// direction.
		/// </summary>
		public IoLinkBaseCmd(BaseBo bo, enumIOLinkDirection direction, int var, params int[] vars)
			: base(bo, GetHashKey(direction), var, vars)
		{
			m_IoLinkDirection							= direction;
			m_CmdType									= enumIOLinkCmdType.ProcessData;
        }

        /// <summary>
        /// The default decodes nothing and reports failure; derived commands override it to parse
        /// the response bytes into their variables.
        /// </summary>
        protected virtual bool SetCmdData(byte[] response)
        {
            return false;
        }

        /// <summary>
        /// ReadWrite commands read their index and subindex, while process-data commands read by
        /// direction.
        /// </summary>
        public override BaseTransactionInfo GetReadTransaction(string commref)
        {
            BaseTransactionInfo info;

            info                                          = null;

            if (m_CmdType == enumIOLinkCmdType.ReadWrite)
            {
                info                                      = IOLinkReadTransactionInfo.MakeReadTransaction(commref, m_IoLinkIndex, m_IoLinkSubIndex);
            }
            else
            {
                info                                      = IOLinkReadProcessDataInfo.MakeReadTransaction(commref, m_IoLinkDirection);
            }

            return info;
        }

        /// <summary>
        /// Same as the single-argument overload, but it overwrites the Type of the created info so
        /// the caller can pick the transaction type.
        /// </summary>
        public BaseTransactionInfo GetReadTransaction(string commref, TRANSACTION_TYPE type)
        {
            BaseTransactionInfo info;

            info                                          = null;

            if (m_CmdType == enumIOLinkCmdType.ReadWrite)
            {
                info                                      = IOLinkReadTransactionInfo.MakeReadTransaction(commref, m_IoLinkIndex, m_IoLinkSubIndex);
                info.Type = type;
            }
            else
            {
                info                                      = IOLinkReadProcessDataInfo.MakeReadTransaction(commref, m_IoLinkDirection);
                info.Type = type;
            }

            return info;
        }
        
        /// <summary>
        /// Only ReadWrite commands produce a write transaction, with the payload from GetCmdData;
        /// process-data commands return null.
        /// </summary>
        public override BaseTransactionInfo GetWriteTransaction(string commref)
        {
            BaseTransactionInfo info;
            
            info                                          = null;

            if (m_CmdType == enumIOLinkCmdType.ReadWrite)
            {
                info                                      = IOLinkWriteTransactionInfo.MakeWriteTransaction(commref, m_IoLinkIndex, m_IoLinkSubIndex, GetCmdData());
            }

            return info;
        }

        protected override sealed bool SetCmdData(BaseTransactionInfo info)
        {
            bool retval                                 = false;

            // Failed transactions decode nothing and return false, so variables keep their
            // previous values.
            if (info.CommError == COMMUNICATION_ERROR.NOERROR)
            {
                byte[] data                             = null;

                // Any info that is not a read transaction is cast to process-data info, and a null
                // DataResponse also returns false.
                if (info is IOLinkReadTransactionInfo)
                {
                    data                                = (info as IOLinkReadTransactionInfo).DataResponse;
                }
                else
                {
                    data                                = (info as IOLinkReadProcessDataInfo).DataResponse;
                }

                if (data != null)
                {
                    retval                              = SetCmdData(data);
                }
            }

            return retval;
        }
    }
}
