using System;
using System.IO;
using System.Runtime.InteropServices;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;

namespace SELBERO.DTM.Engineering
{
	/// <summary>
	/// Exports the device's data, the DTM's parameter document, to a file of the export folder
	/// named after the device type.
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
				Directory.CreateDirectory(ExportFolder);
				File.WriteAllText(Path.Combine(ExportFolder, m_Bo.DTMModule.DtmDeviceName + ".xml"), m_Bo.DTMModule.GetParameters(""));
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
