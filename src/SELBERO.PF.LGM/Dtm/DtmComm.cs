/*
 * Specializes the IO-Link device communication for this device. It turns on direct connection and
 * builds an XML converter and a connect validator from the vendor and device id bytes of the
 * current device descriptor. Before the base class queues the download transactions, it tells the
 * business object that a download is starting.
 */
using SELBERO.DTM.Communication;
using SELBERO.PROTOCOL.IOLINK.Communication;
using CWIoLinkCommunication;
using CWGenericBase;
using SELBERO.DTM.General;
using SELBERO.PF.LGM.DeviceDescription;
using SELBERO.PF.LGM;
using System.Runtime.InteropServices;

namespace SELBERO.PF.LGM.Dtm
{
    /// 
    /// Implementation for device communication
    /// 
    [ComVisible(false)]
    public class DtmComm : IoLinkDeviceComm
    {
        #region [ CTOR/DTOR/CLS ]

        /// 
        /// Standard constructor
        /// 
        public DtmComm()
        {
            Configuration.DirectConnect = true;
        }

        #endregion

        #region [ Upload/Download ]

        /// 
        /// Implementation of IComm
        /// 
        /// 
        protected override void GetCommunicationHelpers(out CWBaseXMLConverter xmlconverter, out ConnectValidator connectvalidator)
        {
            // Both casts throw if the business module is not a DtmBo or its descriptor is not an
            // LgmDeviceDescriptor, so the helpers can only be built once that business object is
            // in place.
            LgmDeviceDescriptor tmpPFDD = (LgmDeviceDescriptor)((DtmBo)BOModule).DeviceDescriptor;
            xmlconverter = new CWIoLinkCommunication.IOLinkXMLConverter(base.DTMModule.SystemTag);
            connectvalidator = new IOLinkConnectValidator(base.DTMModule, tmpPFDD.IoLinkVendorId1, tmpPFDD.IoLinkVendorId2, tmpPFDD.IoLinkDeviceId1, tmpPFDD.IoLinkDeviceId2, tmpPFDD.IoLinkDeviceId3);
        }

        /// 
        /// Doing download
        /// 
        /// 
        /// 
        protected override void GetDownloadTransactions(ref TransactionQueue TDownload, ref ITransactionCallback TCallback)
        {
            ((DtmBo)BOModule).StartDownload();

            // StartDownload runs first, so the business object is prepared before the base class
            // fills TDownload and TCallback.
            base.GetDownloadTransactions(ref TDownload, ref TCallback);
        }
        #endregion [ Upload/Download ]
    }
}
