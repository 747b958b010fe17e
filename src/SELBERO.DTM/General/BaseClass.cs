using System;
using System.Runtime.InteropServices;
using CWGenericBase;

namespace SELBERO.DTM.General
{
	/// <summary>Base of the DTM's helper classes: a tracer and the dispose pattern.</summary>
	[ComVisible(false)]
	public class BaseClass : IDisposable
	{
		private readonly CWTracer m_Tracer;

		public BaseClass(CWTracer tracer)
		{
			m_Tracer = tracer;
		}

		public CWTracer Tracer
		{
			get { return m_Tracer; }
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual bool Dispose(bool disposing)
		{
			return true;
		}
	}
}
