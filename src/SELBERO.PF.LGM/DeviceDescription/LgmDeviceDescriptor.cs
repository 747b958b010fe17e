/*
 * Extends the generic device descriptor with values read from optional attributes of one device
 * XML element: a length, two help file paths and five IO-Link identifier bytes. Each value keeps
 * its default when its attribute is absent. The read-only properties return what the constructor
 * stored.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using CWGenericBase;
using SELBERO.DTM;
using SELBERO.DTM.General;
using SELBERO.DTM.DeviceDescription;
using SELBERO.PF.LGM.Dtm;

namespace SELBERO.PF.LGM.DeviceDescription
{
	[ComVisible(false)]
	internal class LgmDeviceDescriptor : DeviceDescriptor
	{
		private int m_DeviceLength = 0;
		private string m_HelpFilename = "";
		private string m_DefHelpFilename = "";
		/// <summary>
		/// The identifier bytes start from the DtmConsts defaults and are replaced only by
		/// attributes present on the element.
		/// </summary>
		private byte m_IoLinkVendorId1 = DtmConsts.CDEV_VENDORID1;
		private byte m_IoLinkVendorId2 = DtmConsts.CDEV_VENDORID2;
		private byte m_IoLinkDeviceId1 = DtmConsts.CDEV_DEVICEID1;
		private byte m_IoLinkDeviceId2 = DtmConsts.CDEV_DEVICEID2;
		private byte m_IoLinkDeviceId3 = DtmConsts.CDEV_DEVICEID3;
		
		public LgmDeviceDescriptor(CWTracer tracer, XmlElement deviceelement,
			String datapath) : base(tracer, deviceelement, datapath)
		{
			// If the Length attribute is missing, the length stays 0.
			if (deviceelement.HasAttribute("Length"))
			{
				m_DeviceLength = ToolFunctions.ToInt(deviceelement.GetAttribute("Length"));
			}
			if (deviceelement.HasAttribute("HelpFile"))
			{
				m_HelpFilename = deviceelement.GetAttribute("HelpFile");
				// The path is built by plain string concatenation, so datapath must already end
				// with a separator. An empty attribute stays empty instead of becoming the bare
				// data path.
				if (m_HelpFilename != "")
				{
					m_HelpFilename = datapath + m_HelpFilename;
				}
			}
			if (deviceelement.HasAttribute("DefaultHelpFile"))
			{
				m_DefHelpFilename = deviceelement.GetAttribute("DefaultHelpFile");
				if (m_DefHelpFilename != "")
				{
					m_DefHelpFilename = datapath + m_DefHelpFilename;
				}
			}
			if (deviceelement.HasAttribute("IOLinkVendorId1"))
			{
				// Each identifier attribute present on the element replaces its default with
				// whatever ToolFunctions.ToByte returns for the attribute text.
				m_IoLinkVendorId1 = ToolFunctions.ToByte(deviceelement.GetAttribute("IOLinkVendorId1"));
			}
			if (deviceelement.HasAttribute("IOLinkVendorId2"))
			{
				m_IoLinkVendorId2 = ToolFunctions.ToByte(deviceelement.GetAttribute("IOLinkVendorId2"));
			}
			if (deviceelement.HasAttribute("IOLinkDeviceId1"))
			{
				m_IoLinkDeviceId1 = ToolFunctions.ToByte(deviceelement.GetAttribute("IOLinkDeviceId1"));
			}
			if (deviceelement.HasAttribute("IOLinkDeviceId2"))
			{
				m_IoLinkDeviceId2 = ToolFunctions.ToByte(deviceelement.GetAttribute("IOLinkDeviceId2"));
			}
			if (deviceelement.HasAttribute("IOLinkDeviceId3"))
			{
				m_IoLinkDeviceId3 = ToolFunctions.ToByte(deviceelement.GetAttribute("IOLinkDeviceId3"));
			}
		}
		
		protected override bool Dispose(bool disposing)
		{
			// Releases nothing and reports true, since the class holds only numbers and strings.
			return true;
		}

		internal int DeviceLength
		{
			get
			{
				return m_DeviceLength;
			}
		}
		
		internal string HelpFilename
		{
			get
			{
				return m_HelpFilename;
			}
		}
		
		internal string DefHelpFilename
		{
			get
			{
				return m_DefHelpFilename;
			}
		}
		
		internal byte IoLinkVendorId1
		{
			get
			{
				return m_IoLinkVendorId1;
			}
		}
		
		internal byte IoLinkVendorId2
		{
			get
			{
				return m_IoLinkVendorId2;
			}
		}
		
		internal byte IoLinkDeviceId1
		{
			get
			{
				return m_IoLinkDeviceId1;
			}
		}
		
		internal byte IoLinkDeviceId2
		{
			get
			{
				return m_IoLinkDeviceId2;
			}
		}
		
		internal byte IoLinkDeviceId3
		{
			get
			{
				return m_IoLinkDeviceId3;
			}
		}
	}
}
