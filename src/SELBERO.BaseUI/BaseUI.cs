using System;
using System.Runtime.InteropServices;
using CWGenericSDKModule;
using SDKTYPELIBLib;

namespace SELBERO.BaseUI
{
	/// <summary>A page or control tells its container that something on it changed.</summary>
	public delegate void DelegateOnChanged(object sender, EventArgs e);

	/// <summary>When a control writes what the user entered to its variable.</summary>
	public enum enumWriteValueMode
	{
		/// <summary>As the container's DefaultWriteValueMode says.</summary>
		USESETTINGSOFCONTROLLINGCOMPONENT	= 0,
		/// <summary>On each change.</summary>
		Always								= 1,
		/// <summary>When the user has finished the entry (leaves the field or presses Enter).</summary>
		Manually							= 2
	}

	/// <summary>How a control follows its variable's handling.</summary>
	public enum enumHandling
	{
		HM_NORMAL				= 0
	}

	/// <summary>Where a control's text comes from.</summary>
	public enum enumSDKLabelUsage
	{
		/// <summary>The control keeps its own text ("#key#" placeholders are still resolved).</summary>
		LABEL_USAGE_NONE		= 0,
		/// <summary>The control shows the caption of its variable.</summary>
		OnlyCaptionDisplayed	= 1
	}

	/// <summary>The container of a GUI's pages.</summary>
	public interface IBaseDisplayManager
	{
	}

	/// <summary>A control or page that binds itself to the DTM's variables through the component manager.</summary>
	public interface IBaseVariableManager
	{
		void InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager);
		void OnConnectionStatusChange(enumSDKConnectionState iStatus);
		void Lock();
		void Unlock();
	}

	/// <summary>A control that shows and writes one variable.</summary>
	public interface IBaseVariable
	{
		enumWriteValueMode WriteValueMode { get; set; }
		bool ShowToBeWrittenState { get; set; }
		event DelegateOnChanged OnChanged;
		bool UseHandling { get; set; }
		enumHandling Handling { get; set; }
		bool ValidateVariable();
		string VariableName { get; set; }
		enumSDKAccessType AccessType { get; set; }
		bool ShowStatus { get; set; }
		enumSDKLabelUsage LabelUsage { get; set; }
		bool AutoWrite { get; set; }
		bool WriteValue();
		bool UseValidity { get; set; }
		bool DiscardUnsavedChanges();
		bool GetValue(ref object value);
		bool SetValue(object value);
		string Scope { get; set; }
	}
}
