using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using CWBaseDefinitions;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.Engineering
{
	/// <summary>
	/// Exports the device's data, as the DTM exports its parameters, to a file of the export
	/// folder named after the device type.
	/// </summary>
	[ComVisible(false)]
	public class ExportImportDeviceData
	{
		private readonly CWTracer m_Tracer;
		private readonly BaseBo m_Bo;

		public ExportImportDeviceData(CWTracer tracer, BaseBo bo)
		{
			m_Tracer = tracer;
			m_Bo = bo;
		}

		/// <summary>The folder exports go to; the user's documents unless set otherwise.</summary>
		public static string ExportFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

		public bool ExportToFile()
		{
			try
			{
				XmlDocument doc = FdtXml.NewDocument("x-schema:DTMParameterSchema.xml");
				XmlElement devicetype = FdtXml.Add(doc.DocumentElement, "DtmDeviceType");

				FdtXml.SetFdt(devicetype, "name", m_Bo.DTMModule.DtmDeviceName);
				if (m_Bo.ExportVariables(doc, FdtXml.Add(doc.DocumentElement, "DtmVariables"), m_Bo.DTMModule.Configuration.ExportMode) == false)
				{
					return false;
				}
				Directory.CreateDirectory(ExportFolder);
				doc.Save(Path.Combine(ExportFolder, m_Bo.DTMModule.DtmDeviceName + ".xml"));
				return true;
			}
			catch (Exception exp)
			{
				m_Tracer.Exception(TRACE_MODULE.TRACE_FDT, exp);
				return false;
			}
		}
	}
}
