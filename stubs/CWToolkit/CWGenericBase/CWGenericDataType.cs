// Stand-in for the DTM toolkit's data object (CWGenericBase.CWGenericDataType): one variable's
// value, unit, status, GUI handling and validity, with delegates for value and status changes.
using System;
using System.Globalization;
using CWBaseDefinitions;

namespace CWGenericBase
{
	public delegate void ObjectChanged(CWGenericDataType changed);
	public delegate void StatusChanged(OBJECT_STATUS status);

	public class CWGenericDataType
	{
		private object m_Value;
		private OBJECT_STATUS m_Status = OBJECT_STATUS.UNKNOWN;
		private HANDLING m_Handling = HANDLING.NORMAL;
		private bool m_Validity = true;
		private ObjectChanged m_Changed;
		private StatusChanged m_StatusChanged;

		public CWGenericDataType(int id, string name, object value, string unit)
		{
			Id = id;
			Name = name;
			m_Value = value;
			Unit = unit;
		}

		public int Id { get; private set; }

		public string Name { get; private set; }

		public string Unit { get; set; }

		public object Value
		{
			get { return m_Value; }
			set
			{
				if (Equals(m_Value, value) == false)
				{
					m_Value = value;
					if (m_Changed != null)
					{
						m_Changed(this);
					}
				}
			}
		}

		/// <summary>The value as a number; text that is no number gives 0.</summary>
		public int Int
		{
			get
			{
				int result = 0;

				if (m_Value is string)
				{
					int.TryParse((string)m_Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
				}
				else if (m_Value is IConvertible)
				{
					result = Convert.ToInt32(m_Value, CultureInfo.InvariantCulture);
				}
				return result;
			}
		}

		public string String
		{
			get { return Convert.ToString(m_Value, CultureInfo.InvariantCulture) ?? ""; }
		}

		public OBJECT_STATUS Status
		{
			get { return m_Status; }
			set
			{
				m_Status = value;
				if (m_StatusChanged != null)
				{
					m_StatusChanged(value);
				}
			}
		}

		/// <summary>How the GUI treats the variable; a change is told like a value change.</summary>
		public HANDLING Handling
		{
			get { return m_Handling; }
			set
			{
				if (m_Handling != value)
				{
					m_Handling = value;
					if (m_Changed != null)
					{
						m_Changed(this);
					}
				}
			}
		}

		public bool Validity
		{
			get { return m_Validity; }
			set
			{
				if (m_Validity != value)
				{
					m_Validity = value;
					if (m_Changed != null)
					{
						m_Changed(this);
					}
				}
			}
		}

		public void AddDelegate(ObjectChanged changed)
		{
			m_Changed += changed;
		}

		public void RemoveDelegate(ObjectChanged changed)
		{
			m_Changed -= changed;
		}

		public void AddStatusDelegate(StatusChanged changed)
		{
			m_StatusChanged += changed;
		}
	}
}
