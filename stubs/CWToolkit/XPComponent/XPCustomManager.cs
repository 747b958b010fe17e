// Stand-in for the SDK's component manager (XPComponent.CustomSDK1Manager.XPCustomManager): the
// component a DTM adds as "SDKManager" for its GUIs.
namespace XPComponent.CustomSDK1Manager
{
	public class XPCustomManager
	{
	}
}
