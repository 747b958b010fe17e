// Stand-in for the IO-Link library's event record (CWIoLinkCommunication.IoLinkEventData): one
// device event, written to and read from one line of text.
using System;
using System.Globalization;

namespace CWIoLinkCommunication
{
	/// <summary>IO-Link event mode (IO-Link spec: single shot 1, disappears 2, appears 3).</summary>
	public enum enumIoLinkMode
	{
		SingleShot			= 1,
		Gone				= 2,
		Appeared			= 3
	}

	/// <summary>IO-Link event instance (IO-Link spec: unknown 0, PL 1, DL 2, AL 3, application 4).</summary>
	public enum enumIoLinkInstance
	{
		Unknown				= 0,
		PhysicalLayer		= 1,
		DataLinkLayer		= 2,
		ApplicationLayer	= 3,
		Application			= 4
	}

	public class IoLinkEventData
	{
		private const string CTIMEFORMAT = "yyyy-MM-ddTHH:mm:ss.fff";

		public IoLinkEventData(DateTime timestamp, enumIoLinkInstance instance, string eventerrorcode, enumIoLinkMode mode)
		{
			TimeStamp = timestamp;
			Instance = instance;
			EventErrorCode = eventerrorcode;
			Mode = mode;
		}

		/// <summary>Reads a line that Serialize wrote.</summary>
		public IoLinkEventData(string line)
		{
			string[] parts = line.Trim().Split(';');

			TimeStamp = DateTime.ParseExact(parts[0], CTIMEFORMAT, CultureInfo.InvariantCulture);
			Instance = (enumIoLinkInstance)int.Parse(parts[1], CultureInfo.InvariantCulture);
			EventErrorCode = parts[2];
			Mode = (enumIoLinkMode)int.Parse(parts[3], CultureInfo.InvariantCulture);
		}

		public DateTime TimeStamp { get; private set; }

		public enumIoLinkInstance Instance { get; private set; }

		/// <summary>The event code, e.g. "0x8CA0".</summary>
		public string EventErrorCode { get; private set; }

		public enumIoLinkMode Mode { get; private set; }

		public string Serialize()
		{
			return TimeStamp.ToString(CTIMEFORMAT, CultureInfo.InvariantCulture) + ";" + ((int)Instance).ToString(CultureInfo.InvariantCulture) + ";" + EventErrorCode + ";" + ((int)Mode).ToString(CultureInfo.InvariantCulture);
		}
	}
}
