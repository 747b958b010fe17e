using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using SELBERO.PF.BaseUi.UI.Container;

namespace PFLGMDtm.Tests
{
	/// <summary>A GUI of the DTM as the frame stand-in opens it, shown in a window (tests run under Xvfb).</summary>
	public sealed class GuiFrame : IDisposable
	{
		private readonly Form m_Window = new Form();

		public GuiFrame(TestFrame frame, int functionId = 100, string progId = "PFLGMDtm.ConfigurationControl")
		{
			Frame = frame;
			Gui = frame.Host.OpenGui(functionId, progId);
			m_Window.Size = new Size(1100, 760);
			Gui.Dock = DockStyle.Fill;
			m_Window.Controls.Add(Gui);
			m_Window.Show();
			Pump();
		}

		public TestFrame Frame { get; private set; }

		public Control Gui { get; private set; }

		/// <summary>Lets the window handle what is queued, e.g. updates marshalled from other threads.</summary>
		public void Pump(int milliseconds = 100)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			while (DateTime.Now < end);
		}

		/// <summary>Shows the page of the Configuration GUI that the tree item's display name opens.</summary>
		public Control ShowPage(string displayName)
		{
			((ctrlBaseContainerWithTree)Gui).ShowDisplay(displayName);
			Pump();
			return Find<Control>(displayName);
		}

		/// <summary>The control of that name, searched below the GUI.</summary>
		public T Find<T>(string name, Control parent = null) where T : Control
		{
			Control found = (parent ?? Gui).Controls.Find(name, true).FirstOrDefault(c => c is T);
			if (found == null)
			{
				throw new ArgumentException("No control " + name);
			}
			return (T)found;
		}

		public void Dispose()
		{
			((IDtmActiveXControl)Gui).PrepareToRelease();
			m_Window.Close();
			m_Window.Dispose();
		}
	}
}
