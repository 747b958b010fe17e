using System.IO;
using System.Linq;
using System.Xml;
using CWBaseDefinitions;
using FrameStandIn;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using SELBERO.DTM.Engineering;
using SELBERO.PF.LGM.Dtm;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>Each FDT call of DtmMain as the frame stand-in makes it.</summary>
	public class FdtInterfaceTests
	{
		private static XmlDocument Xml(string text)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(text);
			return doc;
		}

		private static string Fdt(XmlNode node, string name)
		{
			return ((XmlElement)node).GetAttribute(name, FdtXml.CFDTNAMESPACE);
		}

		[Fact]
		public void InformationListsEveryDeviceTypeWithItsIds()
		{
			TestFrame frame = new TestFrame();
			XmlDocument info = Xml(((IDtmInformation)frame.Host.Dtm).GetInformation(""));
			XmlElement[] types = info.GetElementsByTagName("DtmDeviceType").OfType<XmlElement>().ToArray();

			Assert.Equal("LGM", Fdt(info.GetElementsByTagName("DtmInfo")[0], "name"));
			Assert.Equal(new[] { "LGM 480", "LGM 960" }, types.Select(t => Fdt(t, "name")));
			Assert.Equal(new[] { "1", "1" }, types.Select(t => t.GetAttribute("manufacturerId")));
			Assert.Equal(new[] { "1050373", "1050374" }, types.Select(t => t.GetAttribute("deviceTypeId")));
			Assert.All(types, t => Assert.Equal("1.0.2", Fdt(t, "version")));
			Assert.All(types, t => Assert.EndsWith("LGM_Icon.png", t.GetAttribute("icon")));
			Assert.Equal("IO-LINK", Fdt(types[0].GetElementsByTagName("BusCategory")[0], "name"));
			Assert.Equal(2, types[1].GetElementsByTagName("Language").Count);
		}

		[Theory]
		[InlineData("LGM 480", "1050373")]
		[InlineData("LGM 960", "1050374")]
		[InlineData("LGM 999", null)]
		public void IdentificationOfTheNamedDeviceType(string name, string devicetypeid)
		{
			TestFrame frame = new TestFrame();
			string request = "<FDT xmlns=\"x-schema:FDTIOLinkDeviceTypeIdentSchema.xml\" xmlns:fdt=\"" + FdtXml.CFDTNAMESPACE + "\"><fdt:DtmDeviceType><fdt:VersionInformation name=\"" + name + "\"/></fdt:DtmDeviceType></FDT>";
			XmlDocument answer = Xml(((IDtmInformation2)frame.Host.Dtm).GetDeviceIdentificationInformation(request, "IO-Link"));
			XmlNodeList ids = answer.GetElementsByTagName("IdTypeID");

			Assert.Equal(devicetypeid == null ? 0 : 1, ids.Count);
			if (devicetypeid != null)
			{
				Assert.Equal(devicetypeid, Fdt(ids[0], "deviceTypeId"));
				Assert.Equal("1", Fdt(answer.GetElementsByTagName("IdManufacturer")[0], "manufacturerId"));
			}
		}

		[Fact]
		public void FunctionsAreConfigurationAndAbout()
		{
			TestFrame frame = new TestFrame("LGM 960");

			var functions = frame.Host.GetFunctions();

			Assert.Equal(new[] { 100, 300 }, functions.Select(f => f.Item1));
			Assert.Equal(new[] { "PFLGMDtm.ConfigurationControl", "PFLGMDtm.AboutControl" }, functions.Select(f => f.Item3));
			Assert.Equal("About", functions[1].Item2);
		}

		[Fact]
		public void ParametersGivenBackChangedAndSetChangeTheValues()
		{
			TestFrame frame = new TestFrame("LGM 960");
			frame.Var("VarTag").Value = "Line 1";
			frame.Var("VarUserCode2").Value = 12;
			IDtmParameter parameter = (IDtmParameter)frame.Host.Dtm;
			XmlDocument doc = Xml(parameter.GetParameters(""));
			XmlElement type = (XmlElement)doc.GetElementsByTagName("DtmDeviceType")[0];

			Assert.Equal("LGM 960", Fdt(type, "name"));
			Assert.Equal("Dordevel+Quadalio", Fdt(type, "vendor"));
			Assert.Equal("1.0.2.5", Fdt(type, "version"));
			Assert.Equal("1050374", type.GetAttribute("deviceTypeId"));
			XmlElement device = (XmlElement)doc.GetElementsByTagName("DtmDevice")[0];
			Assert.Equal("Line 1", Fdt(device, "tag"));
			XmlElement usercode = doc.GetElementsByTagName("DtmVariable").OfType<XmlElement>().Single(v => Fdt(v, "name") == "VarUserCode2");
			Assert.Equal("12", usercode.GetAttribute("value"));

			FdtXml.SetFdt(device, "tag", "Line 2");
			usercode.SetAttribute("value", "34");
			Assert.True(parameter.SetParameters("", doc.OuterXml));

			Assert.Equal("Line 2", frame.Var("VarTag").String);
			Assert.Equal(34, frame.Var("VarUserCode2").Int);
		}

		[Fact]
		public void DocumentationPrintsTheMenusWithValuesAndUnits()
		{
			TestFrame frame = new TestFrame();
			frame.Var("VarBlankingField1Position1").Value = 120;

			XmlDocument doc = Xml(frame.Host.GetDocumentation(100));

			Assert.Equal("Parameter", Fdt(doc.GetElementsByTagName("Menu")[0], "name"));
			XmlElement field = doc.GetElementsByTagName("Menu").OfType<XmlElement>().Single(m => Fdt(m, "name") == "Blanking field 1");
			XmlElement position = field.ChildNodes.OfType<XmlElement>().First(v => Fdt(v, "name") == "Position 1");
			Assert.Equal("120", position.GetAttribute("value"));
			Assert.Equal("mm", position.GetAttribute("unit"));
			Assert.Equal("", frame.Host.GetDocumentation(300));
		}

		[Fact]
		public void InvokeExportsTheDeviceDataAndReportsTheEnd()
		{
			TestFrame frame = new TestFrame("LGM 960");
			ExportImportDeviceData.ExportFolder = Path.Combine(Path.GetTempPath(), "lgm-export-test");
			string file = Path.Combine(ExportImportDeviceData.ExportFolder, "LGM 960.xml");
			File.Delete(file);

			Assert.True(frame.Host.Dtm.InvokeFunctionRequest("export-1", DtmHost.FunctionCall(200)));
			Assert.False(frame.Host.Dtm.InvokeFunctionRequest("help-1", DtmHost.FunctionCall(190)));
			Assert.False(frame.Host.Dtm.InvokeFunctionRequest("other-1", DtmHost.FunctionCall(555)));

			Assert.Equal(new[] { "Function export-1 finished: succeeded", "Function help-1 finished: failed" }, frame.Host.Messages);
			XmlDocument export = new XmlDocument();
			export.Load(file);
			Assert.Equal("1050374", ((XmlElement)export.GetElementsByTagName("DtmDeviceType")[0]).GetAttribute("deviceTypeId"));
			Assert.Contains(export.GetElementsByTagName("DtmVariable").OfType<XmlElement>(), v => v.GetAttribute("label") == "User code 1");
		}

		[Fact]
		public void SavedDataLoadIntoANewDtm()
		{
			TestFrame frame = new TestFrame("LGM 960");
			string file = Path.Combine(Path.GetTempPath(), "lgm-test.fdtproject");
			frame.Write("VarSignalThreshold", 45);
			frame.Write("VarTag", "Station 3");
			frame.Var("VarStabilityControlReference").Value = 0;
			frame.Host.SaveProject(file);

			DtmHost loaded = DtmHost.LoadProject(file);
			SELBERO.DTM.BusinessObject.BaseBo bo = (SELBERO.DTM.BusinessObject.BaseBo)((CWGenericBase.CWBaseDTM)loaded.Dtm).BOModule;

			Assert.Equal("LGM 960", loaded.DeviceType);
			Assert.Equal(45, bo.GetObject("VarSignalThreshold").Int);
			Assert.Equal("Station 3", bo.GetObject("VarTag").String);
			Assert.Equal(1, bo.GetObject("VarStabilityControlReference").Int);
			Assert.Equal("960", bo.GetObject("VarDeviceLength").String);
		}

		private class UnlicensedDtm : DtmMain
		{
			protected override bool CheckLicense(string DtmDeviceName) { return false; }
		}

		[Fact]
		public void TheDtmStartsOnlyBehindTheLicenceCheck()
		{
			Assert.False(new UnlicensedDtm().InitNew("LGM 480"));
			Assert.True(new TestFrame().Host.Dtm.ReleaseDtm());
		}

		[Fact]
		public void ReleaseUnsubscribesTheEventHistoryFirst()
		{
			TestFrame frame = new TestFrame();
			frame.Dtm.CommModule.ConnectRequest();
			Assert.True(frame.Master.Subscribed);

			Assert.True(frame.Host.Dtm.PrepareToReleaseCommunication());

			Assert.False(frame.Master.Subscribed);
			Assert.False(frame.Dtm.CommModule.Connected);
		}

		[Fact]
		public void RegistrationWritesAndRemovesTheClassKeys()
		{
			string key = @"Software\Classes\CLSID\{" + "373D6FA0-2DF4-481E-AE3A-433FA48C1D47" + "}";

			DtmMain.RegisterClass(@"HKEY_CLASSES_ROOT\CLSID\{373D6FA0-2DF4-481E-AE3A-433FA48C1D47}");
			Assert.NotNull(Registry.CurrentUser.OpenSubKey(key + @"\FDT"));

			typeof(DtmMain).GetMethod("UnregisterClass", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { "" });
			Assert.Null(Registry.CurrentUser.OpenSubKey(key));
		}
	}
}
