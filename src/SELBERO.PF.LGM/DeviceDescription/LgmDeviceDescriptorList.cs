/*
 * Gives the base device list a factory, so each device element it reads becomes an
 * LgmDeviceDescriptor that shares the list's tracer.
 */
using System.Runtime.InteropServices;
using System.Xml;
using CWGenericBase;
using SELBERO.DTM.DeviceDescription;

namespace SELBERO.PF.LGM.DeviceDescription
{
	[ComVisible(false)]
	internal class LgmDeviceDescriptorList : DeviceDescriptorList
	{
		public LgmDeviceDescriptorList(CWTracer tracer, string devicelistdir) :
			base(tracer, devicelistdir)
        {
		}
		
		protected override DeviceDescriptor NewDeviceDescriptor(XmlElement element, string devicelistdir)
		{
			return new LgmDeviceDescriptor(Tracer, element, devicelistdir);
		}
	}
}
