// Stand-in for the SDK's component manager (XPComponent.CustomSDK1Manager.XPCustomManager): the
// component a DTM adds as "SDKManager". It resolves a variable name to the business object's
// variable, tells observers its value when they register and on each change, takes the GUI's
// writes to the business object, and serves label texts.
using System;
using System.Collections.Generic;
using CWBaseDefinitions;
using CWGenericBase;
using CWGenericSDKModule;
using SDKTYPELIBLib;

namespace XPComponent.CustomSDK1Manager
{
	/// <summary>What the manager knows of the device description: the DTM's data path.</summary>
	public class XPDDInformation
	{
		public string DataPath { get; internal set; }
	}

	public class XPCustomManager : IXPComponentManager
	{
		private readonly Dictionary<string, Action> m_Detach = new Dictionary<string, Action>();
		private CWBaseDTM m_Dtm;

		public XPCustomManager()
		{
			DDInformation = new XPDDInformation();
		}

		public XPDDInformation DDInformation { get; private set; }

		/// <summary>Joins the manager to the DTM whose variables it serves.</summary>
		public void Connect(CWBaseDTM dtm)
		{
			m_Dtm = dtm;
			DDInformation.DataPath = dtm.DtmDataPath;
		}

		public bool AddComponent(string key, object component)
		{
			CWSingleObserver observer = component as CWSingleObserver;
			CWLabelModuleObserver labels = component as CWLabelModuleObserver;

			RemoveComponent(key);
			if (observer != null)
			{
				CWGenericDataType variable = GetVariable(observer.VariableName);
				if (variable == null)
				{
					return false;
				}
				ObjectChanged changed = delegate(CWGenericDataType obj)
				{
					foreach (enumSDKStdAttributeObserver attribute in observer.Attributes)
					{
						observer.Callback.OnUpdate(observer.Id, attribute, obj.Value);
					}
				};
				variable.AddDelegate(changed);
				lock (m_Detach)
				{
					m_Detach[key] = delegate { variable.RemoveDelegate(changed); };
				}
				changed(variable);
				return true;
			}
			if (labels != null)
			{
				foreach (enumLabelModuleObserverType kind in labels.Kinds)
				{
					labels.Callback.OnUpdate(labels.Id, kind, GetLabel(labels.LabelName, kind) ?? "");
				}
				return true;
			}
			return false;
		}

		public bool RemoveComponent(string key)
		{
			Action detach;

			lock (m_Detach)
			{
				if (m_Detach.TryGetValue(key, out detach) == false)
				{
					return false;
				}
				m_Detach.Remove(key);
			}
			detach();
			return true;
		}

		public CWGenericDataType GetVariable(string name)
		{
			return (m_Dtm == null || string.IsNullOrEmpty(name)) ? null : m_Dtm.BOModule.GetObject(name);
		}

		public bool WriteValue(string name, object value)
		{
			CWGenericDataType variable = GetVariable(name);

			return variable != null && m_Dtm.BOModule.WriteGUIValue(DATASET.DATASET_FDT, variable.Id, value);
		}

		public string GetLabel(string name, enumLabelModuleObserverType kind)
		{
			return m_Dtm == null ? null : m_Dtm.BOModule.GetLabel(name, kind == enumLabelModuleObserverType.CWM_LABELSTRING);
		}
	}
}
