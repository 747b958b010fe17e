using System.Text;
using System.Windows.Forms;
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
				gui.Pump();

				Assert.Equal("SN10000480", gui.Find<TextBox>("txtSerialNumber", page).Text);
				Assert.Equal("1050373", gui.Find<TextBox>("txtDeviceID", page).Text);
				Assert.Equal("0x100705", gui.Find<TextBox>("txtDeviceIDHex", page).Text);
			}
		}
	}
}
