// Part of the FDT frame stand-in: its window. It lists the DTM's functions, shows the device's
// documentation, saves and loads the DTM's data in a project file and shows what the DTM reports.
using System;
using System.Drawing;
using System.Windows.Forms;
using CWBaseDefinitions;

namespace FrameStandIn
{
	public class FrameWindow : Form
	{
		private readonly DtmHost m_Host;
		private readonly ListBox m_Functions = new ListBox();
		private readonly ListBox m_Messages = new ListBox();
		private readonly TextBox m_Document = new TextBox();

		public FrameWindow(DtmHost host)
		{
			FlowLayoutPanel buttons = new FlowLayoutPanel();

			m_Host = host;
			Text = "FDT frame stand-in - " + host.DeviceType;
			Size = new Size(900, 650);
			m_Functions.Dock = DockStyle.Left;
			m_Functions.Width = 220;
			m_Functions.DoubleClick += delegate { OpenFunction(); };
			m_Messages.Dock = DockStyle.Bottom;
			m_Messages.Height = 120;
			m_Document.Dock = DockStyle.Fill;
			m_Document.Multiline = true;
			m_Document.ReadOnly = true;
			m_Document.ScrollBars = ScrollBars.Both;
			buttons.Dock = DockStyle.Top;
			buttons.Height = 34;
			AddButton(buttons, "Open function", delegate { OpenFunction(); });
			AddButton(buttons, "Documentation", delegate { m_Document.Text = m_Host.GetDocumentation(100).Replace("><", ">\r\n<"); });
			AddButton(buttons, "Save project...", delegate { SaveProject(); });
			AddButton(buttons, "Load project...", delegate { LoadProject(); });
			Controls.Add(m_Document);
			Controls.Add(m_Functions);
			Controls.Add(m_Messages);
			Controls.Add(buttons);
			foreach (Tuple<int, string, string> function in host.GetFunctions())
			{
				m_Functions.Items.Add(new FunctionItem(function));
			}
			host.Reported += OnReported;
			host.Answer = Ask;
			FormClosed += delegate { m_Host.Close(); };
		}

		private class FunctionItem
		{
			public readonly Tuple<int, string, string> Function;

			public FunctionItem(Tuple<int, string, string> function)
			{
				Function = function;
			}

			public override string ToString()
			{
				return Function.Item1 + " " + (Function.Item2 == "CONFIGURATION" ? "Configuration" : Function.Item2);
			}
		}

		private static void AddButton(Control parent, string text, EventHandler click)
		{
			Button button = new Button();

			button.Text = text;
			button.AutoSize = true;
			button.Click += click;
			parent.Controls.Add(button);
		}

		private void OpenFunction()
		{
			FunctionItem item = m_Functions.SelectedItem as FunctionItem;

			if (item != null)
			{
				Control gui = m_Host.OpenGui(item.Function.Item1, item.Function.Item3);
				Form window = new Form();

				window.Text = item.ToString();
				window.Size = new Size(Math.Max(gui.Width, 1080), Math.Max(gui.Height, 720));
				gui.Dock = DockStyle.Fill;
				window.Controls.Add(gui);
				window.FormClosed += delegate { ((Jigfdt.Fdt100.IDtmActiveXControl)gui).PrepareToRelease(); gui.Dispose(); };
				window.Show(this);
			}
		}

		private void SaveProject()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Project (*.fdtproject)|*.fdtproject";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					m_Host.SaveProject(dialog.FileName);
				}
			}
		}

		private void LoadProject()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Project (*.fdtproject)|*.fdtproject";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					DtmHost host = DtmHost.LoadProject(dialog.FileName);
					host.Dtm.SetCommunication(null);
					new FrameWindow(host).Show();
				}
			}
		}

		private void OnReported(string message)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string>(OnReported), message);
				return;
			}
			m_Messages.Items.Add(message);
			m_Messages.TopIndex = m_Messages.Items.Count - 1;
		}

		private MSGBOXBTN Ask(string message, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton)
		{
			DialogResult result = MessageBox.Show(this, message, Text, buttons == MSGBOXBTNGROUP.MB_YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OKCancel, MessageBoxIcon.Question, defaultButton == MSGBOXBTN.MB_NO ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);

			switch (result)
			{
				case DialogResult.Yes: return MSGBOXBTN.MB_YES;
				case DialogResult.No: return MSGBOXBTN.MB_NO;
				case DialogResult.OK: return MSGBOXBTN.MB_OK;
				default: return MSGBOXBTN.MB_CANCEL;
			}
		}
	}
}
