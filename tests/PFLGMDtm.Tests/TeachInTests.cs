/*
 * Starts teach-in by writing the teach-in button variables through TestFrame.Write and follows it
 * through the handling of ButtonTeachInObjectTI, which is FORCE_READ while idle. The sensor's
 * memory shows the teach mode written to index 104 and the positions taught, which the DTM must
 * read back into its variables. Other tests check what cancels a running teach-in and how
 * VarLocalControl locks the local teach buttons.
 */
using System.Linq;
using System.Threading;
using CWBaseDefinitions;
using FrameStandIn;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>Teach-in as the GUI drives it through the teach-in button variables, online with the sensor stand-in.</summary>
	public class TeachInTests
	{
		private readonly TestFrame m_Frame = new TestFrame();

		private bool Idle
		{
			// The object teach button leaves FORCE_READ while a teach-in runs, so its handling
			// serves as the idle test.
			get { return m_Frame.Var("ButtonTeachInObjectTI").Handling == HANDLING.FORCE_READ; }
		}

		[Theory]
		[InlineData("ButtonTeachInObjectTI", 64, "VarObjectPosition1", "VarObjectPosition2")]
		[InlineData("ButtonTeachInBlankingBlankTI", 73, "VarBlankingField1Position1", "VarBlankingField1Position2")]
		public void PcTeachInWritesTheTeachModeAndReadsBackTheTaughtValues(string button, ushort index, string position1, string position2)
		{
			m_Frame.Write(button, 1);

			Assert.False(Idle);
			// Object teach sets teach mode 1, blanking teach 10.
			Assert.Equal(index == 64 ? 1 : 10, m_Frame.Var("VarTeachMode").Int);
			// PC teach-in ends on its own; the wait lets it finish before the checks.
			Thread.Sleep(1500);
			Assert.True(Idle);
			Assert.Equal(new byte[] { 0 }, m_Frame.Sensor.Memory(104));
			byte[] taught = m_Frame.Sensor.Memory(index);
			// Each position is a big-endian 16-bit value: bytes 0 and 1 give position 1, bytes 2
			// and 3 position 2.
			Assert.Equal(taught[0] << 8 | taught[1], m_Frame.Var(position1).Int);
			Assert.Equal(taught[2] << 8 | taught[3], m_Frame.Var(position2).Int);
			Assert.NotEqual(0, m_Frame.Var(position2).Int);
		}

		[Fact]
		public void LocalTeachInAndItsDoneStep()
		{
			m_Frame.Write("ButtonTeachInLocalTI", 1);

			// Local teach-in writes 31 to index 104 and swaps the start button for its Active
			// button until the user confirms.
			Assert.Equal(new byte[] { 31 }, m_Frame.Sensor.Memory(104));
			Assert.False(m_Frame.Var("ButtonTeachInLocalTI").Validity);
			Assert.True(m_Frame.Var("ButtonTeachInLocalTIActive").Validity);

			m_Frame.Write("ButtonTeachInLocalTIActive", 1);

			Assert.True(Idle);
			Assert.Equal(new byte[] { 0 }, m_Frame.Sensor.Memory(104));
			// Only the low byte is compared, taken from byte 3 of index 64.
			Assert.Equal(m_Frame.Sensor.Memory(64)[3], (byte)m_Frame.Var("VarObjectPosition2").Int);
			Assert.NotEqual(0, m_Frame.Var("VarObjectPosition2").Int);
		}

		[Fact]
		public void ARefusedTeachModeWriteReturnsToIdle()
		{
			// With no communication set, the teach mode write cannot succeed.
			TestFrame offline = new TestFrame(online: false);

			offline.Write("ButtonTeachInBlankingLocalTI", 1);

			Assert.Equal(HANDLING.FORCE_READ, offline.Var("ButtonTeachInBlankingBlankTI").Handling);
		}

		[Fact]
		public void ReadyAndConnectionFailedCancelATeachIn()
		{
			m_Frame.Write("ButtonTeachInLocalTI", 1);
			m_Frame.Dtm.ActiveX.GuiOpened(100, "gui-1");
			Assert.True(Idle);

			m_Frame.Write("ButtonTeachInLocalTI", 1);
			// Swapping to a sensor of another device id leaves the teach-in running until a
			// connect is tried; the failed connect then cancels it.
			m_Frame.Host.Dtm.SetCommunication(new IoLinkMasterStandIn(new IoLinkSensorStandIn("LGM 480", 480, 1, 0x100799)));
			Assert.False(Idle);
			m_Frame.Dtm.CommModule.ConnectRequest();
			Assert.True(Idle);
		}

		[Fact]
		public void LocalControlOneBlocksTheLocalTeachButtons()
		{
			// Local control 1 forces both local teach buttons off; 0 returns them to FORCE_READ.
			m_Frame.Write("VarLocalControl", 1);

			Assert.Equal(HANDLING.FORCE_OFF, m_Frame.Var("ButtonTeachInLocalTI").Handling);
			Assert.Equal(HANDLING.FORCE_OFF, m_Frame.Var("ButtonTeachInBlankingLocalTI").Handling);

			m_Frame.Write("VarLocalControl", 0);

			Assert.Equal(HANDLING.FORCE_READ, m_Frame.Var("ButtonTeachInLocalTI").Handling);
		}
	}
}
