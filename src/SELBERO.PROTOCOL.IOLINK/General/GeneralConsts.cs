/*
 * Message keys passed to GetLangStringMsg for the upload and download error alerts.
 */
using System.Runtime.InteropServices;


namespace SELBERO.PROTOCOL.IOLINK.General
{
	[ComVisible(false)]
	internal class GeneralConsts
	{
		public const string CMSG_UPLOADERROR		= "MsgUploadError";
		public const string CMSG_DOWNLOADERROR		= "MsgDownloadError";
	}
}
