/*
 * Runs each online operation of the DTM the way the GUI starts it, by writing a button or
 * parameter variable through TestFrame.Write, then checks the variables, the sensor's memory by
 * IO-Link index and the host's message list. xUnit builds a new OnlineTests, and so a new
 * TestFrame, for each test, so no sensor state carries over. Upload, download and restore are
 * checked straight after the Write call; cyclic reading runs while connected and is given time
 * with Thread.Sleep.
 */
using System.Linq;
using System.Text;
using System.Threading;
using CWBaseDefinitions;
using CWIoLinkCommunication;
using FrameStandIn;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>The online operations, driven through the button variables as the GUI writes them, with the sensor stand-in.</summary>
	public class OnlineTests
	{
		private readonly TestFrame m_Frame = new TestFrame();

		[Fact]
		public void UploadBringsTheSensorsValues()
		{
			m_Frame.Write("ButtonUpload", 1);

			Assert.Equal("Dordevel+Quadalio", m_Frame.Var("VarDeviceManufacturer").String);
			Assert.Equal("LGM 480", m_Frame.Var("VarDeviceProductName").String);
			Assert.Equal("0x100705", m_Frame.Var("VarDeviceIdHex").String);
			Assert.Equal(50, m_Frame.Var("VarSignalThreshold").Int);
			Assert.Equal("48", m_Frame.Var("VarBeamCount").String);
			Assert.Equal("FW 1.0.2", m_Frame.Var("VarFirmwareRevision").String);
			Assert.Empty(m_Frame.Host.Messages);
		}

		[Fact]
		public void DownloadWritesChangedParametersToTheSensor()
		{
			m_Frame.Write("VarSignalThreshold", 77);
			m_Frame.Write("VarTag", "Line 7");
			m_Frame.Write("VarObjectPosition2", 300);

			m_Frame.Write("ButtonDownload", 1);

			Assert.Equal(new byte[] { 77 }, m_Frame.Sensor.Memory(80));
			Assert.Equal("Line 7", Encoding.UTF8.GetString(m_Frame.Sensor.Memory(24)));
			// Object position 2 sits in bytes 2 and 3 of index 64, big-endian: 300 = 0x012C.
			Assert.Equal(new byte[] { 0x01, 0x2C }, m_Frame.Sensor.Memory(64).Skip(2).Take(2));
			Assert.Empty(m_Frame.Host.Messages);
		}

		[Fact]
		public void AFailingWriteIsReportedOnce()
		{
			// The sensor refuses every write to index 81, so the download fails there.
			m_Frame.Sensor.RefusedIndexes.Add(81);

			m_Frame.Write("ButtonDownload", 1);

			string message = Assert.Single(m_Frame.Host.Messages);
			// Additional code 35 is 0x23, as the refusal reports it.
			Assert.StartsWith("The download failed: IoLink Index: 81: ErrorCode: 128 AdditionalCode: 35", message);
		}

		[Fact]
		public void CyclicReadingFollowsTheSensorWhileConnected()
		{
			m_Frame.Dtm.CommModule.ConnectRequest();
			// Cyclic reading needs time to run before the connection is closed.
			Thread.Sleep(700);
			m_Frame.Dtm.CommModule.DisconnectRequest();
			int low, high;
			m_Frame.Sensor.CurrentObject(out low, out high);

			Assert.NotEqual(65536, m_Frame.Var("VarProcessData").Int);
			Assert.Equal(high - low, m_Frame.Var("VarTotalObjectHeight").Int);
			Assert.Contains(": HIGHPOS=", m_Frame.Var("VarTrendData").String);
			string last = m_Frame.Var("VarTrendData").String;
			// After disconnecting no more trend lines arrive, so the text stays the same.
			Thread.Sleep(500);
			Assert.Equal(last, m_Frame.Var("VarTrendData").String);
		}

		[Fact]
		public void EventHistoryListsTheSensorsEventsUntilCleared()
		{
			m_Frame.Write("ButtonUpload", 1);

			// The event list holds one event per line, each parsing back into an IoLinkEventData.
			string[] lines = m_Frame.Var("VarEventList").String.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
			IoLinkEventData first = new IoLinkEventData(lines[0]);
			Assert.Equal(IoLinkSensorStandIn.CEVENTTESTMODE, first.EventErrorCode);
			Assert.Equal(enumIoLinkMode.Appeared, first.Mode);

			m_Frame.Write("ButtonEventMonitorClear", 1);

			Assert.Equal("", m_Frame.Var("VarEventList").String);
		}

		[Fact]
		public void RestoreFactorySettingsAsksFirst()
		{
			m_Frame.Write("VarSignalThreshold", 77);
			m_Frame.Write("ButtonDownload", 1);
			// Host.Answer plays the user's reply to the confirmation; with No the sensor keeps the
			// downloaded 77.
			m_Frame.Host.Answer = (message, buttons, deflt) => MSGBOXBTN.MB_NO;

			m_Frame.Write("ButtonRestoreFactorySettings", 1);
			Assert.Equal(new byte[] { 77 }, m_Frame.Sensor.Memory(80));

			m_Frame.Host.Answer = (message, buttons, deflt) => MSGBOXBTN.MB_YES;
			m_Frame.Write("ButtonRestoreFactorySettings", 1);
			Assert.Equal(new byte[] { 50 }, m_Frame.Sensor.Memory(80));
			Assert.Equal(50, m_Frame.Var("VarSignalThreshold").Int);

			// Restore is sent to index 2, so refusing that index makes restore report a failure.
			m_Frame.Sensor.RefusedIndexes.Add(2);
			m_Frame.Write("ButtonRestoreFactorySettings", 1);
			Assert.StartsWith("Restoring the factory settings failed: ErrorCode: 128", m_Frame.Host.Messages.Last());
		}

		[Fact]
		public void LocatorIsWrittenAtOnce()
		{
			m_Frame.Write("VarLocatorIndication", 1);

			// No download is needed: the locator value reaches index 127 as soon as it is written.
			Assert.Equal(new byte[] { 1 }, m_Frame.Sensor.Memory(127));
		}

		[Fact]
		public void ASensorOfAnotherDeviceIdIsRefused()
		{
			// A device id other than the one the DTM takes from its device type.
			TestFrame frame = new TestFrame(deviceid: 0x100799);

			frame.Write("ButtonUpload", 1);

			// The mismatch ends the connection, is reported once and leaves the serial at "-/-".
			Assert.False(frame.Dtm.CommModule.Connected);
			Assert.Contains("device id 0x100799", Assert.Single(frame.Host.Messages));
			Assert.Equal("-/-", frame.Var("VarDeviceSerial").String);
		}
	}
}
