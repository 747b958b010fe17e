/*
 * Holds one device type read from a Device element of the device list: its Name attribute, plus
 * its Picture and Icon attributes turned into file paths under the data path. All three values are
 * fixed in the constructor and only read afterwards.
 */
using System.Runtime.InteropServices;
using System.Xml;
using CWGenericBase;
using SELBERO.DTM.General;

namespace SELBERO.DTM.DeviceDescription
{
	/// <summary>
	/// One device type of the device list: its name, picture and icon (files in the data path).
	/// </summary>
	[ComVisible(false)]
	public class DeviceDescriptor : BaseClass
	{
		private readonly string m_DeviceName;
		private readonly string m_DevicePicture = "";
		private readonly string m_DeviceIcon = "";

		public DeviceDescriptor(CWTracer tracer, XmlElement deviceelement, string datapath)
			: base(tracer)
		{
			m_DeviceName = deviceelement.GetAttribute("Name");
			// GetAttribute gives "" for a missing attribute, so a device without Picture or Icon
			// keeps "" rather than the bare data path.
			if (deviceelement.GetAttribute("Picture") != "")
			{
				// The path is built by plain concatenation, so datapath must already end with a
				// separator, e.g. "Data\" and "dev.png" give "Data\dev.png".
				m_DevicePicture = datapath + deviceelement.GetAttribute("Picture");
			}
			if (deviceelement.GetAttribute("Icon") != "")
			{
				m_DeviceIcon = datapath + deviceelement.GetAttribute("Icon");
			}
		}

		public string DeviceName
		{
			get { return m_DeviceName; }
		}

		public string DevicePicture
		{
			get { return m_DevicePicture; }
		}

		public string DeviceIcon
		{
			get { return m_DeviceIcon; }
		}
	}
}
