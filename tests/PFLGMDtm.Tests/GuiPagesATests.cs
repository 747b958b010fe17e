using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CWBaseDefinitions;
using CWGenericSDKModule;
using FrameStandIn;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.UI.Controls;
using SELBERO.PF.LGM.UI.Controls;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>The pages Diagnosis, Service, Sensor configuration, Miscellaneous functions and Blanking field, used as a user does, online with the sensor stand-in.</summary>
	public class GuiPagesATests : IDisposable
	{
		private readonly GuiFrame m_Gui = new GuiFrame(new TestFrame());

		private IoLinkSensorStandIn Sensor
		{
			get { return m_Gui.Frame.Sensor; }
		}

		public void Dispose()
		{
			m_Gui.Frame.Dtm.CommModule.DisconnectRequest();
			m_Gui.Dispose();
		}

		/// <summary>Shows the page and uploads the sensor's values.</summary>
		private Control Open(string displayName)
		{
			Control page = m_Gui.ShowPage(displayName);

			Click("btUpload");
			m_Gui.Pump(600);
			return page;
		}

		private void Click(string button, Control page = null)
		{
			Control control = m_Gui.Find<Control>(button, page);

			if (control is RadioButton)
			{
				((RadioButton)control).PerformClick();
			}
			else
			{
				((Button)control).PerformClick();
			}
			m_Gui.Pump();
		}

		private string Text(string control, Control page)
		{
			return m_Gui.Find<Control>(control, page).Text;
		}

		/// <summary>Enters text in a text box as the user does; false when the box refuses it.</summary>
		private bool Enter(string box, Control page, string text)
		{
			BaseTextBox textbox = m_Gui.Find<BaseTextBox>(box, page);

			textbox.Text = text;
			return textbox.Commit();
		}

		private static bool OnTop(Control owner, string picture)
		{
			return owner.Controls.GetChildIndex(owner.Controls[picture]) == 0;
		}

		/// <summary>The control the user sees, and clicks, at the button's place.</summary>
		private static Control Seen(Control button)
		{
			return button.Parent.GetChildAtPoint(button.Location + new System.Drawing.Size(5, 5), GetChildAtPointSkip.Invisible);
		}

		/// <summary>The texts of a grid row (the grid stand-in keeps its cells to itself).</summary>
		private static string[] RowTexts(C1FlexGrid grid, int row)
		{
			List<Row> rows = (List<Row>)typeof(RowCollection).GetProperty("List", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid.Rows, null);

			return ((object[])typeof(Row).GetField("m_Data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rows[row])).Select(Convert.ToString).ToArray();
		}

		[Fact]
		public void DiagnosisFollowsTheSensorAndListsItsEventsUntilCleared()
		{
			Control page = m_Gui.ShowPage("MenuDiagnosis");
			Assert.Equal("-/-", Text("lblMeasurementValue", page));

			page = Open("MenuDiagnosis");

			Assert.Equal("1200", Text("lblOperationHours", page));
			Assert.Equal("35", Text("lblTemperatureIndicator", page));
			Assert.NotEqual(0, m_Gui.Find<ctrlLED>("ctrlLEDTestMode", page).Value);
			Assert.Equal(0, m_Gui.Find<ctrlLED>("ctrlLEDEnergySave", page).Value);
			// The object is a quarter of the 480 mm grid high, above the threshold: stable, synchronised.
			Assert.Equal("120", Text("lblMeasurementValue", page));
			Assert.Equal(new[] { "0", "7", "8" }, new[] { "lblNibble3", "lblNibble2", "lblNibble1" }.Select(n => Text(n, page)));
			Assert.Equal(new[] { "1", "1" }, new[] { "lblBit2", "lblBit1" }.Select(n => Text(n, page)));
			Assert.True(OnTop(m_Gui.Find<ctrlMenuButton>("ctrlMenuButton", page), "picData1"));

			Sensor.TestMode = false;
			Sensor.EnergySave = true;
			Sensor.MenuKeyPressed = true;
			m_Gui.Pump(600);

			Assert.Equal(0, m_Gui.Find<ctrlLED>("ctrlLEDTestMode", page).Value);
			Assert.NotEqual(0, m_Gui.Find<ctrlLED>("ctrlLEDEnergySave", page).Value);
			Assert.True(OnTop(m_Gui.Find<ctrlMenuButton>("ctrlMenuButton", page), "picData2"));
			Assert.True(OnTop(m_Gui.Find<ctrlOKButton>("ctrlOKButton", page), "picData1"));

			C1FlexGrid grid = m_Gui.Find<C1FlexGrid>("gridData", page);
			Assert.Equal(2, grid.Rows.Count);
			Assert.Equal(new[] { "Application", IoLinkSensorStandIn.CEVENTTESTMODE, "Appeared", "Test mode" }, RowTexts(grid, 1).Skip(1).Take(4));

			Click("btClear", page);

			Assert.Equal(1, grid.Rows.Count);

			// A mode label table with an empty piece and a repeated key keeps its other entries.
			ctrlEvents events = (ctrlEvents)grid.Parent;
			int mode = (int)typeof(ctrlEvents).GetField("m_SDKModeVariableId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(events);
			((IXPLabelModuleObserverCallback)events).OnUpdate(mode, enumLabelModuleObserverType.CWM_LABELSTRING, "1=Single shot||3=Gone|3=Appeared");
			Assert.Equal("Appeared", ((Hashtable)typeof(ctrlEvents).GetField("m_ModeHash", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(events))["3"]);
		}

		[Fact]
		public void ServiceShowsTheDeviceLocatesAndRestoresFactorySettingsWhenTheUserAgrees()
		{
			Control page = Open("MenuService");

			Assert.Equal(new[] { "48", "Beams", "10", "480", "HW 1.00", "FW 1.0.2", "1.1", "Supported" }, new[] { "lblBeamCount", "lblBeamCountUnit", "lblBeamSpacing", "lblDetectionField", "lblHardwareVersion", "lblFirmwareVersion", "lblIOLinkProtocolVersion", "lblIOLinkSIOSupport" }.Select(n => Text(n, page)));

			Click("rdLocatorIndication1", page);
			Assert.Equal(new byte[] { 1 }, Sensor.Memory(127));

			m_Gui.Frame.Host.Answer = (message, buttons, deflt) => MSGBOXBTN.MB_NO;
			Click("btFactorySetting", page);
			Assert.Equal(new byte[] { 1 }, Sensor.Memory(127));

			m_Gui.Frame.Host.Answer = (message, buttons, deflt) => MSGBOXBTN.MB_YES;
			Click("btFactorySetting", page);
			Assert.Equal(new byte[] { 0 }, Sensor.Memory(127));
			Assert.True(m_Gui.Find<RadioButton>("rdLocatorIndication0", page).Checked);
		}

		[Fact]
		public void SensorConfigurationGoesToTheSensorOnDownload()
		{
			Control page = Open("MenuMeasurementConfiguration");

			Click("rdBeamMode1", page);
			Assert.Equal(1, m_Gui.Find<ctrlBeamMode>("ctrlBeamMode", page).Value);
			Click("rdDetectionReference1", page);
			Assert.Equal(1, m_Gui.Find<ctrlDetectionReference>("ctrlDetectionReference", page).Value);
			Assert.True(Enter("txtSmallObjectSuppression", page, "3"));
			Assert.Equal("%", Text("lblUnitSignalThreshold", page));
			Assert.False(Enter("txtSignalThreshold", page, "7x"));
			Assert.Equal("50", Text("txtSignalThreshold", page));
			Assert.True(Enter("txtSignalThreshold", page, "77"));
			m_Gui.Find<ComboBox>("cmbSignalHysteresis", page).SelectedIndex = 2;
			m_Gui.Find<ComboBox>("cmbStabilityControlThreshold", page).SelectedItem = "40 % (40)";
			m_Gui.Find<ComboBox>("cmbStabilityControlPolarity", page).SelectedIndex = 1;

			Click("btDownload");

			Assert.Equal(new byte[] { 1, 1, 3, 77, 2, 40 }, new ushort[] { 97, 98, 99, 80, 81, 85 }.Select(i => Sensor.Memory(i)[0]));
			Assert.Equal(1, Sensor.Memory(112)[1]);
			Assert.Empty(m_Gui.Frame.Host.Messages);
		}

		[Fact]
		public void MiscellaneousFunctionsGoToTheSensorOnDownload()
		{
			Control page = Open("MenuEventConfiguration");
			ctrlOutputType outputtype = m_Gui.Find<ctrlOutputType>("ctrlOutputType", page);

			Click("rdEventParameterChanged0", page);
			Click("rdEventTestMode0", page);
			Click("rdLocalControl1", page);
			Assert.True(OnTop(m_Gui.Find<ctrlLocalControl>("ctrlLocalControl", page), "picData2"));
			Click("rdOutputType2", page);
			Assert.True(OnTop(outputtype, "picData2"));
			Click("rdOutputType1", page);
			Assert.True(OnTop(outputtype, "picData1"));

			Click("btDownload");

			Assert.Equal(0x16, Sensor.Memory(116)[0]);
			Assert.Equal(new byte[] { 1 }, Sensor.Memory(113));
			Assert.Equal(1, Sensor.Memory(112)[10]);
		}

		[Fact]
		public void BlankingFieldsGoToTheSensorAndTeachInButtonsFollowTheTeachIn()
		{
			Control page = Open("MenuBlankingField");
			Button local = m_Gui.Find<Button>("btTeachInLocalTI", page);
			Button done = m_Gui.Find<Button>("btTeachInLocalTIActive", page);

			string[] boxes = { "txtBlankingField1Position1", "txtBlankingField1Position2", "txtBlankingField1Tolerance", "txtBlankingField2Position1", "txtBlankingField2Position2", "txtBlankingField2Tolerance" };
			string[] entries = { "100", "200", "5", "300", "400", "7" };
			Assert.True(boxes.Zip(entries, (box, entry) => Enter(box, page, entry)).All(written => written));
			m_Gui.Find<ComboBox>("cmbBlankingField1Mode", page).SelectedIndex = 1;
			m_Gui.Find<ComboBox>("cmbBlankingField2Mode", page).SelectedIndex = 2;
			Click("btDownload");

			Assert.Equal(new byte[] { 0, 100, 0, 200, 5 }, Sensor.Memory(73));
			Assert.Equal(new byte[] { 1, 44, 1, 144, 7 }, Sensor.Memory(74));
			Assert.Equal(new byte[] { 1, 2 }, Sensor.Memory(96).Skip(9).Take(2));

			Assert.True(Seen(local) == local && local.Enabled);
			Click("btTeachInLocalTI", page);
			m_Gui.Pump(600);
			Assert.True(Seen(local) == done && done.Enabled);
			Assert.False(m_Gui.Find<Button>("btTeachInObjectTI", page).Enabled);
			Assert.Equal("Waiting", Text("lblTeachInStatus", page));

			Click("btTeachInLocalTIActive", page);
			m_Gui.Pump(600);
			Assert.True(Seen(local) == local && local.Enabled);
			Assert.Equal("Successful", Text("lblTeachInStatus", page));

			Click("btTeachInObjectTI", page);
			Assert.False(m_Gui.Find<Button>("btTeachInObjectTI", page).Enabled);
			m_Gui.Pump(1800);
			Assert.True(m_Gui.Find<Button>("btTeachInObjectTI", page).Enabled);
			byte[] taught = Sensor.Memory(73);
			Assert.Equal((taught[0] << 8 | taught[1]).ToString(), Text("txtBlankingField1Position1", page));
			Assert.Equal((taught[2] << 8 | taught[3]).ToString(), Text("txtBlankingField1Position2", page));
		}
	}
}
