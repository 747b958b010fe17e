// Stand-in for the SDK COM type library (SDKTYPELIBLib): the enums the GUI and the component
// manager share.
namespace SDKTYPELIBLib
{
	/// <summary>Whether the DTM is connected to its device.</summary>
	public enum enumSDKConnectionState
	{
		esDisconnected		= 0,
		esConnected			= 1
	}

	/// <summary>What a GUI element may do with its variable.</summary>
	public enum enumSDKAccessType
	{
		None				= 0,
		SDKAccessRead		= 1,
		enumSDKReadWrite	= 2,
		SDKwriteonly		= 3
	}

	/// <summary>The attribute of a variable an observer is told of.</summary>
	public enum enumSDKStdAttributeObserver
	{
		/// <summary>The value changed (also told when the variable's handling or validity changes).</summary>
		SDKStdAttributeObserverOnChange = 0
	}
}
