using System.Linq;
using CWIoLinkCommunication;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>DtmBo as DtmMain creates it: device list, command layouts and the rules of its GUI writes.</summary>
	public class DtmCoreTests
	{
		private readonly TestFrame m_Frame = new TestFrame(online: false);

		private void Respond(ushort index, params byte[] data)
		{
			IOLinkReadTransactionInfo info = IOLinkReadTransactionInfo.MakeReadTransaction("ref", index, 0);
			info.DataResponse = data;
			m_Frame.Bo.OnTransactionResponse(info);
		}

		private string Text(string name)
		{
			return m_Frame.Var(name).String;
		}

		[Fact]
		public void DeviceListGivesDeviceTypesWithTheirIoLinkIds()
		{
			int vendor, device;

			Assert.Equal(new[] { "LGM 480", "LGM 960" }, m_Frame.Host.GetDeviceTypes());
			m_Frame.Host.GetDeviceIds("LGM 960", out vendor, out device);
			Assert.Equal(0x0001, vendor);
			Assert.Equal(0x100706, device);
			Assert.Equal("480", Text("VarDeviceLength"));
			Assert.Equal("LGM 480", Text("VarDeviceName"));
		}

		[Fact]
		public void BulkAndProcessDataSetTheObservedVariables()
		{
			m_Frame.Var("VarSwitchingSignalPolarity").Value = 1;
			Respond(237, 0, 0xE9, 0x2C, 0x01, 0x03, 0, 0x03, 0, 0x64, 0x00, 0xC8, 0x00, 0x64, 0x00);

			Assert.Equal("5", Text("VarStateEnergySave"));
			Assert.Equal("5", Text("VarStateTestMode"));
			Assert.Equal("1", Text("VarStabilityControl"));
			Assert.Equal("0", Text("VarSwitchingSignal"));
			Assert.Equal("0", Text("VarSwitchingSignalLed"));
			Assert.Equal("1", Text("VarSynchronizationStatus"));
			Assert.Equal("300", Text("VarMeasurementValueDisplay"));
			Assert.Equal("100", Text("VarPosition1Value"));
			Assert.Equal("200", Text("VarPosition2Value"));
			Assert.Equal("100", Text("VarTotalObjectHeight"));
			Assert.Equal("2", Text("VarButtonMenu"));
			Assert.Equal("2", Text("VarButtonOk"));
			Assert.Equal("1", Text("VarTeachInStatusObject"));
			Assert.Equal("1", Text("VarTeachInStatusBlanking"));
			Assert.EndsWith(": HIGHPOS=200", Text("VarTrendData"));

			IOLinkReadProcessDataInfo pd = IOLinkReadProcessDataInfo.MakeReadTransaction("ref", enumIOLinkDirection.Input);
			pd.DataResponse = new byte[] { 0x12, 0x35 };
			m_Frame.Bo.OnTransactionResponse(pd);
			Assert.Equal(0x1235, m_Frame.Var("VarProcessData").Int);
		}

		[Fact]
		public void ParameterRecordsSetTheVariablesOfTheirPages()
		{
			Respond(96, 3, 0, 0, 0, 0, 0, 0, 0, 0, 1, 2, 22);
			Respond(64, 0x01, 0x00, 0x01, 0x2C, 0x00, 0x0A, 0x00, 0x14, 50, 5, 6);
			Respond(74, 0x00, 0x10, 0x00, 0x20, 7);
			Respond(112, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 2, 0, 4, 0);
			Respond(116, 0x15);
			Respond(232, 48, 10, 0x01, 0xE0);
			Respond(0, 0, 0x0A, 0x1E, 0, 0x11, 0x50, 0, 0x00, 0x01, 0x10, 0x07, 0x05, 0, 0, 0, 0);

			Assert.Equal("22", Text("VarMeasurementValueMode"));
			Assert.Equal("1", Text("VarBlankingField1Mode"));
			Assert.Equal("2", Text("VarBlankingField2Mode"));
			Assert.Equal("3", Text("VarObjectIdentificationMode"));
			Assert.Equal(new[] { "256", "300", "10", "20", "50", "5", "6" }, new[] { "VarObjectPosition1", "VarObjectPosition2", "VarGapPosition1", "VarGapPosition2", "VarGapCoverage", "VarObjectTolerance", "VarGapTolerance" }.Select(Text));
			Assert.Equal(new[] { "16", "32", "7" }, new[] { "VarBlankingField2Position1", "VarBlankingField2Position2", "VarBlankingField2Tolerance" }.Select(Text));
			Assert.Equal(new[] { "1", "1", "2", "20" }, new[] { "VarStabilityControlPolarity", "VarSwitchingSignalPolarity", "VarOutputType", "VarSwitchingSignalOffDelay" }.Select(Text));
			Assert.Equal(new[] { "1", "0", "1", "0", "1" }, new[] { "VarEventParameterChanged", "VarEventStabilityAlarm", "VarEventPowerSafeMode", "VarEventTestMode", "VarEventOvertemperature" }.Select(Text));
			Assert.Equal(new[] { "48", "10", "480" }, new[] { "VarBeamCount", "VarBeamSpacing", "VarDetectionField" }.Select(Text));
			Assert.Equal(new[] { "1", "0x0001", "1050373", "0x100705" }, new[] { "VarVendorId", "VarVendorIdHex", "VarDeviceId", "VarDeviceIdHex" }.Select(Text));
		}

		[Fact]
		public void OffDelayRoundsUpToAMultipleOfFive()
		{
			Assert.True(m_Frame.Write("VarSwitchingSignalOffDelay", 12));
			Assert.Equal(15, m_Frame.Var("VarSwitchingSignalOffDelay").Int);
			m_Frame.Write("VarSwitchingSignalOffDelay", 20);
			Assert.Equal(20, m_Frame.Var("VarSwitchingSignalOffDelay").Int);
		}

		[Fact]
		public void SignalThresholdSetsTheStabilityControlReference()
		{
			m_Frame.Write("VarSignalThreshold", 40);
			Assert.Equal(1, m_Frame.Var("VarStabilityControlReference").Int);
			m_Frame.Write("VarSignalThreshold", 0);
			Assert.Equal(0, m_Frame.Var("VarStabilityControlReference").Int);
		}

		[Fact]
		public void DeviceTypeChangeResetsValuesToDefaults()
		{
			m_Frame.Write("VarUserCode2", 77);
			m_Frame.Write("VarSignalThreshold", 40);

			m_Frame.Write("VarDeviceType", 1);

			Assert.Equal(0, m_Frame.Var("VarUserCode2").Int);
			Assert.Equal(0, m_Frame.Var("VarSignalThreshold").Int);
			Assert.Contains(m_Frame.Host.Messages, m => m.Contains("set to their defaults"));
		}
	}
}
