/*
 * Drives the DTM's Windows Forms GUIs against a TestFrame. GuiFrame hosts a control, ShowPage and
 * Find reach the real child controls by name, and button clicks or simulated keystrokes pass
 * through the same DTM variables the online tests use. Results are read from the controls and,
 * through frame.Var and frame.Sensor.Memory, from the business object and the sensor's memory. The
 * last two tests check the DTM's count of open GUIs and the COM class keys the configuration
 * control writes under the current user.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CWBaseDefinitions;
using Microsoft.Win32;
using SELBERO.PF.LGM.UI.Container;
using SELBERO.BaseUI.GenericControl;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>The Configuration container with its tree, the Identification page and About, through the real controls.</summary>
	public class GuiTests
	{
		[Fact]
		public void ConfigurationShowsHeaderTreeAndTheUploadedIdentification()
		{
			using (GuiFrame gui = new GuiFrame(new TestFrame()))
			{
				Control page = gui.ShowPage("MenuOverview");

				Assert.Equal("LGM 480", gui.Find<Label>("lblDeviceName").Text);
				Assert.Equal("IO-Link light grid measuring sensor", gui.Find<Label>("lblDeviceDescription").Text);
				Assert.Equal("Sensor info", gui.Find<BaseLabel>("lblMenuSensorInformation", page).Text);
				Assert.Equal("Device serial", gui.Find<BaseLabel>("lblCSerialNumber", page).Text);

				gui.Find<Button>("btUpload").PerformClick();
				// Pump lets the queued window messages run, so the uploaded values reach the text
				// boxes before they are read.
				gui.Pump();

				Assert.Equal("SN10000480", gui.Find<TextBox>("txtSerialNumber", page).Text);
				Assert.Equal("1050373", gui.Find<TextBox>("txtDeviceID", page).Text);
				// The same device id in decimal and hex: 0x100705 = 1048576 + 1797 = 1050373.
				Assert.Equal("0x100705", gui.Find<TextBox>("txtDeviceIDHex", page).Text);
			}
		}

		/// <summary>What a keyboard does to a text box: the key, then leaving the box.</summary>
		private static bool Type(TextBox box, string text)
		{
			// OnKeyPress is protected, so it is reached by reflection; the box's key filter marks
			// a refused character by setting Handled.
			MethodInfo keypress = typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
			bool refused = false;

			box.Focus();
			// Clearing first leaves only the typed text in the box.
			box.Text = "";
			foreach (char c in text)
			{
				KeyPressEventArgs e = new KeyPressEventArgs(c);
				keypress.Invoke(box, new object[] { e });
				refused = refused || e.Handled;
				if (e.Handled == false)
				{
					// A handled key never reaches the box, as with a real keyboard, so refused
					// characters are left out of the text.
					box.AppendText(c.ToString());
				}
			}
			// Leaving the box is what hands its text to the DTM variable; the method returns true
			// only when no character was refused.
			typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
			return refused == false;
		}

		[Fact]
		public void EditedTagAndUserCodesReachTheSensorOnDownloadAndLettersAreRefused()
		{
			TestFrame frame = new TestFrame();
			using (GuiFrame gui = new GuiFrame(frame))
			{
				Control page = gui.ShowPage("MenuOverview");

				Assert.True(Type(gui.Find<TextBox>("txtTag", page), "Line 9"));
				// The 'a' is refused, so the box ends up holding "123".
				Assert.False(Type(gui.Find<TextBox>("txtUserCode1", page), "12a3"));
				Assert.True(Type(gui.Find<TextBox>("txtUserCode2", page), "4660"));
				// Setting Text directly skips the key filter; leaving the box must then not carry
				// "9x" into the variable, which keeps 123.
				gui.Find<TextBox>("txtUserCode1", page).Text = "9x";
				typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gui.Find<TextBox>("txtUserCode1", page), new object[] { EventArgs.Empty });
				Assert.Equal("123", frame.Var("VarUserCode1").String);
				gui.Find<Button>("btDownload").PerformClick();

				Assert.Equal("123", gui.Find<TextBox>("txtUserCode1", page).Text);
				Assert.Equal("Line 9", Encoding.UTF8.GetString(frame.Sensor.Memory(24)));
				// User code 1 goes to index 192 as four big-endian bytes, user code 2 to index 193
				// as two: 4660 = 0x1234.
				Assert.Equal(new byte[] { 0, 0, 0, 123 }, frame.Sensor.Memory(192));
				Assert.Equal(new byte[] { 0x12, 0x34 }, frame.Sensor.Memory(193));
			}
		}

		[Fact]
		public void AboutShowsDeviceVersionAndBuildDate()
		{
			using (GuiFrame gui = new GuiFrame(new TestFrame("LGM 960"), 300, "PFLGMDtm.AboutControl"))
			{
				string texts = "";
				// Joining every label text with '|' lets a caption and its value be matched as
				// neighbours.
				foreach (Control label in gui.Find<Control>("ctrlDisplayAbout").Controls)
				{
					texts += label.Text + "|";
				}

				Assert.Equal("LGM 960", gui.Find<Label>("lblDeviceName").Text);
				Assert.Contains("DTM version|1.0.2.5|", texts);
				// ToShortDateString follows the current culture, so the expected text is built the
				// same way.
				Assert.Contains("|" + new DateTime(2014, 11, 9).ToShortDateString() + "|", texts);
			}
		}

		[Fact]
		public void TheDtmLearnsOfItsGuisAndTheLastOneClosedEndsATeachIn()
		{
			TestFrame frame = new TestFrame();
			GuiFrame gui = new GuiFrame(frame);
			GuiFrame about = new GuiFrame(frame, 300, "PFLGMDtm.AboutControl");
			// Each GuiFrame on the same frame counts as one open GUI of the DTM.
			Assert.Equal(2, frame.Dtm.ActiveX.Instances);

			frame.Write("ButtonTeachInLocalTI", 1);
			// Closing one of two GUIs leaves the teach-in running, its object button still forced
			// off.
			gui.Dispose();
			Assert.Equal(HANDLING.FORCE_OFF, frame.Var("ButtonTeachInObjectTI").Handling);
			about.Dispose();

			// Only when the last GUI closes does the teach-in end and the button return to
			// FORCE_READ.
			Assert.Equal(0, frame.Dtm.ActiveX.Instances);
			Assert.Equal(HANDLING.FORCE_READ, frame.Var("ButtonTeachInObjectTI").Handling);
		}

		[Fact]
		public void GuiRegistrationWritesAndRemovesItsClassKeys()
		{
			string key = @"Software\Classes\CLSID\{5F8FD925-678D-45EC-BF95-AEB2506D564A}";
			BindingFlags statics = BindingFlags.NonPublic | BindingFlags.Static;

			// ComRegister and ComUnregister are non-public statics, so they are called by
			// reflection with the control's type.
			typeof(ctrlConfiguration).GetMethod("ComRegister", statics).Invoke(null, new object[] { typeof(ctrlConfiguration) });
			Assert.Equal("PFLGMDtm.ConfigurationControl", Registry.CurrentUser.OpenSubKey(key + @"\ProgId").GetValue(""));

			typeof(ctrlConfiguration).GetMethod("ComUnregister", statics).Invoke(null, new object[] { typeof(ctrlConfiguration) });
			// Unregistering removes the whole CLSID key, not just its ProgId subkey.
			Assert.Null(Registry.CurrentUser.OpenSubKey(key));
		}
	}
}
