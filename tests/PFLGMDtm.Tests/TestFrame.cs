using CWBaseDefinitions;
using CWGenericBase;
using FrameStandIn;
using SELBERO.DTM.BusinessObject;

namespace PFLGMDtm.Tests
{
	/// <summary>The DTM as the frame stand-in starts it, with the IO-Link master and sensor stand-in as its channel.</summary>
	public class TestFrame
	{
		public TestFrame(string device = "LGM 480", bool online = true, int? deviceid = null)
		{
			int vendor, devid;

			Host = new DtmHost("PFLGMDtm.DtmMain");
			Host.Start(device);
			Host.GetDeviceIds(Host.DeviceType, out vendor, out devid);
			Sensor = new IoLinkSensorStandIn(device, 480, vendor, deviceid ?? devid);
			Master = new IoLinkMasterStandIn(Sensor);
			if (online)
			{
				Host.Dtm.SetCommunication(Master);
			}
		}

		public DtmHost Host { get; private set; }

		public IoLinkSensorStandIn Sensor { get; private set; }

		public IoLinkMasterStandIn Master { get; private set; }

		public CWBaseDTM Dtm
		{
			get { return (CWBaseDTM)Host.Dtm; }
		}

		public BaseBo Bo
		{
			get { return (BaseBo)Dtm.BOModule; }
		}

		public CWGenericDataType Var(string name)
		{
			return Bo.GetObject(name);
		}

		/// <summary>A GUI write of the named variable, as the GUI makes it.</summary>
		public bool Write(string name, object value)
		{
			return Bo.WriteGUIValue(DATASET.DATASET_FDT, Var(name).Id, value);
		}
	}
}
