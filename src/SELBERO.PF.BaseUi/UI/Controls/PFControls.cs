/*
 * Provides the GUIs' shared background colour and four WinForms controls tied to device variables:
 * a device header, a captioned group box, a radio button coloured while pressed, and a LED. Each
 * bound control gives a VariableBinding a callback that refreshes it from its variable. It
 * attaches that binding to the component manager later, in InitializeControl or Bind. The group
 * box also passes binding and connection state on to its child controls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWGenericBase;
using CWGenericSDKModule;
using SDKTYPELIBLib;
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;

namespace SELBERO.PF.BaseUi.General
{
	public static class UiConsts
	{
		/// <summary>The GUIs' background colour.</summary>
		public static readonly Color CCOLOR_DEFBACKCOLOR = Color.FromArgb(0xCB, 0xCD, 0xE3);
	}
}

namespace SELBERO.PF.BaseUi.UI.Controls
{
	/// <summary>The device header: device name, description, device logo and sub-manufacturer logo.</summary>
	[ComVisible(false)]
	public class ctrlHeaderControl : UserControl, IBaseVariableManager
	{
		private readonly BaseLabel m_Name = new BaseLabel();
		private readonly BaseLabel m_Description = new BaseLabel();
		private readonly PictureBox m_Logo = new PictureBox();
		private readonly PictureBox m_SubLogo = new PictureBox();
		/// <summary>
		/// These bindings serve the two logos; their callbacks load the picture file whose path is
		/// the bound variable's text.
		/// </summary>
		private readonly VariableBinding m_LogoBinding;
		private readonly VariableBinding m_SubLogoBinding;

		public ctrlHeaderControl()
		{
			Height = 100;
			BackColor = Color.White;
			m_Name.Name = "lblDeviceName";
			m_Description.Name = "lblDeviceDescription";
			m_Name.LabelType = EnumBaseLabelType.Value;
			// The font is built from the control's own font family, so the name keeps that family
			// but is 14 pt bold.
			m_Name.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
			m_Name.SetBounds(110, 12, 400, 28);
			m_Description.SetBounds(110, 48, 400, 20);
			m_Logo.SetBounds(8, 8, 90, 84);
			m_SubLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			// Width - 72 with a 64 px box leaves an 8 px right margin; the right anchor keeps that
			// margin when the header is resized.
			m_SubLogo.SetBounds(Width - 72, 8, 64, 64);
			m_Logo.SizeMode = m_SubLogo.SizeMode = PictureBoxSizeMode.Zoom;
			Controls.AddRange(new Control[] { m_Name, m_Description, m_Logo, m_SubLogo });
			// The callback reads m_LogoBinding through this when it runs, not when it is created,
			// which lets it refer to the binding it is handed to.
			m_LogoBinding = new VariableBinding(m_Logo, delegate { ShowPicture(m_Logo, m_LogoBinding); });
			m_SubLogoBinding = new VariableBinding(m_SubLogo, delegate { ShowPicture(m_SubLogo, m_SubLogoBinding); });
		}

		public string VariableDeviceName
		{
			get { return m_Name.VariableName; }
			set { m_Name.VariableName = value; }
		}

		public string VariableDeviceDescription
		{
			get { return m_Description.VariableName; }
			set { m_Description.VariableName = value; }
		}

		/// <summary>
		/// The logo variable names are only stored here and used in InitializeControl, so a change
		/// after initialization does not rebind the logos.
		/// </summary>
		public string VariableDeviceLogo { get; set; }

		public string VariableSubManufacturerLogo { get; set; }

		/// <summary>The picture file the variable names; none when there is no such file.</summary>
		private static void ShowPicture(PictureBox box, VariableBinding binding)
		{
			CWGenericDataType variable = binding.Variable;

			// A null variable, or text that names no existing file, clears the picture instead of
			// throwing.
			box.Image = (variable != null && File.Exists(variable.String)) ? Image.FromFile(variable.String) : null;
		}

		void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager)
		{
			((IBoundControl)m_Name).Bind(componentmanager);
			((IBoundControl)m_Description).Bind(componentmanager);
			m_LogoBinding.Bind(componentmanager, VariableDeviceLogo);
			m_SubLogoBinding.Bind(componentmanager, VariableSubManufacturerLogo);
		}

		void IBaseVariableManager.OnConnectionStatusChange(enumSDKConnectionState iStatus)
		{
		}

		void IBaseVariableManager.Lock()
		{
		}

		void IBaseVariableManager.Unlock()
		{
		}
	}

	/// <summary>A frame or separator whose caption is the label text of its variable.</summary>
	[ComVisible(false)]
	public class PFBaseGroupBox : GroupBox, IBaseVariableManager
	{
		private readonly VariableBinding m_Binding;

		public PFBaseGroupBox()
		{
			// With no VariableName, the current Text, such as a designer caption, goes to the
			// binding's Resolve; otherwise the caption is taken from the variable's label.
			m_Binding = new VariableBinding(this, delegate { Text = string.IsNullOrEmpty(VariableName) ? m_Binding.Resolve(Text) : m_Binding.Caption(VariableName); });
		}

		public string VariableName { get; set; }
		public EnumBaseLabelType LabelType { get; set; }
		public enumWriteValueMode WriteValueMode { get; set; }

		void IBaseVariableManager.InitializeControl(IXPComponentManager componentmanager, IBaseDisplayManager displaymanager)
		{
			// This binds with an empty variable name, because the caption callback chooses its own
			// source; it then binds the child controls with the same managers.
			m_Binding.Bind(componentmanager, "");
			VariableBinding.BindChildren(this, componentmanager, displaymanager);
		}

		void IBaseVariableManager.OnConnectionStatusChange(enumSDKConnectionState iStatus)
		{
			// The frame has no state of its own to change, so it only forwards the connection
			// state to its children.
			VariableBinding.TellChildren(this, iStatus);
		}

		void IBaseVariableManager.Lock()
		{
		}

		void IBaseVariableManager.Unlock()
		{
		}
	}

	/// <summary>A radio button drawn as a button, in its pressed colour while checked.</summary>
	[ComVisible(false)]
	public class PFRadioButton : BaseRadioButton
	{
		private Color m_UncheckedBackColor = Color.Empty;

		public Color PressedBackColor { get; set; }

		protected override void OnCheckedChanged(EventArgs e)
		{
			// The first change records the colour the button had before any check, with
			// Color.Empty meaning not yet recorded; every later uncheck restores that colour.
			if (m_UncheckedBackColor == Color.Empty)
			{
				m_UncheckedBackColor = BackColor;
			}
			// Without a PressedBackColor, a checked button keeps its unchecked colour.
			BackColor = (Checked && PressedBackColor != Color.Empty) ? PressedBackColor : m_UncheckedBackColor;
			base.OnCheckedChanged(e);
		}
	}

	/// <summary>A LED that is lit while its variable is not 0.</summary>
	[ComVisible(false)]
	public class ctrlLED : UserControl, IBoundControl
	{
		private readonly VariableBinding m_Binding;
		private int m_Value = 0;

		public ctrlLED()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			m_Binding = new VariableBinding(this, delegate
			{
				CWGenericDataType variable = m_Binding.Variable;
				// Only a non-null variable sets the value, so a missing variable leaves the LED as
				// it was.
				if (variable != null)
				{
					Value = variable.Int;
				}
			});
		}

		public string VariableName { get; set; }
		public enumSDKAccessType AccessType { get; set; }
		public enumSDKLabelUsage LabelUsage { get; set; }
		public bool DrawBorder { get; set; }
		/// <summary>0: yellow when lit; otherwise the colour's ARGB value.</summary>
		public int FixColor { get; set; }
		public bool GradientFill { get; set; }
		public bool GrayTransparent { get; set; }
		public bool Rectangular { get; set; }
		public bool UseValidity { get; set; }

		public int Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				// Invalidate makes the new lit or unlit state appear on the next paint.
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The lamp is a square on the shorter side, at the left edge and centred vertically.
			// For example, Width 20 and Height 30 give side 20, so y = (30 - 20) / 2 + 1 = 6 and
			// the bounds are (1, 6, 17, 17).
			Rectangle bounds = new Rectangle(1, (Height - Math.Min(Width, Height)) / 2 + 1, Math.Min(Width, Height) - 3, Math.Min(Width, Height) - 3);
			// A nonzero FixColor is read as an ARGB value, so its top byte sets the alpha.
			Color lit = FixColor == 0 ? Color.Yellow : Color.FromArgb(FixColor);
			Color color = m_Value != 0 ? lit : Color.Gray;

			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// The gradient runs from white to the lamp colour at 45 degrees across the bounds; the
			// brush is disposed after the fill.
			using (Brush brush = GradientFill ? (Brush)new LinearGradientBrush(bounds, Color.White, color, 45F) : new SolidBrush(color))
			{
				if (Rectangular)
				{
					e.Graphics.FillRectangle(brush, bounds);
				}
				else
				{
					e.Graphics.FillEllipse(brush, bounds);
				}
			}
			if (DrawBorder)
			{
				e.Graphics.DrawEllipse(Pens.DimGray, bounds);
			}
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			// The binding uses whatever VariableName holds at the moment Bind is called.
			m_Binding.Bind(componentmanager, VariableName);
		}
	}
}
