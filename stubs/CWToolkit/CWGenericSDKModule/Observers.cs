// Stand-in for the SDK module library (CWGenericSDKModule): the observers a GUI registers with the
// component manager, their callbacks, and the component manager's interface.
using CWGenericBase;
using SDKTYPELIBLib;

namespace CWGenericSDKModule
{
	public enum enumLabelModuleObserverType
	{
		/// <summary>The caption of a label.</summary>
		CWM_LABELTEXT		= 0,
		/// <summary>The value texts of a label, "code=text|...".</summary>
		CWM_LABELSTRING		= 1
	}

	public interface IXPObserverCallback
	{
		void OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);
	}

	public interface IXPLabelModuleObserverCallback
	{
		void OnUpdate(int iVariable, enumLabelModuleObserverType enObserver, object newValue);
	}

	/// <summary>Watches one variable: its callback is told of the attributes asked for, with the id given.</summary>
	public class CWSingleObserver
	{
		public CWSingleObserver(enumSDKAccessType access, string variableName, IXPObserverCallback callback, int id, params enumSDKStdAttributeObserver[] attributes)
		{
			AccessType = access;
			VariableName = variableName;
			Callback = callback;
			Id = id;
			Attributes = attributes;
		}

		public enumSDKAccessType AccessType { get; private set; }
		public string VariableName { get; private set; }
		public IXPObserverCallback Callback { get; private set; }
		public int Id { get; private set; }
		public enumSDKStdAttributeObserver[] Attributes { get; private set; }
	}

	/// <summary>Asks for the texts of one label of the label module.</summary>
	public class CWLabelModuleObserver
	{
		public CWLabelModuleObserver(enumSDKAccessType access, string scope, string labelName, IXPLabelModuleObserverCallback callback, int id, params enumLabelModuleObserverType[] kinds)
		{
			AccessType = access;
			Scope = scope;
			LabelName = labelName;
			Callback = callback;
			Id = id;
			Kinds = kinds;
		}

		public enumSDKAccessType AccessType { get; private set; }
		public string Scope { get; private set; }
		public string LabelName { get; private set; }
		public IXPLabelModuleObserverCallback Callback { get; private set; }
		public int Id { get; private set; }
		public enumLabelModuleObserverType[] Kinds { get; private set; }
	}

	/// <summary>The component manager a DTM's GUI reaches the DTM's variables and texts through.</summary>
	public interface IXPComponentManager
	{
		/// <summary>Registers an observer under a key; it is told the current state at once.</summary>
		bool AddComponent(string key, object component);

		bool RemoveComponent(string key);

		/// <summary>The variable of that name; null when the DTM has none.</summary>
		CWGenericDataType GetVariable(string name);

		/// <summary>A value the user entered; false when the DTM refused it.</summary>
		bool WriteValue(string name, object value);

		/// <summary>The caption or the value texts of a label; null when there is none.</summary>
		string GetLabel(string name, enumLabelModuleObserverType kind);
	}
}
