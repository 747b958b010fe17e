using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using CWGenericBase;

namespace SELBERO.DTM.DeviceDescription
{
	/// <summary>
	/// The device types of a DTM, read from the device list file in its data path: one descriptor
	/// per Device element.
	/// </summary>
	[ComVisible(false)]
	public class DeviceDescriptorList
	{
		public const string CDEVICELISTFILE = "DeviceList.xml";

		private readonly CWTracer m_Tracer;
		private readonly List<DeviceDescriptor> m_Descriptors = new List<DeviceDescriptor>();
		private bool m_Loaded = false;
		private readonly string m_DeviceListDir;

		public DeviceDescriptorList(CWTracer tracer, string devicelistdir)
		{
			m_Tracer = tracer;
			m_DeviceListDir = devicelistdir;
		}

		public CWTracer Tracer
		{
			get { return m_Tracer; }
		}

		protected virtual DeviceDescriptor NewDeviceDescriptor(XmlElement element, string devicelistdir)
		{
			return new DeviceDescriptor(Tracer, element, devicelistdir);
		}

		/// <summary>Descriptors are made on first use, so a derived list's override is in place.</summary>
		private List<DeviceDescriptor> Descriptors
		{
			get
			{
				if (m_Loaded == false)
				{
					XmlDocument doc = new XmlDocument();

					m_Loaded = true;
					doc.Load(Path.Combine(m_DeviceListDir, CDEVICELISTFILE));
					foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("Device"))
					{
						m_Descriptors.Add(NewDeviceDescriptor(element, m_DeviceListDir));
					}
				}
				return m_Descriptors;
			}
		}

		public string[] GetDeviceNameList()
		{
			return Descriptors.Select(d => d.DeviceName).ToArray();
		}

		/// <summary>The descriptor of that name; null when the list has none.</summary>
		public DeviceDescriptor GetDescriptionByName(string name)
		{
			return Descriptors.FirstOrDefault(d => d.DeviceName == name);
		}
	}
}
