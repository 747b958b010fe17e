using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWGenericSDKModule;
using SDKTYPELIBLib;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Display
{
	/// <summary>
	/// A page of a GUI: a top panel and the page's controls, which are bound to the DTM's
	/// variables when the container hands the page its component manager.
	/// </summary>
	[ComVisible(false)]
	public class ctrlBaseDisplayControl : UserControl, IBaseVariableManager
	{
		protected Panel panelTop;

		public ctrlBaseDisplayControl()
			: this("", false)
		{
		}

		/// <param name="displayname">the menu name the page is shown by</param>
		/// <param name="showtitle">true: the top panel shows the caption of the display name</param>
		public ctrlBaseDisplayControl(string displayname, bool showtitle)
		{
			DisplayName = displayname;
			panelTop = new Panel();
			panelTop.Dock = DockStyle.Top;
			panelTop.Height = 36;
			panelTop.Name = "panelTop";
			panelTop.Visible = showtitle;
			if (showtitle)
			{
				BaseLabel title = new BaseLabel();
				title.Dock = DockStyle.Fill;
				title.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
				title.VariableName = displayname;
				panelTop.Controls.Add(title);
			}
			Controls.Add(panelTop);
		}

		/// <param name="bordered">true: the page has a border</param>
		public ctrlBaseDisplayControl(string displayname, bool showtitle, bool bordered)
			: this(displayname, showtitle)
		{
			BorderStyle = bordered ? BorderStyle.FixedSingle : BorderStyle.None;
		}

		public string DisplayName { get; private set; }

		public IXPComponentManager ComponentManager { get; private set; }

		public event DelegateOnChanged OnChanged;

		/// <summary>The page's controls are bound; a page that observes variables itself registers here.</summary>
		protected virtual void OnInitialised()
		{
		}

		void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager)
		{
			ComponentManager = componentmanager;
			VariableBinding.BindChildren(this, componentmanager, displaymanager);
			OnInitialised();
		}

		void IBaseVariableManager.OnConnectionStatusChange(enumSDKConnectionState iStatus)
		{
			VariableBinding.TellChildren(this, iStatus);
		}

		void IBaseVariableManager.Lock()
		{
			SuspendLayout();
		}

		void IBaseVariableManager.Unlock()
		{
			ResumeLayout();
		}
	}

	/// <summary>The About page: the DTM's device name, version and build date with their captions.</summary>
	[ComVisible(false)]
	public class ctrlDisplayAbout : ctrlBaseDisplayControl
	{
		private readonly BaseLabel m_Title = new BaseLabel();
		private readonly BaseLabel[] m_Captions = { new BaseLabel(), new BaseLabel(), new BaseLabel() };
		private readonly BaseLabel[] m_Values = { new BaseLabel(), new BaseLabel(), new BaseLabel() };

		public ctrlDisplayAbout()
		{
			m_Title.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
			m_Title.SetBounds(16, 8, 400, 24);
			Controls.Add(m_Title);
			for (int i = 0; i < 3; i++)
			{
				m_Captions[i].SetBounds(16, 48 + i * 28, 160, 20);
				m_Values[i].SetBounds(180, 48 + i * 28, 240, 20);
				m_Values[i].LabelType = EnumBaseLabelType.Value;
				Controls.Add(m_Captions[i]);
				Controls.Add(m_Values[i]);
			}
		}

		/// <summary>The region the page draws in; empty: all of it.</summary>
		public Rectangle ClipRectangle { get; set; }

		public string VariableLabelDevice
		{
			get { return m_Captions[0].VariableName; }
			set { m_Captions[0].VariableName = value; }
		}

		public string VariableDevice
		{
			get { return m_Values[0].VariableName; }
			set { m_Values[0].VariableName = value; }
		}

		public string VariableVersion
		{
			get { return m_Values[1].VariableName; }
			set { m_Values[1].VariableName = m_Captions[1].VariableName = value; }
		}

		public string VariableBuildDate
		{
			get { return m_Values[2].VariableName; }
			set { m_Values[2].VariableName = m_Captions[2].VariableName = value; }
		}

		/// <summary>The page's title is the caption of this name.</summary>
		public void SetDisplayName(string name)
		{
			m_Title.VariableName = name;
		}
	}
}
