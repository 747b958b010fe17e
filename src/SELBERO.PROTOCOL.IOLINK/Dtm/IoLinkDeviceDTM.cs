/*
 * Releases communication for an IO-Link device DTM, waiting for the event unsubscribe to be
 * answered when one is sent and otherwise releasing at once through the base class.
 */
using System.Runtime.InteropServices;
using CWGenericBase;
using CWBaseDefinitions;
using CWIoLinkCommunication;
using SELBERO.PROTOCOL.IOLINK.Communication;

namespace SELBERO.PROTOCOL.IOLINK.Dtm
{
	[ComVisible(true)]
	public abstract class IoLinkDeviceDTM : CWDeviceDTM, Jigfdt.Fdt100.IDtm
	{
		public IoLinkDeviceDTM()
		{
		}

        internal void DoPrepareToReleaseCommunication()
        {
            base.PrepareToReleaseCommunication();
        }

		/// <summary>
		/// When the unsubscribe is accepted, the base release is deferred until IoLinkDeviceComm
		/// receives its response and calls DoPrepareToReleaseCommunication.
		/// </summary>
		bool Jigfdt.Fdt100.IDtm.PrepareToReleaseCommunication()
		{
			bool retval													= false;

			if (CommModule is IoLinkDeviceComm)
			{
                retval                                                  = ((IoLinkDeviceComm)CommModule).PrepareToReleaseCommunication();
			}

            if (retval == false)
            {
                retval = base.PrepareToReleaseCommunication();
            }

            return retval;
		}
	}
}
