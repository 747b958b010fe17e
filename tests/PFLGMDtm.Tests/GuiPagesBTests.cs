using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AxTRVIEWERLib;
using SELBERO.BaseUI.GenericControl;
using TRVIEWERLib;
using Xunit;

namespace PFLGMDtm.Tests
{
	/// <summary>
	/// The pages Measurement value, Object identification, Observe measurement value, Observe
	/// object identification and Trend of the Configuration GUI, through the real controls, with
	/// the sensor stand-in.
	/// </summary>
	public class GuiPagesBTests
	{
		/// <summary>
		/// The measuring length that positions are scaled by here; the trend's object height sample
		/// is expected to be a quarter of it.
		/// </summary>
		private const int CLENGTH = 480;

		/// <summary>The y of a position on the observe drawings: the length is drawn on y 103 (top) to 363 (position 0).</summary>
		private static int Y(int position)
		{
			// Multiplying before dividing keeps integer precision. For example, Y(480) = 103, Y(0)
			// = 363, and Y(400) = 103 + 20800 / 480 = 146.
			return 103 + 260 * (CLENGTH - position) / CLENGTH;
		}

		private static Bitmap Snap(Control control)
		{
			// The bitmap has the control's own size, so pixel coordinates are the drawing's
			// coordinates.
			Bitmap bitmap = new Bitmap(control.Width, control.Height);

			control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
			return bitmap;
		}

		/// <summary>
		/// Depth-first: each child comes before its own descendants, and the parent itself is not
		/// included.
		/// </summary>
		private static IEnumerable<T> Below<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				if (child is T)
				{
					yield return (T)child;
				}
				foreach (T found in Below<T>(child))
				{
					yield return found;
				}
			}
		}

		/// <summary>Answers the next file dialog as a user does: types the file name and presses Save or Open.</summary>
		private static void AnswerFileDialog(string file)
		{
			// A WinForms timer ticks on the UI thread, so it also runs inside the modal loop of
			// the dialog that the next PerformClick opens and blocks on.
			Timer timer = new Timer();

			timer.Interval = 200;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);

				if (dialog != null)
				{
					// It is stopped first so the dialog is answered only once; until a modal form
					// shows up, each tick just polls again.
					timer.Stop();
					// The exact-type check with DropDown style picks the editable file name box
					// and skips derived or read-only combo boxes.
					Below<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
					Below<Button>(dialog).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
				}
			};
			timer.Start();
		}

		/// <summary>Types a text into a field and presses Enter.</summary>
		private static void Enter(GuiFrame gui, string name, Control page, string text)
		{
			BaseTextBox box = gui.Find<BaseTextBox>(name, page);

			box.Text = text;
			box.Commit();
		}

		[Fact]
		public void MeasurementValueGroupsShowTheirPanelsAndTheChosenModeReachesTheSensor()
		{
			// texts[i] is the label shown for modes[i]. Modes 0..8 belong to group 0, 20..25 to
			// group 1, and 30 to group 2.
			string[] texts = { "FBB", "LBB", "NBB", "TBB", "NCBB", "CBB", "CFBB", "CLBB", "MBB", "FBM", "LBM", "NBM", "TBM", "NCBM", "CBM", "TRN" };
			int[] modes = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 20, 21, 22, 23, 24, 25, 30 };

			using (GuiFrame gui = new GuiFrame(new TestFrame()))
			{
				Control page = gui.ShowPage("MenuMeasurementValue");
				Label current = gui.Find<Label>("lblCurrentMode", page);

				for (int i = modes.Length - 1; i >= 0; i--)
				{
					// For example, 5 -> group 0, 23 -> 2 - 1 = 1, and 30 -> 3 - 1 = 2. Radio
					// buttons below 20 carry the mode's number; the others carry mode - 10, so 23
					// -> rdFunction13 and 30 -> rdFunction20.
					int group = modes[i] / 10 == 0 ? 0 : modes[i] / 10 - 1;
					RadioButton mode = gui.Find<RadioButton>("rdFunction" + (modes[i] < 20 ? modes[i] : modes[i] - 10), page);

					gui.Find<RadioButton>("rdMeasurementSelection" + group, page).PerformClick();
					gui.Pump(50);
					// Only the chosen group's panel may be visible.
					Assert.Equal(new[] { group == 0, group == 1, group == 2 }, new[] { 0, 1, 2 }.Select(g => gui.Find<Panel>("pnlMeasurementSelection" + g, page).Visible));
					Assert.Equal(group, gui.Frame.Var("VarMeasurementSelection").Int);
					mode.PerformClick();
					gui.Pump(50);
					Assert.Equal(modes[i], gui.Frame.Var("VarMeasurementValueMode").Int);
					Assert.Equal(texts[i], current.Text);
					// Exactly one function button is checked across all three panels.
					Assert.Equal(new[] { mode }, Below<RadioButton>(page).Where(b => b.Name.StartsWith("rdFunction") && b.Checked));
				}

				gui.Find<RadioButton>("rdMeasurementSelection1", page).PerformClick();
				// rdFunction13 is mode 23, which the download puts in byte 11 of index 96.
				gui.Find<RadioButton>("rdFunction13", page).PerformClick();
				gui.Find<Button>("btDownload").PerformClick();
				gui.Pump();

				Assert.Equal(23, gui.Frame.Sensor.Memory(96)[11]);
			}
		}

		[Fact]
		public void ObjectIdentificationModesPositionsAndTeachInReachTheSensor()
		{
			string[] texts = { "LGM", "OBJF", "OBJS", "GAPF", "GAPS", "DDF" };

			using (GuiFrame gui = new GuiFrame(new TestFrame()))
			{
				Control page = gui.ShowPage("MenuObjectIdentification");
				Button teach = gui.Find<Button>("btTeachInObjectTI", page);
				Button local = gui.Find<Button>("btTeachInLocalTI", page);
				Button done = gui.Find<Button>("btTeachInLocalTIActive", page);

				// The loop ends on mode 1, so that is the mode the later download writes to byte 0
				// of index 96. texts[0] is never visited here.
				for (int mode = 5; mode >= 1; mode--)
				{
					gui.Find<RadioButton>("rdFunction" + mode, page).PerformClick();
					gui.Pump(50);
					Assert.Equal(mode, gui.Frame.Var("VarObjectIdentificationMode").Int);
					Assert.Equal(texts[mode], gui.Find<Label>("lblCurrentMode", page).Text);
				}
				Enter(gui, "txtObjectPosition1", page, "120");
				Enter(gui, "txtObjectPosition2", page, "360");
				Enter(gui, "txtObjectTolerance", page, "5");
				Enter(gui, "txtGapPosition1", page, "200");
				Enter(gui, "txtGapPosition2", page, "260");
				Enter(gui, "txtGapTolerance", page, "3");
				Enter(gui, "txtGapCoverage", page, "40");
				// "4x" is refused, and the field keeps the last accepted value.
				Enter(gui, "txtGapCoverage", page, "4x");
				Assert.Equal("40", gui.Find<TextBox>("txtGapCoverage", page).Text);

				gui.Find<Button>("btDownload").PerformClick();
				gui.Pump();
				// Positions are two bytes, big-endian: 120 -> 0,120; 360 -> 1,104 (256 + 104); 200
				// -> 0,200; 260 -> 1,4. Then come gap coverage 40, object tolerance 5 and gap
				// tolerance 3.
				Assert.Equal(new byte[] { 0, 120, 1, 104, 0, 200, 1, 4, 40, 5, 3 }, gui.Frame.Sensor.Memory(64));
				Assert.Equal(1, gui.Frame.Sensor.Memory(96)[0]);

				// The PC teach-in: its button is off while it runs, then the taught object is shown.
				gui.Frame.Dtm.CommModule.ConnectRequest();
				gui.Pump(300);
				Assert.True(teach.Enabled);
				teach.PerformClick();
				gui.Pump(200);
				Assert.False(teach.Enabled);
				// Byte 0 of index 104 is the teach-in command: 1 here, 31 for the local teach-in,
				// 0 to end it.
				Assert.Equal(1, gui.Frame.Sensor.Memory(104)[0]);
				// The wait covers the teach-in and the read-back of the taught positions.
				gui.Pump(1800);
				Assert.True(teach.Enabled);
				byte[] taught = gui.Frame.Sensor.Memory(64);
				// The taught positions are decoded big-endian, the same way they were written.
				Assert.Equal((taught[0] << 8 | taught[1]).ToString(), gui.Find<TextBox>("txtObjectPosition1", page).Text);
				Assert.Equal((taught[2] << 8 | taught[3]).ToString(), gui.Find<TextBox>("txtObjectPosition2", page).Text);
				Assert.Equal("Successful", gui.Find<Label>("lblTeachInStatus", page).Text);

				// The local teach-in: its button gives way to the one that ends it.
				Assert.True(local.Visible);
				local.PerformClick();
				gui.Pump();
				Assert.Equal(31, gui.Frame.Sensor.Memory(104)[0]);
				Assert.False(local.Visible);
				Assert.True(done.Visible && done.Enabled);
				done.PerformClick();
				gui.Pump();
				Assert.Equal(0, gui.Frame.Sensor.Memory(104)[0]);
				Assert.True(local.Visible && local.Enabled);
				Assert.False(done.Visible);
				gui.Frame.Dtm.CommModule.DisconnectRequest();
			}
		}

		[Fact]
		public void ObserveMeasurementValueDrawsTheSensorsBlankingFieldAndFollowsTheObject()
		{
			TestFrame frame = new TestFrame();
			byte[] operation = frame.Sensor.Memory(96);

			// Byte 11 = 3 selects mode TBB; the page must show the sensor's mode, not a default.
			operation[9] = 1;
			operation[11] = 3;
			frame.Sensor.Write(96, 0, operation);
			// The blanking field is 100..199 (0,100 and 0,199, big-endian). Y(150) lies inside it,
			// Y(230) outside.
			frame.Sensor.Write(73, 0, new byte[] { 0, 100, 0, 199, 0 });
			using (GuiFrame gui = new GuiFrame(frame))
			{
				Control page = gui.ShowPage("MenuObserveMeasurementValue");
				Control drawing = gui.Find<Control>("ctrlMeasurementMode", page);

				// Upload comes before connecting so the drawing starts from the sensor's values.
				gui.Find<Button>("btUpload").PerformClick();
				frame.Dtm.CommModule.ConnectRequest();
				gui.Pump(600);
				Bitmap before = Snap(drawing);
				gui.Pump(1000);
				frame.Dtm.CommModule.DisconnectRequest();
				gui.Pump(400);
				Bitmap after = Snap(drawing);
				int low = frame.Var("VarPosition1Value").Int;
				int high = frame.Var("VarPosition2Value").Int;
				// Position 400 is outside both the blanking field and the object, so its pixel
				// serves as the background.
				Color background = after.GetPixel(200, Y(400));

				Assert.Equal("TBB", gui.Find<Label>("lblCCurrentMode", page).Text);
				Assert.NotEqual(background, after.GetPixel(200, Y(150)));
				Assert.Equal(background, after.GetPixel(200, Y(230)));
				// Column 418 holds the object bar. It must be bluish-green, with green and blue
				// each more than 40 above red.
				Color bar = after.GetPixel(418, Y((low + high) / 2));
				Assert.True(bar.G > bar.R + 40 && bar.B > bar.R + 40, "object bar " + bar);
				Assert.NotEqual(bar, after.GetPixel(418, Y(high + 20)));
				// The column must differ between the two snapshots, so the bar moved with the
				// object.
				Assert.NotEqual(Enumerable.Range(103, 260).Select(y => before.GetPixel(418, y)), Enumerable.Range(103, 260).Select(y => after.GetPixel(418, y)));
			}
		}

		[Fact]
		public void ObserveObjectIdentificationDrawsTheSensorsRangesInTheSwitchingSignalsColour()
		{
			TestFrame frame = new TestFrame();
			byte[] operation = frame.Sensor.Memory(96);

			// Byte 0 = 1 selects object mode 1. Index 64 uses the same layout as the earlier
			// download: object 120..360, gap 200..260.
			operation[0] = 1;
			frame.Sensor.Write(96, 0, operation);
			frame.Sensor.Write(64, 0, new byte[] { 0, 120, 1, 104, 0, 200, 1, 4, 40, 5, 3 });
			using (GuiFrame gui = new GuiFrame(frame))
			{
				Control page = gui.ShowPage("MenuObserveObjectIdentification");
				Control drawing = gui.Find<Control>("ctrlMeasurementObject", page);
				bool[] yellow = new bool[2];

				gui.Find<Button>("btUpload").PerformClick();
				for (int polarity = 0; polarity < 2; polarity++)
				{
					frame.Write("VarSwitchingSignalPolarity", polarity);
					frame.Dtm.CommModule.ConnectRequest();
					gui.Pump(600);
					frame.Dtm.CommModule.DisconnectRequest();
					gui.Pump(300);
					Bitmap view = Snap(drawing);
					// Position 440 is above the object and serves as the background.
					Color background = view.GetPixel(258, Y(440));
					Color relevant = view.GetPixel(258, Y(160));

					// The object 120..360 without its gap 200..260: two ranges.
					Assert.NotEqual(background, relevant);
					Assert.Equal(background, view.GetPixel(258, Y(230)));
					Assert.NotEqual(background, view.GetPixel(258, Y(320)));
					Assert.Equal(background, view.GetPixel(258, Y(60)));
					// Yellow has little blue; it must match the switching LED, which is on only
					// for polarity 0.
					yellow[polarity] = relevant.B < 100;
					Assert.Equal(frame.Var("VarSwitchingSignalLed").Int == 1, yellow[polarity]);
				}
				Assert.Equal(new[] { true, false }, yellow);
			}
		}

		[Fact]
		public void TrendFillsFromTheSensorAndSavesAndOpensItsCurves()
		{
			// A fresh name per run keeps runs from overwriting each other's file.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lgmtrend");
			// Entry c switches curve c; entry 3 is the object height curve read as CURVE_4.
			string[] toggles = { "chkTrendSwSignal", "chkTrendStabilityControl", "chkTrendSynchronizationState", "chkTrendObjectHeight", "chkTrendLowPos", "chkTrendHighPos", "chkTrendMeasurementValue" };

			using (GuiFrame gui = new GuiFrame(new TestFrame()))
			{
				Control page = gui.ShowPage("MenuTrend");
				AxTrend chart = gui.Find<AxTrend>("trendData", page);
				CheckBox follow = gui.Find<CheckBox>("chkFollowMode", page);
				ComboBox cycle = gui.Find<ComboBox>("cmbMeasureCyle", page);
				double value = 0;
				int type = 0;

				gui.Frame.Dtm.CommModule.ConnectRequest();
				gui.Pump(2000);
				// Two seconds connected gives each curve between 2 and 12 samples.
				Assert.All(Enumerable.Range(0, 7), c => Assert.InRange(chart.GetDataXCount((enumCurveNumbers)c), 2, 12));
				chart.GetYData(enumCurveNumbers.CURVE_4, 1, ref value, ref type, false, 1);
				Assert.Equal(CLENGTH / 4.0, value);
				chart.GetYData(enumCurveNumbers.CURVE_3, 1, ref value, ref type, false, 1);
				Assert.Equal(3.0, value);

				// A cycle of 1 s lets one sample a second through.
				Assert.Equal("1 s", cycle.Items[2]);
				cycle.SelectedIndex = 2;
				// The count is taken after the switch so that only samples under the 1 s cycle are
				// counted: 2100 ms gives 2 or 3.
				int count = chart.GetDataXCount(enumCurveNumbers.CURVE_7);
				gui.Pump(2100);
				Assert.InRange(chart.GetDataXCount(enumCurveNumbers.CURVE_7) - count, 2, 3);

				for (int c = 0; c < 7; c++)
				{
					CheckBox toggle = gui.Find<CheckBox>(toggles[c], page);

					toggle.Checked = false;
					gui.Pump(20);
					Assert.False(chart.get_CurveVisible((enumCurveNumbers)c));
					toggle.Checked = true;
					gui.Pump(20);
					Assert.True(chart.get_CurveVisible((enumCurveNumbers)c));
				}
				Assert.True(chart.FollowMode);
				// The follow image is 3 while on and 2 while off.
				Assert.Equal(3, follow.ImageIndex);
				follow.Checked = false;
				Assert.False(chart.FollowMode);
				Assert.Equal(2, follow.ImageIndex);
				Assert.NotNull(follow.ImageList.Images[follow.ImageIndex]);
				gui.Frame.Dtm.CommModule.DisconnectRequest();
				gui.Pump(300);

				// The save writes one line per point across all seven curves.
				int points = Enumerable.Range(0, 7).Sum(c => chart.GetDataXCount((enumCurveNumbers)c));
				AnswerFileDialog(file);
				gui.Find<Button>("btSave", page).PerformClick();
				string[] lines = File.ReadAllLines(file);
				Assert.Equal(points, lines.Length);
				Assert.All(lines, l => Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3}: (SWSIG|STABCTRL|SYNCHRON|OBJHEIGHT|LOWPOS|HIGHPOS|MEASVAL)=\d+$", l));

				// Opening replaces the chart's data: exactly these 14 points must remain.
				File.WriteAllLines(file, lines.Take(14));
				AnswerFileDialog(file);
				gui.Find<Button>("btOpen", page).PerformClick();
				// PerformClick returns only after the dialog and the load, so the file can be
				// deleted now.
				File.Delete(file);

				Assert.Equal(14, Enumerable.Range(0, 7).Sum(c => chart.GetDataXCount((enumCurveNumbers)c)));
				DateTime first = DateTime.ParseExact(lines[0].Substring(0, 23), "yyyy/MM/dd HH:mm:ss.fff", null);
				// The x axis holds OLE Automation dates; the 1 ms margin covers their rounding.
				Assert.Equal(first, DateTime.FromOADate(chart.XScActualRangeMin), TimeSpan.FromMilliseconds(1));
				chart.GetYData(enumCurveNumbers.CURVE_4, 1, ref value, ref type, false, 1);
				Assert.Equal(CLENGTH / 4.0, value);
			}
		}
	}
}
