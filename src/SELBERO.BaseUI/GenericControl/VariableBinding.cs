using System;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWBaseDefinitions;
using CWGenericBase;
using CWGenericSDKModule;
using SDKTYPELIBLib;
using SELBERO.BaseUI;

namespace SELBERO.BaseUI.GenericControl
{
	/// <summary>Gives each observer of a GUI its own id, by which its callbacks are told apart.</summary>
	[ComVisible(false)]
	public static class SDKComponentObserverDesc
	{
		private static int m_LastId = 0;

		public static int GetNextId()
		{
			return System.Threading.Interlocked.Increment(ref m_LastId);
		}
	}

	/// <summary>A control of the framework that shows one variable; it is bound by its container.</summary>
	public interface IBoundControl
	{
		void Bind(IXPComponentManager componentmanager);
	}

	/// <summary>
	/// Joins one control to one variable: it tells the control the variable's value on the UI
	/// thread, and carries the control's writes and label look-ups to the component manager.
	/// </summary>
	[ComVisible(false)]
	public sealed class VariableBinding : IXPObserverCallback
	{
		private readonly Control m_Control;
		private readonly Action m_Show;
		private IXPComponentManager m_Manager;
		private string m_Key;

		/// <param name="show">shows the variable's state on the control; runs on the UI thread</param>
		public VariableBinding(Control control, Action show)
		{
			m_Control = control;
			m_Show = show;
		}

		public IXPComponentManager Manager
		{
			get { return m_Manager; }
		}

		public string VariableName { get; private set; }

		/// <summary>The bound variable; null before binding or when the DTM has none of that name.</summary>
		public CWGenericDataType Variable
		{
			get { return m_Manager == null ? null : m_Manager.GetVariable(VariableName); }
		}

		/// <summary>Binds the control to the variable; an empty name binds nothing.</summary>
		public void Bind(IXPComponentManager manager, string variablename)
		{
			if (m_Manager != null && m_Key != null)
			{
				m_Manager.RemoveComponent(m_Key);
			}
			m_Manager = manager;
			VariableName = variablename;
			m_Key = null;
			if (manager != null && string.IsNullOrEmpty(variablename) == false)
			{
				int id = SDKComponentObserverDesc.GetNextId();

				m_Key = m_Control.Name + "." + id.ToString(CultureInfo.InvariantCulture);
				if (manager.AddComponent(m_Key, new CWSingleObserver(enumSDKAccessType.SDKAccessRead, variablename, this, id, enumSDKStdAttributeObserver.SDKStdAttributeObserverOnChange)) == false)
				{
					// A name that is no variable, e.g. a label's, is shown once.
					Show();
				}
			}
			else if (manager != null)
			{
				Show();
			}
		}

		void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
		{
			Show();
		}

		/// <summary>Shows the variable on the control, on the control's thread.</summary>
		public void Show()
		{
			if (m_Control.IsDisposed)
			{
				return;
			}
			if (m_Control.InvokeRequired)
			{
				m_Control.BeginInvoke(m_Show);
			}
			else
			{
				m_Show();
			}
		}

		public bool Write(object value)
		{
			return m_Manager != null && m_Manager.WriteValue(VariableName, value);
		}

		/// <summary>The caption of a label; the name itself when the labels have none.</summary>
		public string Caption(string name)
		{
			string text = (m_Manager == null || string.IsNullOrEmpty(name)) ? null : m_Manager.GetLabel(name, enumLabelModuleObserverType.CWM_LABELTEXT);

			return text ?? name;
		}

		/// <summary>The value texts of the variable, code to text, in their order.</summary>
		public IList ValueTexts()
		{
			ArrayList list = new ArrayList();
			string values = m_Manager == null ? null : m_Manager.GetLabel(VariableName, enumLabelModuleObserverType.CWM_LABELSTRING);

			if (values != null)
			{
				foreach (string entry in values.Split('|'))
				{
					int split = entry.IndexOf('=');
					if (split > 0)
					{
						list.Add(new DictionaryEntry(int.Parse(entry.Substring(0, split), CultureInfo.InvariantCulture), entry.Substring(split + 1)));
					}
				}
			}
			return list;
		}

		/// <summary>The value text of a code; null when there is none.</summary>
		public string ValueText(int code)
		{
			foreach (DictionaryEntry entry in ValueTexts())
			{
				if ((int)entry.Key == code)
				{
					return (string)entry.Value;
				}
			}
			return null;
		}

		/// <summary>A "#key#" text is a placeholder for the caption of key.</summary>
		public string Resolve(string text)
		{
			if (text != null && text.Length > 2 && text.StartsWith("#") && text.EndsWith("#") && m_Manager != null)
			{
				string caption = m_Manager.GetLabel(text.Trim('#'), enumLabelModuleObserverType.CWM_LABELTEXT);
				return caption ?? text;
			}
			return text;
		}

		/// <summary>Whether the user may use the control: the variable is valid and its handling is not off.</summary>
		public bool Usable
		{
			get
			{
				CWGenericDataType variable = Variable;

				return variable == null || (variable.Validity && variable.Handling != HANDLING.FORCE_OFF);
			}
		}

		/// <summary>Binds every control below the parent that binds itself.</summary>
		public static void BindChildren(Control parent, IXPComponentManager manager, IBaseDisplayManager display)
		{
			foreach (Control child in parent.Controls)
			{
				IBaseVariableManager bound = child as IBaseVariableManager;

				if (bound != null)
				{
					bound.InitializeControl(manager, display);
				}
				else if (child is IBoundControl)
				{
					((IBoundControl)child).Bind(manager);
				}
				else
				{
					BindChildren(child, manager, display);
				}
			}
		}

		/// <summary>Tells every control below the parent that binds itself the connection state.</summary>
		public static void TellChildren(Control parent, enumSDKConnectionState state)
		{
			foreach (Control child in parent.Controls)
			{
				IBaseVariableManager bound = child as IBaseVariableManager;

				if (bound != null)
				{
					bound.OnConnectionStatusChange(state);
				}
				else
				{
					TellChildren(child, state);
				}
			}
		}
	}
}
