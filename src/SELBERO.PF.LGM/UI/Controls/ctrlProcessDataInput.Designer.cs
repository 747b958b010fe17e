namespace SELBERO.PF.LGM.UI.Controls
{
	partial class ctrlProcessDataInput
	{
		private System.ComponentModel.Container components;

		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Panel panelMeasurementValue;

		private SELBERO.BaseUI.GenericControl.BaseLabel lblMeasurementValue;

		private System.Windows.Forms.Label lblCMeasuementValue;

		private System.Windows.Forms.Label lblNibble1;

		private System.Windows.Forms.Label lblNibble3;

		private System.Windows.Forms.Label lblBit4;

		private System.Windows.Forms.Label lblBit5;

		private System.Windows.Forms.Label lblBit6;

		private System.Windows.Forms.Label lblBit7;

		private System.Windows.Forms.Label lblBit8;

		private System.Windows.Forms.Label lblBit9;

		private System.Windows.Forms.Label lblBit10;

		private System.Windows.Forms.Label lblBit11;

		private System.Windows.Forms.Label lblBit12;

		private System.Windows.Forms.Label lblBit13;

		private System.Windows.Forms.Label lblBit14;

		private System.Windows.Forms.Label lblBit15;

		private System.Windows.Forms.Label lblNibble2;

		private System.Windows.Forms.Panel panel3;

		private System.Windows.Forms.Label lblNibble0;

		private System.Windows.Forms.Label lblBit0;

		private System.Windows.Forms.Label lblBit1;

		private System.Windows.Forms.Label lblBit2;

		private System.Windows.Forms.Label lblBit3;

		private System.Windows.Forms.Label lblHex;

		private System.Windows.Forms.Panel panel4;

		private System.Windows.Forms.Label lblCSwitchingSignal;

		private System.Windows.Forms.Panel panel5;

		private System.Windows.Forms.Label lblCSynchronisation;

		private System.Windows.Forms.Panel panel6;

		private System.Windows.Forms.Label lblCStabiltyControl;

		private System.Windows.Forms.Panel panel7;

		private System.Windows.Forms.Panel panel8;

		private System.Windows.Forms.Panel panel9;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			m_ComponentManager = null;
			m_DisplayManager = null;
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			panel1 = new System.Windows.Forms.Panel();
			panelMeasurementValue = new System.Windows.Forms.Panel();
			lblMeasurementValue = new SELBERO.BaseUI.GenericControl.BaseLabel();
			lblCMeasuementValue = new System.Windows.Forms.Label();
			lblNibble1 = new System.Windows.Forms.Label();
			lblNibble3 = new System.Windows.Forms.Label();
			lblBit4 = new System.Windows.Forms.Label();
			lblBit5 = new System.Windows.Forms.Label();
			lblBit6 = new System.Windows.Forms.Label();
			lblBit7 = new System.Windows.Forms.Label();
			lblBit8 = new System.Windows.Forms.Label();
			lblBit9 = new System.Windows.Forms.Label();
			lblBit10 = new System.Windows.Forms.Label();
			lblBit11 = new System.Windows.Forms.Label();
			lblBit12 = new System.Windows.Forms.Label();
			lblBit13 = new System.Windows.Forms.Label();
			lblBit14 = new System.Windows.Forms.Label();
			lblBit15 = new System.Windows.Forms.Label();
			lblNibble2 = new System.Windows.Forms.Label();
			panel3 = new System.Windows.Forms.Panel();
			lblNibble0 = new System.Windows.Forms.Label();
			lblBit0 = new System.Windows.Forms.Label();
			lblBit1 = new System.Windows.Forms.Label();
			lblBit2 = new System.Windows.Forms.Label();
			lblBit3 = new System.Windows.Forms.Label();
			lblHex = new System.Windows.Forms.Label();
			panel4 = new System.Windows.Forms.Panel();
			lblCSwitchingSignal = new System.Windows.Forms.Label();
			panel5 = new System.Windows.Forms.Panel();
			lblCSynchronisation = new System.Windows.Forms.Label();
			panel6 = new System.Windows.Forms.Panel();
			lblCStabiltyControl = new System.Windows.Forms.Label();
			panel7 = new System.Windows.Forms.Panel();
			panel8 = new System.Windows.Forms.Panel();
			panel9 = new System.Windows.Forms.Panel();
			panel1.SuspendLayout();
			panelMeasurementValue.SuspendLayout();
			panel3.SuspendLayout();
			panel4.SuspendLayout();
			panel5.SuspendLayout();
			panel6.SuspendLayout();
			SuspendLayout();
			panel1.BackColor = System.Drawing.Color.White;
			panel1.Controls.Add(this.panelMeasurementValue);
			panel1.Controls.Add(this.lblNibble1);
			panel1.Controls.Add(this.lblNibble3);
			panel1.Controls.Add(this.lblBit4);
			panel1.Controls.Add(this.lblBit5);
			panel1.Controls.Add(this.lblBit6);
			panel1.Controls.Add(this.lblBit7);
			panel1.Controls.Add(this.lblBit8);
			panel1.Controls.Add(this.lblBit9);
			panel1.Controls.Add(this.lblBit10);
			panel1.Controls.Add(this.lblBit11);
			panel1.Controls.Add(this.lblBit12);
			panel1.Controls.Add(this.lblBit13);
			panel1.Controls.Add(this.lblBit14);
			panel1.Controls.Add(this.lblBit15);
			panel1.Controls.Add(this.lblNibble2);
			panel1.Location = new System.Drawing.Point(44, 56);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(409, 84);
			panel1.TabIndex = 0;
			panelMeasurementValue.BackColor = System.Drawing.SystemColors.Control;
			panelMeasurementValue.Controls.Add(this.lblMeasurementValue);
			panelMeasurementValue.Controls.Add(this.lblCMeasuementValue);
			panelMeasurementValue.Location = new System.Drawing.Point(1, 1);
			panelMeasurementValue.Name = "panelMeasurementValue";
			panelMeasurementValue.Size = new System.Drawing.Size(407, 30);
			panelMeasurementValue.TabIndex = 15;
			lblMeasurementValue.AccessType = SDKTYPELIBLib.enumSDKAccessType.SDKAccessRead;
			lblMeasurementValue.BackColor = System.Drawing.Color.Transparent;
			lblMeasurementValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			lblMeasurementValue.LabelType = SELBERO.BaseUI.GenericControl.EnumBaseLabelType.Value;
			lblMeasurementValue.LabelUsage = SELBERO.BaseUI.enumSDKLabelUsage.LABEL_USAGE_NONE;
			lblMeasurementValue.Location = new System.Drawing.Point(140, 4);
			lblMeasurementValue.Name = "lblMeasurementValue";
			lblMeasurementValue.Size = new System.Drawing.Size(124, 20);
			lblMeasurementValue.Supplement = "";
			lblMeasurementValue.TabIndex = 122;
			lblMeasurementValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblMeasurementValue.UseValidity = true;
			lblMeasurementValue.VariableName = "";
			lblMeasurementValue.WriteValueMode = SELBERO.BaseUI.enumWriteValueMode.Always;
			lblCMeasuementValue.BackColor = System.Drawing.Color.Transparent;
			lblCMeasuementValue.Location = new System.Drawing.Point(16, 8);
			lblCMeasuementValue.Name = "lblCMeasuementValue";
			lblCMeasuementValue.Size = new System.Drawing.Size(116, 16);
			lblCMeasuementValue.TabIndex = 1;
			lblCMeasuementValue.Text = "Measurement Value";
			lblNibble1.BackColor = System.Drawing.SystemColors.Control;
			lblNibble1.Location = new System.Drawing.Point(273, 58);
			lblNibble1.Name = "lblNibble1";
			lblNibble1.Size = new System.Drawing.Size(135, 25);
			lblNibble1.TabIndex = 14;
			lblNibble1.Text = "0";
			lblNibble1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblNibble3.BackColor = System.Drawing.SystemColors.Control;
			lblNibble3.Location = new System.Drawing.Point(1, 58);
			lblNibble3.Name = "lblNibble3";
			lblNibble3.Size = new System.Drawing.Size(135, 25);
			lblNibble3.TabIndex = 12;
			lblNibble3.Text = "0";
			lblNibble3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit4.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit4.Location = new System.Drawing.Point(375, 32);
			lblBit4.Name = "lblBit4";
			lblBit4.Size = new System.Drawing.Size(33, 25);
			lblBit4.TabIndex = 11;
			lblBit4.Text = "0";
			lblBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit5.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit5.Location = new System.Drawing.Point(341, 32);
			lblBit5.Name = "lblBit5";
			lblBit5.Size = new System.Drawing.Size(33, 25);
			lblBit5.TabIndex = 10;
			lblBit5.Text = "0";
			lblBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit6.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit6.Location = new System.Drawing.Point(307, 32);
			lblBit6.Name = "lblBit6";
			lblBit6.Size = new System.Drawing.Size(33, 25);
			lblBit6.TabIndex = 9;
			lblBit6.Text = "0";
			lblBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit7.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit7.Location = new System.Drawing.Point(273, 32);
			lblBit7.Name = "lblBit7";
			lblBit7.Size = new System.Drawing.Size(33, 25);
			lblBit7.TabIndex = 8;
			lblBit7.Text = "0";
			lblBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit8.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit8.Location = new System.Drawing.Point(239, 32);
			lblBit8.Name = "lblBit8";
			lblBit8.Size = new System.Drawing.Size(33, 25);
			lblBit8.TabIndex = 7;
			lblBit8.Text = "0";
			lblBit8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit9.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit9.Location = new System.Drawing.Point(205, 32);
			lblBit9.Name = "lblBit9";
			lblBit9.Size = new System.Drawing.Size(33, 25);
			lblBit9.TabIndex = 6;
			lblBit9.Text = "0";
			lblBit9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit10.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit10.Location = new System.Drawing.Point(171, 32);
			lblBit10.Name = "lblBit10";
			lblBit10.Size = new System.Drawing.Size(33, 25);
			lblBit10.TabIndex = 5;
			lblBit10.Text = "0";
			lblBit10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit11.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit11.Location = new System.Drawing.Point(137, 32);
			lblBit11.Name = "lblBit11";
			lblBit11.Size = new System.Drawing.Size(33, 25);
			lblBit11.TabIndex = 4;
			lblBit11.Text = "0";
			lblBit11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit12.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit12.Location = new System.Drawing.Point(103, 32);
			lblBit12.Name = "lblBit12";
			lblBit12.Size = new System.Drawing.Size(33, 25);
			lblBit12.TabIndex = 3;
			lblBit12.Text = "0";
			lblBit12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit13.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit13.Location = new System.Drawing.Point(69, 32);
			lblBit13.Name = "lblBit13";
			lblBit13.Size = new System.Drawing.Size(33, 25);
			lblBit13.TabIndex = 2;
			lblBit13.Text = "0";
			lblBit13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit14.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit14.Location = new System.Drawing.Point(35, 32);
			lblBit14.Name = "lblBit14";
			lblBit14.Size = new System.Drawing.Size(33, 25);
			lblBit14.TabIndex = 1;
			lblBit14.Text = "0";
			lblBit14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit15.BackColor = System.Drawing.Color.FromArgb(161, 217, 210);
			lblBit15.Location = new System.Drawing.Point(1, 32);
			lblBit15.Name = "lblBit15";
			lblBit15.Size = new System.Drawing.Size(33, 25);
			lblBit15.TabIndex = 0;
			lblBit15.Text = "0";
			lblBit15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblNibble2.BackColor = System.Drawing.SystemColors.Control;
			lblNibble2.Location = new System.Drawing.Point(137, 58);
			lblNibble2.Name = "lblNibble2";
			lblNibble2.Size = new System.Drawing.Size(135, 25);
			lblNibble2.TabIndex = 13;
			lblNibble2.Text = "0";
			lblNibble2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			panel3.BackColor = System.Drawing.Color.White;
			panel3.Controls.Add(this.lblNibble0);
			panel3.Controls.Add(this.lblBit0);
			panel3.Controls.Add(this.lblBit1);
			panel3.Controls.Add(this.lblBit2);
			panel3.Controls.Add(this.lblBit3);
			panel3.Location = new System.Drawing.Point(453, 87);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(136, 53);
			panel3.TabIndex = 1;
			lblNibble0.BackColor = System.Drawing.SystemColors.Control;
			lblNibble0.Location = new System.Drawing.Point(0, 27);
			lblNibble0.Name = "lblNibble0";
			lblNibble0.Size = new System.Drawing.Size(135, 25);
			lblNibble0.TabIndex = 15;
			lblNibble0.Text = "0";
			lblNibble0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit0.BackColor = System.Drawing.Color.Yellow;
			lblBit0.Location = new System.Drawing.Point(102, 1);
			lblBit0.Name = "lblBit0";
			lblBit0.Size = new System.Drawing.Size(33, 25);
			lblBit0.TabIndex = 4;
			lblBit0.Text = "0";
			lblBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit1.BackColor = System.Drawing.SystemColors.Control;
			lblBit1.Location = new System.Drawing.Point(68, 1);
			lblBit1.Name = "lblBit1";
			lblBit1.Size = new System.Drawing.Size(33, 25);
			lblBit1.TabIndex = 3;
			lblBit1.Text = "0";
			lblBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit2.BackColor = System.Drawing.SystemColors.Control;
			lblBit2.Location = new System.Drawing.Point(34, 1);
			lblBit2.Name = "lblBit2";
			lblBit2.Size = new System.Drawing.Size(33, 25);
			lblBit2.TabIndex = 2;
			lblBit2.Text = "0";
			lblBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBit3.BackColor = System.Drawing.Color.Silver;
			lblBit3.Location = new System.Drawing.Point(0, 1);
			lblBit3.Name = "lblBit3";
			lblBit3.Size = new System.Drawing.Size(33, 25);
			lblBit3.TabIndex = 1;
			lblBit3.Text = "0";
			lblBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblHex.BackColor = System.Drawing.Color.Transparent;
			lblHex.Location = new System.Drawing.Point(20, 114);
			lblHex.Name = "lblHex";
			lblHex.Size = new System.Drawing.Size(18, 24);
			lblHex.TabIndex = 2;
			lblHex.Text = "0x";
			lblHex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			panel4.BackColor = System.Drawing.Color.White;
			panel4.Controls.Add(this.lblCSwitchingSignal);
			panel4.Location = new System.Drawing.Point(571, 44);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(124, 23);
			panel4.TabIndex = 3;
			lblCSwitchingSignal.BackColor = System.Drawing.SystemColors.Control;
			lblCSwitchingSignal.Location = new System.Drawing.Point(1, 1);
			lblCSwitchingSignal.Name = "lblCSwitchingSignal";
			lblCSwitchingSignal.Size = new System.Drawing.Size(122, 21);
			lblCSwitchingSignal.TabIndex = 2;
			lblCSwitchingSignal.Text = "Switching Signal";
			lblCSwitchingSignal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			panel5.BackColor = System.Drawing.Color.White;
			panel5.Controls.Add(this.lblCSynchronisation);
			panel5.Location = new System.Drawing.Point(537, 22);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(124, 23);
			panel5.TabIndex = 4;
			lblCSynchronisation.BackColor = System.Drawing.SystemColors.Control;
			lblCSynchronisation.Location = new System.Drawing.Point(1, 1);
			lblCSynchronisation.Name = "lblCSynchronisation";
			lblCSynchronisation.Size = new System.Drawing.Size(122, 21);
			lblCSynchronisation.TabIndex = 2;
			lblCSynchronisation.Text = "Synchronisation";
			lblCSynchronisation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			panel6.BackColor = System.Drawing.Color.White;
			panel6.Controls.Add(this.lblCStabiltyControl);
			panel6.Location = new System.Drawing.Point(503, 0);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(124, 23);
			panel6.TabIndex = 5;
			lblCStabiltyControl.BackColor = System.Drawing.SystemColors.Control;
			lblCStabiltyControl.Location = new System.Drawing.Point(1, 1);
			lblCStabiltyControl.Name = "lblCStabiltyControl";
			lblCStabiltyControl.Size = new System.Drawing.Size(122, 21);
			lblCStabiltyControl.TabIndex = 2;
			lblCStabiltyControl.Text = "Stability Control";
			lblCStabiltyControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel7.Location = new System.Drawing.Point(503, 20);
			panel7.Name = "panel7";
			panel7.Size = new System.Drawing.Size(2, 72);
			panel7.TabIndex = 6;
			panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel8.Location = new System.Drawing.Point(537, 32);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(2, 56);
			panel8.TabIndex = 7;
			panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel9.Location = new System.Drawing.Point(571, 56);
			panel9.Name = "panel9";
			panel9.Size = new System.Drawing.Size(2, 56);
			panel9.TabIndex = 8;
			Controls.Add(panel6);
			Controls.Add(panel5);
			Controls.Add(panel4);
			Controls.Add(lblHex);
			Controls.Add(panel3);
			Controls.Add(panel1);
			Controls.Add(panel7);
			Controls.Add(panel8);
			Controls.Add(panel9);
			Name = "ctrlProcessDataInput";
			Size = new System.Drawing.Size(708, 152);
			panel1.ResumeLayout(false);
			panelMeasurementValue.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel4.ResumeLayout(false);
			panel5.ResumeLayout(false);
			panel6.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
