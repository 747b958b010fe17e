/*
 * Builds an IoLinkBaseBo behind a minimal IoLink DTM and feeds it transaction info objects by
 * hand, with no master or sensor. The constructor joins the DTM to a Frame that collects error
 * messages, then creates variables 1 to 10 as integers holding 0 and variable 11 as a string.
 * Commands are registered with AddCmd, after which OnTransactionResponse hands each read response
 * to the matching command. The tests check the bytes each command builds for a write, how read
 * responses land in variables, that failed responses change nothing, and how a write block gathers
 * its failures into one message.
 */
using System.Collections.Generic;
using System.Text;
using CWBaseDefinitions;
using CWGenericBase;
using CWIoLinkCommunication;
using Jigfdt.Fdt100;
using SELBERO.PROTOCOL.IOLINK.BusinessObject;
using SELBERO.PROTOCOL.IOLINK.Cmds;
using SELBERO.PROTOCOL.IOLINK.Communication;
using SELBERO.PROTOCOL.IOLINK.Dtm;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>The IO-Link layer as BaseBo joins it: commands registered by hash key, responses routed to them.</summary>
	public class IoLinkLayerTests
	{
		/// <summary>
		/// InitializeDataset does nothing, so the test constructor adds the variables by hand.
		/// </summary>
		private class LayerBo : IoLinkBaseBo
		{
			public LayerBo() : base("", true) { }
			public override bool InitializeDataset(string deviceName) { return true; }
		}

		private class LayerComm : IoLinkDeviceComm
		{
			/// <summary>
			/// Returns neither an XML converter nor a connect validator; none of these tests
			/// connects.
			/// </summary>
			protected override void GetCommunicationHelpers(out CWBaseXMLConverter xmlconverter, out ConnectValidator connectvalidator)
			{
				xmlconverter = null;
				connectvalidator = null;
			}
		}

		private class LayerDtm : IoLinkDeviceDTM
		{
			public LayerDtm(LayerBo bo) { InitializeComponents(new LayerComm(), bo); }
		}

		private class Frame : IFdtContainer
		{
			/// <summary>
			/// Every error message the DTM reports, in order; the write-block test counts these.
			/// </summary>
			public readonly List<string> Messages = new List<string>();
			public void OnErrorMessage(string systemTag, string message) { Messages.Add(message); }
			public void OnInvokedFunctionFinished(string invokeId, bool success) { }
			/// <summary>
			/// Answers every dialog with its default button, so no test waits on a question.
			/// </summary>
			public MSGBOXBTN UserDialog(string message, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton) { return defaultButton; }
		}

		private readonly LayerBo m_Bo = new LayerBo();
		private readonly Frame m_Frame = new Frame();

		public IoLinkLayerTests()
		{
			// Giving the DTM this frame as its environment is what routes error messages into
			// m_Frame.Messages.
			new LayerDtm(m_Bo).Environment("tag", m_Frame);
			for (int id = 1; id <= 10; id++)
			{
				m_Bo.AddObjectInt(id, 0, "");
			}
			// Variable 11 starts as a string, so the string command has text to write and read.
			m_Bo.AddObjectInt(11, "", "");
		}

		private static IOLinkReadTransactionInfo Read(ushort index, byte subindex, params byte[] data)
		{
			IOLinkReadTransactionInfo info = IOLinkReadTransactionInfo.MakeReadTransaction("ref", index, subindex);
			info.DataResponse = data;
			return info;
		}

		private object Value(int id) { return m_Bo.GetObject(DATASET.DATASET_FDT, id).Value; }

		[Fact]
		public void CommandsWriteTheirVariableAndTakeTheReadResponseOfTheirIndex()
		{
			// Arguments are index, subindex where given, then variable id: Read(127, 3, 7) below
			// lands in variable 1, index 24 in variable 11.
			IoLinkBaseCmd bytecmd = new IoLinkCmdByte(m_Bo, 127, 3, 1);
			IoLinkBaseCmd intcmd = new IoLinkCmdInt(m_Bo, 193, 2);
			IoLinkBaseCmd longcmd = new IoLinkCmdLong(m_Bo, 192, 3);
			IoLinkBaseCmd stringcmd = new IoLinkCmdString(m_Bo, 24, 11);
			foreach (IoLinkBaseCmd cmd in new[] { bytecmd, intcmd, longcmd, stringcmd })
			{
				m_Bo.AddCmd(cmd, true, true, true);
			}
			m_Bo.GetObject(DATASET.DATASET_FDT, 1).Value = 300;
			m_Bo.GetObject(DATASET.DATASET_FDT, 2).Value = 0x1234;
			m_Bo.GetObject(DATASET.DATASET_FDT, 3).Value = "305419896";
			m_Bo.GetObject(DATASET.DATASET_FDT, 11).Value = "Tag-1";

			// The byte command keeps only the low byte: 300 = 256 + 44.
			Assert.Equal(new byte[] { 44 }, ((IOLinkWriteTransactionInfo)bytecmd.GetWriteTransaction("ref")).DataRequest);
			Assert.Equal(new byte[] { 0x12, 0x34 }, ((IOLinkWriteTransactionInfo)intcmd.GetWriteTransaction("ref")).DataRequest);
			// The long variable holds text; "305419896" is 0x12345678, written big-endian.
			Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, ((IOLinkWriteTransactionInfo)longcmd.GetWriteTransaction("ref")).DataRequest);
			Assert.Equal(Encoding.UTF8.GetBytes("Tag-1"), ((IOLinkWriteTransactionInfo)stringcmd.GetWriteTransaction("ref")).DataRequest);

			m_Bo.OnTransactionResponse(Read(127, 3, 7));
			m_Bo.OnTransactionResponse(Read(193, 0, 0xAB, 0xCD));
			// The bytes 00 01 00 02 read back as 0x00010002 = 65538, stored as text in variable 3.
			m_Bo.OnTransactionResponse(Read(192, 0, 0x00, 0x01, 0x00, 0x02));
			m_Bo.OnTransactionResponse(Read(24, 0, Encoding.UTF8.GetBytes("Line 4")));

			Assert.Equal((byte)7, Value(1));
			Assert.Equal(0xABCD, m_Bo.GetObject(DATASET.DATASET_FDT, 2).Int);
			Assert.Equal("65538", m_Bo.GetObject(DATASET.DATASET_FDT, 3).String);
			Assert.Equal("Line 4", Value(11));
		}

		[Fact]
		public void IdParameterResponseSetsIdsProtocolAndCycleTimes()
		{
			IoLinkCmdIdParameter cmd = new IoLinkCmdIdParameter(m_Bo, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
			m_Bo.AddCmd(cmd, false, false, true);

			// Sixteen bytes laid out as the IO-Link direct parameter page: revision 0x11 at byte
			// 4, vendor id 00 01 at bytes 7 and 8, device id 10 07 05 at bytes 9 to 11.
			IOLinkReadTransactionInfo response = Read(0, 0, 0, 0x0A, 0x1E, 0, 0x11, 0x42, 0x01, 0x00, 0x01, 0x10, 0x07, 0x05, 0, 0, 0, 0);
			m_Bo.OnTransactionResponse(response);
			Assert.True(cmd.OnReadTransactionResponse(response));

			Assert.Equal("1", Value(1));
			Assert.Equal("0x0001", Value(2));
			// 0x100705 in decimal: 1048576 + 1797 = 1050373.
			Assert.Equal("1050373", Value(3));
			Assert.Equal("0x100705", Value(4));
			Assert.Equal("1.1", Value(5));
			Assert.Equal("3.0", Value(6));
			Assert.Equal("1.0", Value(7));
			Assert.Equal("2", Value(8));
			Assert.Equal("1", Value(9));
			Assert.Equal((byte)2, Value(10));
		}

		[Fact]
		public void ResponseWithCommunicationOrIoLinkErrorChangesNoVariable()
		{
			m_Bo.AddCmd(new IoLinkCmdByte(m_Bo, 80, 1), true, true, false);
			IOLinkReadTransactionInfo commerror = Read(80, 0, 9);
			// A communication error makes the response unusable even though it carries a data
			// byte.
			commerror.CommError = COMMUNICATION_ERROR.TIMEOUT;
			IOLinkReadTransactionInfo iolinkerror = Read(80, 0);
			iolinkerror.DataResponse = null;
			iolinkerror.IoLinkErrorCode = 0x80;

			m_Bo.OnTransactionResponse(commerror);
			m_Bo.OnTransactionResponse(iolinkerror);

			// Variable 1 keeps its starting 0, so neither failed response was applied.
			Assert.Equal(0, Value(1));
		}

		[Fact]
		public void WriteBlockReportsItsFailedWritesOnceAndNothingWhenAllSucceed()
		{
			m_Bo.AddCmd(new IoLinkCmdByte(m_Bo, 80, 1), true, true, false);
			m_Bo.AddCmd(new IoLinkCmdByte(m_Bo, 81, 2), true, true, false);
			// Failures are gathered between the block's PENDING and COMPLETED states and reported
			// when it completes.
			TransactionBlock block = new TransactionBlock(TRANSACTION_TYPE.WRITE, new TransactionQueue());

			m_Bo.OnTransactionBlockStateChange(block, TBLOCK_STATE.PENDING);
			m_Bo.OnTransactionResponse(IOLinkWriteTransactionInfo.MakeWriteTransaction("ref", 80, 0, new byte[] { 1 }));
			m_Bo.OnTransactionBlockStateChange(block, TBLOCK_STATE.COMPLETED);
			// A block whose writes all succeeded reports nothing.
			Assert.Empty(m_Frame.Messages);

			IOLinkWriteTransactionInfo refused = IOLinkWriteTransactionInfo.MakeWriteTransaction("ref", 80, 0, new byte[] { 1 });
			refused.IoLinkErrorCode = 0x80;
			refused.IoLinkAdditionalCode = 0x30;
			IOLinkWriteTransactionInfo lost = IOLinkWriteTransactionInfo.MakeWriteTransaction("ref", 81, 0, new byte[] { 1 });
			lost.CommError = COMMUNICATION_ERROR.TIMEOUT;
			m_Bo.OnTransactionBlockStateChange(block, TBLOCK_STATE.PENDING);
			m_Bo.OnTransactionResponse(refused);
			m_Bo.OnTransactionResponse(lost);
			m_Bo.OnTransactionBlockStateChange(block, TBLOCK_STATE.COMPLETED);

			string message = Assert.Single(m_Frame.Messages);
			// Error and additional codes appear in decimal, 0x80 = 128 and 0x30 = 48; the timeout
			// shows by its enum name.
			Assert.Contains("IoLink Index: 80: ErrorCode: 128 AdditionalCode: 48", message);
			Assert.Contains("IoLink Index: 81: TIMEOUT", message);
		}
	}
}
