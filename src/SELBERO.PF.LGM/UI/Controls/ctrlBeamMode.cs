using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SELBERO.BaseUI;

namespace SELBERO.PF.LGM.UI.Controls
{
	/// <summary>
	/// A picture per value, picData0 and picData1 of the control's resource; the page sets the
	/// value from its radio buttons.
	/// </summary>
	[ComVisible(false)]
	public class ctrlPictureValue : UserControl
	{
		private readonly PictureBox[] m_Pictures = new PictureBox[2];
		private int m_Value = 0;

		public ctrlPictureValue()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(GetType());

			for (int i = 0; i < m_Pictures.Length; i++)
			{
				m_Pictures[i] = new PictureBox();
				m_Pictures[i].Image = (Image)resources.GetObject("picData" + i + ".Image");
				m_Pictures[i].Dock = DockStyle.Fill;
				m_Pictures[i].SizeMode = PictureBoxSizeMode.CenterImage;
				Controls.Add(m_Pictures[i]);
			}
			Value = 0;
		}

		public string VariableName { get; set; }
		public enumSDKAccessType AccessType { get; set; }
		public bool AutoWrite { get; set; }
		public enumSDKLabelUsage LabelUsage { get; set; }
		public string Scope { get; set; }
		public bool ShowStatus { get; set; }
		public bool UseValidity { get; set; }

		/// <summary>0 or 1 shows its picture; another value shows picture 0.</summary>
		public int Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				m_Pictures[value == 1 ? 1 : 0].BringToFront();
			}
		}
	}

	/// <summary>The beam mode picture of the sensor configuration page.</summary>
	[ComVisible(false)]
	public class ctrlBeamMode : ctrlPictureValue
	{
	}
}
