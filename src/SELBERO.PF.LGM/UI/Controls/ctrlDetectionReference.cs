using System.Runtime.InteropServices;

namespace SELBERO.PF.LGM.UI.Controls
{
	/// <summary>The detection reference picture of the sensor configuration page.</summary>
	[ComVisible(false)]
	public class ctrlDetectionReference : ctrlPictureValue
	{
	}
}
