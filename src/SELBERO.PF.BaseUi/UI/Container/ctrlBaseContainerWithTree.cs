using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SELBERO.BaseUI;
using SELBERO.BaseUI.Container;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.UI.Container
{
	/// <summary>
	/// A GUI with the device header, a tree of pages with the show-header, upload and download
	/// buttons beneath it, the page area (pnlMain) and a line that names the last refused entry.
	/// </summary>
	[ComVisible(false)]
	public class ctrlBaseContainerWithTree : FDTCWSDKGuiContainer, IBaseDisplayManager
	{
		protected Panel pnlMain;
		private readonly TreeView m_Tree = new TreeView();
		private readonly BaseButton m_ShowHeader = new BaseButton();
		private readonly BaseButton m_Upload = new BaseButton();
		private readonly BaseButton m_Download = new BaseButton();
		private readonly BaseLabel m_LastValidationFail = new BaseLabel();
		private TreeNode m_LastRoot = null;

		public ctrlBaseContainerWithTree(string lastValidationFailVariableName)
			: base(true)
		{
			Panel left = new Panel();
			FlowLayoutPanel buttons = new FlowLayoutPanel();

			pnlMain = new Panel();
			pnlMain.Dock = DockStyle.Fill;
			left.Dock = DockStyle.Left;
			left.Width = 220;
			m_Tree.Dock = DockStyle.Fill;
			m_Tree.HideSelection = false;
			m_Tree.AfterSelect += delegate(object sender, TreeViewEventArgs e) { ShowDisplay((string)e.Node.Tag); };
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 64;
			foreach (BaseButton button in new[] { m_ShowHeader, m_Upload, m_Download })
			{
				button.Width = 100;
				button.LabelUsage = enumSDKLabelUsage.OnlyCaptionDisplayed;
				buttons.Controls.Add(button);
			}
			m_ShowHeader.Name = "btShowHeader";
			m_Upload.Name = "btUpload";
			m_Download.Name = "btDownload";
			m_ShowHeader.Click += delegate { Header.Visible = !Header.Visible; };
			m_LastValidationFail.Dock = DockStyle.Bottom;
			m_LastValidationFail.Height = 20;
			m_LastValidationFail.LabelType = EnumBaseLabelType.Value;
			m_LastValidationFail.VariableName = lastValidationFailVariableName;
			left.Controls.Add(m_Tree);
			left.Controls.Add(buttons);
			Controls.Add(pnlMain);
			Controls.Add(left);
			Controls.Add(m_LastValidationFail);
			Controls.SetChildIndex(pnlMain, 0);
		}

		public void SetHeaderVariables(string deviceName, string deviceDescription, string deviceLogo, string subManufacturerLogo)
		{
			Header.VariableDeviceName = deviceName;
			Header.VariableDeviceDescription = deviceDescription;
			Header.VariableDeviceLogo = deviceLogo;
			Header.VariableSubManufacturerLogo = subManufacturerLogo;
		}

		public void SetTreeButttonVariables(string showHeader, string upload, string download)
		{
			m_ShowHeader.VariableName = showHeader;
			m_Upload.VariableName = upload;
			m_Download.VariableName = download;
		}

		public TreeNode AddTreeItem(string itemName, int level)
		{
			return AddTreeItem(itemName, level, itemName);
		}

		/// <summary>Level 0 is a top item, level 1 a child of the last top item; selecting it shows the display named.</summary>
		public TreeNode AddTreeItem(string itemName, int level, string displayName)
		{
			TreeNode node = new TreeNode(ComponentManager == null ? itemName : (ComponentManager.GetLabel(itemName, CWGenericSDKModule.enumLabelModuleObserverType.CWM_LABELTEXT) ?? itemName));

			node.Name = itemName;
			node.Tag = displayName;
			if (level == 0 || m_LastRoot == null)
			{
				m_Tree.Nodes.Add(node);
				m_LastRoot = node;
			}
			else
			{
				m_LastRoot.Nodes.Add(node);
				m_LastRoot.Expand();
			}
			return node;
		}

		/// <summary>Shows the page of that name in pnlMain; false when there is none.</summary>
		public virtual bool ShowDisplay(string displayname)
		{
			bool found = false;

			foreach (Control page in pnlMain.Controls)
			{
				page.Visible = page.Name == displayname;
				found = found || page.Visible;
			}
			return found;
		}

		/// <summary>A page tells that something on it changed.</summary>
		protected void OnDisplayChanged(object sender, EventArgs e)
		{
		}

		protected virtual void OnDiscardUnsavedChanges(bool success)
		{
		}

		/// <summary>Binds the header, the tree buttons and the validation line; the pages are bound as they are made.</summary>
		protected override void OnInitialized()
		{
			((IBaseVariableManager)Header).InitializeControl(ComponentManager, this);
			foreach (IBoundControl control in new IBoundControl[] { m_ShowHeader, m_Upload, m_Download, m_LastValidationFail })
			{
				control.Bind(ComponentManager);
			}
			OnConnectionStateChanged(CurrentConnectionState);
		}

		protected override void OnConnectionStateChanged(enumSDKConnectionState state)
		{
			VariableBinding.TellChildren(pnlMain, state);
		}
	}
}
