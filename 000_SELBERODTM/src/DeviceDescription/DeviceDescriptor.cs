using System;
using System.Runtime.InteropServices;
using System.Xml;
using CWGenericBase;

namespace SELBERO.DTM.DeviceDescription
{
	/// <summary>
	/// One device type of the device list: its name, picture and icon (files in the data path).
	/// </summary>
	[ComVisible(false)]
	public class DeviceDescriptor : IDisposable
	{
		private readonly CWTracer m_Tracer;
		private readonly string m_DeviceName;
		private readonly string m_DevicePicture = "";
		private readonly string m_DeviceIcon = "";

		public DeviceDescriptor(CWTracer tracer, XmlElement deviceelement, string datapath)
		{
			m_Tracer = tracer;
			m_DeviceName = deviceelement.GetAttribute("Name");
			if (deviceelement.GetAttribute("Picture") != "")
			{
				m_DevicePicture = datapath + deviceelement.GetAttribute("Picture");
			}
			if (deviceelement.GetAttribute("Icon") != "")
			{
				m_DeviceIcon = datapath + deviceelement.GetAttribute("Icon");
			}
		}

		public CWTracer Tracer
		{
			get { return m_Tracer; }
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

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual bool Dispose(bool disposing)
		{
			return true;
		}
	}
}
