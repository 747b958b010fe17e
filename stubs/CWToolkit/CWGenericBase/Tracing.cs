// Stand-in for the DTM toolkit's tracer (CWGenericBase): writes to System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace CWGenericBase
{
	public enum TRACE_MODULE
	{
		MODULE_SPCL_02		= 0,
		TRACE_FDT			= 1,
		LVL_CONFIGGATEWAY	= 2
	}

	public class CWTracer
	{
		private readonly string m_Name;

		public CWTracer(string name)
		{
			m_Name = name;
		}

		public void TraceIn()
		{
		}

		public void TraceOut()
		{
		}

		public void Exception(TRACE_MODULE module, Exception exp)
		{
			Trace.WriteLine(m_Name + " [" + module + "] " + exp);
		}
	}
}
