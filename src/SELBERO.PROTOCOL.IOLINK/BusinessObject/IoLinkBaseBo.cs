/*
 * Collects the IO-Link errors reported during a write transaction block and raises them as one
 * error message when the block ends. OnTransactionBlockStateChange opens a fresh buffer when a
 * write or silent-write block becomes pending. When that block ends in error, cancellation or
 * completion, it sends the buffer's text to DTMModule.Events.OnErrorMessage if anything was
 * collected. OnTransactionResponse finds the command through the key that IoLinkBaseCmd.GetHashKey
 * rebuilds from the response and hands the response to it. While the buffer exists, it then
 * appends an entry for each communication or device error.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Cmds;
using SELBERO.PROTOCOL.IOLINK.Cmds;
using SELBERO.PROTOCOL.IOLINK.General;
using CWGenericBase;
using CWBaseDefinitions;
using CWIoLinkCommunication;


namespace SELBERO.PROTOCOL.IOLINK.BusinessObject
{
	[ComVisible(false)]
	public class IoLinkBaseBo : BaseBo
	{
		/// <summary>
		/// Stays null until the first write or silent-write block goes pending; each new pending
		/// block replaces it with an empty buffer, and responses append entries only while it is
		/// non-null.
		/// </summary>
		private StringBuilder m_UpDownloadErrorList						= null;			// Sammelpuffer für Downloadfehler während des up/downloads

		public IoLinkBaseBo(string datapath, bool supportonlinevariables)
			: base(datapath, supportonlinevariables)
		{
		}

        /// <summary>
        /// The base handler runs first, then only WRITE and SILENTWRITE blocks affect the error
        /// buffer; blocks of other types leave it untouched.
        /// </summary>
        public override void OnTransactionBlockStateChange(TransactionBlock TBlock, TBLOCK_STATE blockState)
        {
            string falert;

            base.OnTransactionBlockStateChange(TBlock, blockState);

            if ((TBlock.Type == TRANSACTION_TYPE.WRITE) || (TBlock.Type == TRANSACTION_TYPE.SILENTWRITE))
            {
                switch (blockState)
                {
                    case TBLOCK_STATE.PENDING:
                        // Starting a new buffer here drops entries left over from an earlier
                        // block, so each report covers only the current block.
                        m_UpDownloadErrorList = new StringBuilder();
                        break;
                    case TBLOCK_STATE.ERROR:
                    case TBLOCK_STATE.CANCELLED:
                    case TBLOCK_STATE.COMPLETED:
                        // The three terminal states share one path, and an empty or absent buffer
                        // raises no message at all.
                        if ((m_UpDownloadErrorList != null) && (m_UpDownloadErrorList.Length > 0))
                        {
                            // GetLangStringMsg receives the message key chosen by block type and
                            // the collected entries as its argument.
                            falert = GetLangStringMsg((TBlock.Type == TRANSACTION_TYPE.READ ? GeneralConsts.CMSG_UPLOADERROR : GeneralConsts.CMSG_DOWNLOADERROR), m_UpDownloadErrorList.ToString());

                            DTMModule.Events.OnErrorMessage(falert);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A response whose info type yields an empty key, or whose key matches no command, is
        /// ignored completely, including its error entries.
        /// </summary>
        public override void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
            BaseCmd baseCmd;
            string fcommandid;

            fcommandid = IoLinkBaseCmd.GetHashKey(TInfo);

            if (fcommandid != "")
            {
                baseCmd = (BaseCmd)GetCmd(fcommandid);

                if (baseCmd != null)
                {
                    // Read and process-data responses take the read path; every other response is
                    // treated as a write response below.
                    if (TInfo is IOLinkReadTransactionInfo || TInfo is IOLinkReadProcessDataInfo)
                    {
                        // With online variables supported, a plain READ transaction goes to the
                        // overload that takes DATASET.None, while other transaction types (for
                        // example an upload type set through GetReadTransaction) use the
                        // single-argument overload.
                        if (SupportOnlineVariables == true)
                        {
                            if (TInfo.Type == TRANSACTION_TYPE.READ)
                            {
                                baseCmd.OnReadTransactionResponse(DATASET.None, TInfo);
                            }
                            else
                            {
                                baseCmd.OnReadTransactionResponse(TInfo);
                            }
                        }
                        else
                        {
                            baseCmd.OnReadTransactionResponse(TInfo);
                        }

                        // Entries are appended one after another; a communication error takes
                        // precedence, and the device's own error code is recorded only when the
                        // communication succeeded.
                        if (m_UpDownloadErrorList != null)
                        {
                            if (TInfo is IOLinkReadTransactionInfo)
                            {
                                IOLinkReadTransactionInfo info;

                                info = TInfo as IOLinkReadTransactionInfo;

                                if (info.CommError != COMMUNICATION_ERROR.NOERROR)
                                {
                                    m_UpDownloadErrorList.Append("IoLink Index: " + info.ReadIndex.ToString());
                                    // A subindex of 0 is left out, matching GetHashKey; index 16
                                    // with subindex 2 and device error 128/17 gives "IoLink Index:
                                    // 16 SubIndex: 2: ErrorCode: 128 AdditionalCode: 17".
                                    if (info.ReadSubIndex != 0)
                                    {
                                        m_UpDownloadErrorList.Append(" SubIndex: " + info.ReadSubIndex.ToString());
                                    }

                                    m_UpDownloadErrorList.Append(": " + info.CommError.ToString());
                                }
                                else if (info.IoLinkErrorCode != 0)
                                {
                                    m_UpDownloadErrorList.Append("IoLink Index: " + info.ReadIndex.ToString());
                                    if (info.ReadSubIndex != 0)
                                    {
                                        m_UpDownloadErrorList.Append(" SubIndex: " + info.ReadSubIndex.ToString());
                                    }

                                    m_UpDownloadErrorList.Append(": ErrorCode: " + info.IoLinkErrorCode.ToString() + " AdditionalCode: " + info.IoLinkAdditionalCode.ToString());
                                }
                            }
                            else if (TInfo is IOLinkReadProcessDataInfo)
                            {
                                IOLinkReadProcessDataInfo info;

                                info = TInfo as IOLinkReadProcessDataInfo;

                                // Process-data entries carry the direction instead of an index,
                                // for example "IoLink ProcessData Direction: " followed by the
                                // direction name and the error.
                                if (info.CommError != COMMUNICATION_ERROR.NOERROR)
                                {
                                    m_UpDownloadErrorList.Append("IoLink ProcessData Direction: " + info.IoLinkDirection.ToString());
                                    m_UpDownloadErrorList.Append(": " + info.CommError.ToString());
                                }
                                else if (info.IoLinkErrorCode != 0)
                                {
                                    m_UpDownloadErrorList.Append("IoLink ProcessData Direction: " + info.IoLinkDirection.ToString());
                                    m_UpDownloadErrorList.Append(": ErrorCode: " + info.IoLinkErrorCode.ToString() + " AdditionalCode: " + info.IoLinkAdditionalCode.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        // Write responses are passed to OnWriteTransactionResponse and logged by
                        // write index and subindex, using the same format as read entries.
                        IOLinkWriteTransactionInfo info;

                        info = TInfo as IOLinkWriteTransactionInfo;

                        if (baseCmd != null)
                        {
                            baseCmd.OnWriteTransactionResponse(info);
                        }

                        if (m_UpDownloadErrorList != null)
                        {
                            if (info.CommError != COMMUNICATION_ERROR.NOERROR)
                            {
                                m_UpDownloadErrorList.Append("IoLink Index: " + info.WriteIndex.ToString());
                                if (info.WriteSubIndex != 0)
                                {
                                    m_UpDownloadErrorList.Append(" SubIndex: " + info.WriteSubIndex.ToString());
                                }

                                m_UpDownloadErrorList.Append(": " + info.CommError.ToString());
                            }
                            else if (info.IoLinkErrorCode != 0)
                            {
                                m_UpDownloadErrorList.Append("IoLink Index: " + info.WriteIndex.ToString());
                                if (info.WriteSubIndex != 0)
                                {
                                    m_UpDownloadErrorList.Append(" SubIndex: " + info.WriteSubIndex.ToString());
                                }

                                m_UpDownloadErrorList.Append(": ErrorCode: " + info.IoLinkErrorCode.ToString() + " AdditionalCode: " + info.IoLinkAdditionalCode.ToString());
                            }
                        }
                    }
                }
            }
        }
	}
}
