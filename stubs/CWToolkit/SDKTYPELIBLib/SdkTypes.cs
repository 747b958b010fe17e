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
}
