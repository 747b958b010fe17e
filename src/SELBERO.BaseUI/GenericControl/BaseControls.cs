using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWGenericBase;
using CWGenericSDKModule;
using SDKTYPELIBLib;
using SELBERO.BaseUI;

namespace SELBERO.BaseUI.GenericControl
{
	/// <summary>What a BaseLabel shows of its variable.</summary>
	public enum EnumBaseLabelType
	{
		/// <summary>The caption of the variable (its label text).</summary>
		GenericLabel	= 0,
		/// <summary>The variable's value.</summary>
		Value			= 1,
		/// <summary>The variable's unit.</summary>
		Unit			= 2
	}

	/// <summary>How a BaseComboBox lists the value texts of its variable.</summary>
	public enum enumSDKShowEnumItems
	{
		/// <summary>The texts only.</summary>
		sdkShowEnumItemsOnly	= 0,
		/// <summary>Each text with its value, "text (value)".</summary>
		TextWithValue			= 1,
		/// <summary>The texts, which name numbers (e.g. times), without their value.</summary>
		NumericViewNoValue		= 2
	}

	/// <summary>A label that shows its variable's caption, value (its value text where it has one) or unit.</summary>
	[ComVisible(false)]
	public class BaseLabel : Label, IBoundControl
	{
		private readonly VariableBinding m_Binding;

		public BaseLabel()
		{
			m_Binding = new VariableBinding(this, Show);
			Supplement = "";
		}

		public string VariableName { get; set; }
		public EnumBaseLabelType LabelType { get; set; }
		public enumWriteValueMode WriteValueMode { get; set; }
		public enumSDKAccessType AccessType { get; set; }
		public enumSDKLabelUsage LabelUsage { get; set; }
		public bool ShowToBeWrittenState { get; set; }
		/// <summary>Text put after the value, e.g. a unit.</summary>
		public string Supplement { get; set; }
		/// <summary>An invalid variable is shown greyed.</summary>
		public bool UseValidity { get; set; }

		private void Show()
		{
			CWGenericDataType variable = m_Binding.Variable;

			if (variable == null)
			{
				Text = m_Binding.Resolve(string.IsNullOrEmpty(VariableName) ? Text : "#" + VariableName + "#");
				return;
			}
			switch (LabelType)
			{
				case EnumBaseLabelType.Value:
					Text = (m_Binding.ValueText(variable.Int) ?? variable.String) + Supplement;
					break;
				case EnumBaseLabelType.Unit:
					Text = variable.Unit;
					break;
				default:
					Text = m_Binding.Caption(VariableName);
					break;
			}
			Enabled = (UseValidity == false) || variable.Validity;
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			m_Binding.Bind(componentmanager, VariableName);
		}
	}

	/// <summary>
	/// A text box that shows its variable's value and writes what the user enters; it takes only
	/// its valid characters.
	/// </summary>
	[ComVisible(false)]
	public class BaseTextBox : TextBox, IBoundControl
	{
		private readonly VariableBinding m_Binding;

		public BaseTextBox()
		{
			m_Binding = new VariableBinding(this, Show);
		}

		public string VariableName { get; set; }
		public enumSDKAccessType AccessType { get; set; }
		public enumWriteValueMode WriteValueMode { get; set; }
		/// <summary>The characters the user may type; empty: any.</summary>
		public string ValidCharacters { get; set; }
		/// <summary>The variable an entry is validated through: it is told which variable is written.</summary>
		public string ValidationVariableName { get; set; }

		private void Show()
		{
			CWGenericDataType variable = m_Binding.Variable;

			if (variable != null && Focused == false)
			{
				Text = variable.String;
			}
			Enabled = m_Binding.Usable;
		}

		private bool IsValid(char c)
		{
			return string.IsNullOrEmpty(ValidCharacters) || char.IsControl(c) || ValidCharacters.IndexOf(c) >= 0;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (IsValid(e.KeyChar) == false)
			{
				e.Handled = true;
			}
			else if (e.KeyChar == '\r')
			{
				e.Handled = true;
				Commit();
			}
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (Focused && WriteValueMode == enumWriteValueMode.Always)
			{
				Commit();
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			Commit();
			base.OnLeave(e);
		}

		/// <summary>Writes the entry; an entry with characters that are not valid is refused and the value shown again.</summary>
		public bool Commit()
		{
			CWGenericDataType variable = m_Binding.Variable;
			bool written = false;

			if (ReadOnly || variable == null || Text == variable.String)
			{
				return false;
			}
			foreach (char c in Text)
			{
				if (IsValid(c) == false)
				{
					Text = variable.String;
					return false;
				}
			}
			if (string.IsNullOrEmpty(ValidationVariableName) == false)
			{
				m_Binding.Manager.WriteValue(ValidationVariableName, VariableName);
			}
			written = m_Binding.Write(Text);
			Text = variable.String;
			return written;
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			if (AccessType == enumSDKAccessType.SDKAccessRead)
			{
				ReadOnly = true;
			}
			m_Binding.Bind(componentmanager, VariableName);
		}
	}

	/// <summary>
	/// A button that writes 1 to its variable when clicked; it is usable while its variable is
	/// valid and its handling is not off, and shown while its variable is valid (two buttons may
	/// share one place, the valid one is seen).
	/// </summary>
	[ComVisible(false)]
	public class BaseButton : Button, IBoundControl
	{
		private readonly VariableBinding m_Binding;
		private Color m_EnabledBackColor = Color.Empty;

		public BaseButton()
		{
			m_Binding = new VariableBinding(this, Show);
			ReadOnlyColor = Color.Empty;
			ValueColor = Color.Empty;
		}

		public string VariableName { get; set; }
		public enumSDKLabelUsage LabelUsage { get; set; }
		public bool UseHandling { get; set; }
		/// <summary>The back colour while the button cannot be used.</summary>
		public Color ReadOnlyColor { get; set; }
		/// <summary>The back colour while it can; empty: its own.</summary>
		public Color ValueColor { get; set; }

		private void Show()
		{
			bool usable = m_Binding.Usable;

			if (m_EnabledBackColor == Color.Empty)
			{
				m_EnabledBackColor = ValueColor != Color.Empty ? ValueColor : BackColor;
			}
			Enabled = usable;
			Visible = m_Binding.Variable == null || m_Binding.Variable.Validity;
			BackColor = (usable || ReadOnlyColor == Color.Empty) ? m_EnabledBackColor : ReadOnlyColor;
			Text = LabelUsage == enumSDKLabelUsage.OnlyCaptionDisplayed ? m_Binding.Caption(VariableName) : m_Binding.Resolve(Text);
		}

		protected override void OnClick(EventArgs e)
		{
			if (string.IsNullOrEmpty(VariableName) == false)
			{
				m_Binding.Write(1);
			}
			base.OnClick(e);
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			m_Binding.Bind(componentmanager, VariableName);
		}
	}

	/// <summary>A radio button that is checked while its variable holds its CheckValue, and writes it when the user checks it.</summary>
	[ComVisible(false)]
	public class BaseRadioButton : RadioButton, IBoundControl
	{
		private readonly VariableBinding m_Binding;
		private bool m_Showing = false;

		public BaseRadioButton()
		{
			m_Binding = new VariableBinding(this, Show);
		}

		public string VariableName { get; set; }
		public int CheckValue { get; set; }
		public EnumBaseLabelType LabelType { get; set; }
		public enumSDKLabelUsage LabelUsage { get; set; }
		public enumWriteValueMode WriteValueMode { get; set; }
		public bool ShowToBeWrittenState { get; set; }

		protected virtual void Show()
		{
			CWGenericDataType variable = m_Binding.Variable;

			m_Showing = true;
			if (Text != null && Text.StartsWith("#"))
			{
				Text = m_Binding.ValueText(CheckValue) ?? m_Binding.Resolve(Text);
			}
			if (variable != null)
			{
				Checked = variable.Int == CheckValue;
			}
			Enabled = m_Binding.Usable;
			m_Showing = false;
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			if (Checked && m_Showing == false)
			{
				m_Binding.Write(CheckValue);
			}
			base.OnCheckedChanged(e);
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			m_Binding.Bind(componentmanager, VariableName);
		}
	}

	/// <summary>A check box that is checked while its variable is not 0 and writes 1 or 0.</summary>
	[ComVisible(false)]
	public class BaseCheckBox : CheckBox, IBoundControl
	{
		private readonly VariableBinding m_Binding;
		private bool m_Showing = false;

		public BaseCheckBox()
		{
			m_Binding = new VariableBinding(this, Show);
		}

		public string VariableName { get; set; }
		public enumSDKLabelUsage LabelUsage { get; set; }
		public enumWriteValueMode WriteValueMode { get; set; }
		public bool ShowToBeWrittenState { get; set; }

		private void Show()
		{
			CWGenericDataType variable = m_Binding.Variable;

			m_Showing = true;
			if (variable != null)
			{
				Checked = variable.Int != 0;
			}
			if (LabelUsage == enumSDKLabelUsage.OnlyCaptionDisplayed)
			{
				Text = m_Binding.Caption(VariableName);
			}
			m_Showing = false;
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			if (m_Showing == false)
			{
				m_Binding.Write(Checked ? 1 : 0);
			}
			base.OnCheckedChanged(e);
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			m_Binding.Bind(componentmanager, VariableName);
		}
	}

	/// <summary>A list of the value texts of its variable; choosing one writes its value.</summary>
	[ComVisible(false)]
	public class BaseComboBox : ComboBox, IBoundControl
	{
		private readonly VariableBinding m_Binding;
		private readonly ArrayList m_Codes = new ArrayList();
		private bool m_Showing = false;

		public BaseComboBox()
		{
			m_Binding = new VariableBinding(this, Show);
			ReadOnlyBackColor = Color.Empty;
		}

		public string VariableName { get; set; }
		public Color ReadOnlyBackColor { get; set; }
		public enumSDKShowEnumItems ShowEnumItems { get; set; }
		public enumWriteValueMode WriteValueMode { get; set; }
		public bool ShowToBeWrittenState { get; set; }

		private void Show()
		{
			CWGenericDataType variable = m_Binding.Variable;

			m_Showing = true;
			if (m_Codes.Count == 0)
			{
				foreach (DictionaryEntry entry in m_Binding.ValueTexts())
				{
					m_Codes.Add(entry.Key);
					switch (ShowEnumItems)
					{
						case enumSDKShowEnumItems.TextWithValue:
							Items.Add(entry.Value + " (" + entry.Key + ")");
							break;
						case enumSDKShowEnumItems.NumericViewNoValue:
							Items.Add(entry.Value);
							break;
						default:
							Items.Add(entry.Value);
							break;
					}
				}
			}
			if (variable != null)
			{
				SelectedIndex = m_Codes.IndexOf(variable.Int);
			}
			Enabled = m_Binding.Usable;
			m_Showing = false;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (m_Showing == false && SelectedIndex >= 0)
			{
				m_Binding.Write(m_Codes[SelectedIndex]);
			}
			base.OnSelectedIndexChanged(e);
		}

		void IBoundControl.Bind(IXPComponentManager componentmanager)
		{
			m_Binding.Bind(componentmanager, VariableName);
		}
	}
}
