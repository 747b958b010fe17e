// Part of the FDT frame stand-in: the frame's side of one DTM. It finds the DTM class by its
// ProgId (there is no COM registry here), starts it for a device type, hands it the
// communication channel and receives what the DTM reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace FrameStandIn
{
	public class DtmHost : IFdtContainer
	{
		private const string CSYSTEMTAG = "FrameStandIn";
		private readonly string m_ProgId;

		/// <summary>Creates the DTM of that ProgId and tells it its environment.</summary>
		public DtmHost(string progId)
		{
			m_ProgId = progId;
			Dtm = (IDtm)Activator.CreateInstance(FindClass(progId));
			Dtm.Environment(CSYSTEMTAG, this);
			Messages = new List<string>();
			Answer = null;
		}

		public IDtm Dtm { get; private set; }

		public string DeviceType { get; private set; }

		/// <summary>What the DTM reported: error messages and finished functions, in order.</summary>
		public List<string> Messages { get; private set; }

		/// <summary>Answers the DTM's questions; without it the default button is the answer.</summary>
		public Func<string, MSGBOXBTNGROUP, MSGBOXBTN, MSGBOXBTN> Answer { get; set; }

		public event Action<string> Reported;

		/// <summary>The class of an assembly beside the frame whose ProgId attribute is the one asked for.</summary>
		public static Type FindClass(string progId)
		{
			string folder = Path.GetDirectoryName(typeof(DtmHost).Assembly.Location);

			foreach (string file in Directory.GetFiles(folder, "*.dll"))
			{
				Type[] types;

				try
				{
					types = Assembly.LoadFrom(file).GetTypes();
				}
				catch (ReflectionTypeLoadException exp)
				{
					types = exp.Types.Where(t => t != null).ToArray();
				}
				catch (Exception)
				{
					continue;
				}
				foreach (Type type in types)
				{
					ProgIdAttribute attr = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));

					if (attr != null && attr.Value == progId)
					{
						return type;
					}
				}
			}
			throw new TypeLoadException("No class in " + folder + " has the ProgId " + progId);
		}

		/// <summary>The device type names the DTM's information lists.</summary>
		public string[] GetDeviceTypes()
		{
			XmlDocument doc = new XmlDocument();

			doc.LoadXml(((IDtmInformation)Dtm).GetInformation(""));
			return doc.GetElementsByTagName("DtmDeviceType").OfType<XmlElement>().Select(e => e.GetAttribute("name", FdtXml.CFDTNAMESPACE)).ToArray();
		}

		/// <summary>The IO-Link vendor and device id the DTM's information gives a device type.</summary>
		public void GetDeviceIds(string deviceType, out int vendorId, out int deviceId)
		{
			XmlDocument doc = new XmlDocument();

			doc.LoadXml(((IDtmInformation)Dtm).GetInformation(""));
			XmlElement type = doc.GetElementsByTagName("DtmDeviceType").OfType<XmlElement>().First(e => e.GetAttribute("name", FdtXml.CFDTNAMESPACE) == deviceType);
			vendorId = int.Parse(type.GetAttribute("manufacturerId"));
			deviceId = int.Parse(type.GetAttribute("deviceTypeId"));
		}

		/// <summary>Starts the DTM for the device type, or the first one it offers.</summary>
		public bool Start(string deviceType)
		{
			DeviceType = deviceType ?? GetDeviceTypes().First();
			return Dtm.InitNew(DeviceType);
		}

		/// <summary>The DTM's functions: id, name and GUI ProgId.</summary>
		public List<Tuple<int, string, string>> GetFunctions()
		{
			XmlDocument doc = new XmlDocument();
			List<Tuple<int, string, string>> functions = new List<Tuple<int, string, string>>();

			doc.LoadXml(Dtm.GetFunctions(""));
			foreach (XmlElement function in doc.SelectNodes("//*[@*[local-name()='functionId']]"))
			{
				functions.Add(Tuple.Create(int.Parse(function.GetAttribute("functionId", FdtXml.CFDTNAMESPACE)), function.GetAttribute("name", FdtXml.CFDTNAMESPACE), function.GetAttribute("progId", FdtXml.CFDTNAMESPACE)));
			}
			return functions;
		}

		/// <summary>Creates the GUI of a function by its ProgId and hands it the DTM.</summary>
		public System.Windows.Forms.Control OpenGui(int functionId, string guiProgId)
		{
			System.Windows.Forms.Control gui = (System.Windows.Forms.Control)Activator.CreateInstance(FindClass(guiProgId));

			((IDtmActiveXControl)gui).Init(Dtm, functionId, Guid.NewGuid().ToString());
			return gui;
		}

		/// <summary>A function call document for a function id.</summary>
		public static string FunctionCall(int functionId)
		{
			return "<FDT xmlns=\"x-schema:DTMFunctionCallSchema.xml\" xmlns:fdt=\"" + FdtXml.CFDTNAMESPACE + "\"><FunctionCall fdt:functionId=\"" + functionId + "\"/></FDT>";
		}

		public string GetDocumentation(int functionId)
		{
			return ((IDtmDocumentation)Dtm).GetDocumentation(FunctionCall(functionId));
		}

		/// <summary>Saves the DTM's data in a project file.</summary>
		public void SaveProject(string filename)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement project = doc.CreateElement("Project");
			XmlElement dtm = doc.CreateElement("Dtm");

			doc.AppendChild(project);
			project.AppendChild(dtm);
			dtm.SetAttribute("progId", m_ProgId);
			dtm.SetAttribute("deviceType", DeviceType);
			dtm.InnerText = ((IPersistXML)Dtm).SaveToXML();
			doc.Save(filename);
		}

		/// <summary>Creates the DTM a project file names and loads its data into it.</summary>
		public static DtmHost LoadProject(string filename)
		{
			XmlDocument doc = new XmlDocument();

			doc.Load(filename);
			XmlElement dtm = (XmlElement)doc.DocumentElement.FirstChild;
			DtmHost host = new DtmHost(dtm.GetAttribute("progId"));
			host.DeviceType = ((IPersistXML)host.Dtm).LoadFromXML(dtm.InnerText) ? dtm.GetAttribute("deviceType") : null;
			return host;
		}

		/// <summary>Ends the DTM: the channel is taken back and the DTM released.</summary>
		public void Close()
		{
			Dtm.PrepareToReleaseCommunication();
			Dtm.ReleaseCommunication();
			Dtm.ReleaseDtm();
		}

		#region [ IFdtContainer ]

		public void OnErrorMessage(string systemTag, string message)
		{
			Report(message);
		}

		public void OnInvokedFunctionFinished(string invokeId, bool success)
		{
			Report("Function " + invokeId + " finished: " + (success ? "succeeded" : "failed"));
		}

		public MSGBOXBTN UserDialog(string message, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton)
		{
			return Answer == null ? defaultButton : Answer(message, buttons, defaultButton);
		}

		private void Report(string message)
		{
			lock (Messages)
			{
				Messages.Add(message);
			}
			if (Reported != null)
			{
				Reported(message);
			}
		}

		#endregion
	}
}
