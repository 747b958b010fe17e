namespace SELBERO.PF.LGM.UI.Container

{
    #region -----> using <-----

        using System;
        using System.Windows.Forms;
        using System.ComponentModel;
        using System.Runtime.InteropServices;
        using SELBERO.PF.BaseUi.UI.Display;
        using SELBERO.PF.BaseUi.UI.Controls;

    #endregion -----> using <-----

    #region -----> classes <-----

        /// <summary>
        /// represents the about control
        /// </summary>
        [Guid("B6EFC8D8-BDC3-4807-9745-A4672B6E4165")]
        [ComVisible(true)]
        [ProgId("PFLGMDtm.AboutControl")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public class ctrlAbout : SELBERO.BaseUI.Container.FDTCWSDKGuiContainer
        {
            #region -----> COM register functions <-----

            // Diese Funktionen werden beim Registrieren der Assembly aufgerufen, so dass Ihr Name in eine 
            // Registrierungsdatenbank als Komponentenkategorie aufgenommen wird.
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1806:DoNotIgnoreMethodResults", MessageId = "SELBERO.BaseUI.Container.FDTGuiContainerControl.#ComRegisterGui(System.Type)")]
            [ComRegisterFunction]
            static void ComRegister(Type t)
            {
                // Called by regasm when the assembly is registered. Registration of this GUI as an
                // FDT user interface is handed to the container base class. The ignored return
                // value is the reason for the CA1806 suppression.
                SELBERO.BaseUI.Container.FDTGuiContainerControl.ComRegisterGui(t);
            }

            // Diese Funktionen werden beim Aufheben der Registrierung der Assembly aufgerufen, und löschen
            // Ihren Eintrag in der Registrierungsdatenbank.
            [ComUnregisterFunction]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1806:DoNotCallSuccessiveMethods")]
            static void ComUnregister(Type t)
            {
                // Called when the assembly is unregistered. It removes what ComRegister added, and
                // must stay in step with it.
                SELBERO.BaseUI.Container.FDTGuiContainerControl.ComUnregisterGui(t);
            }
            #endregion -----> COM register functions <-----


            /// <summary>
            /// Initializes a new instance of the <see cref="ctrlAbout"/> class.
            /// </summary>
            public ctrlAbout()
                : base(false)
            {
                this.InitializeComponent();
                // These variable names are set after InitializeComponent so they override the
                // empty strings the designer assigns. The header and about display look values up
                // by these enum names, so renaming a VAR member breaks the binding.
                this.BackColor = SELBERO.PF.LGM.Dtm.DtmConsts.CCOLOR_DEFBACKCOLOR;
                this.ctrlHeaderControl.VariableDeviceDescription = SELBERO.PF.LGM.Dtm.VAR.LabelDeviceDescription.ToString();
                this.ctrlHeaderControl.VariableDeviceName = SELBERO.PF.LGM.Dtm.VAR.VarDeviceName.ToString();
                this.ctrlHeaderControl.VariableDeviceLogo = SELBERO.PF.LGM.Dtm.VAR.PictureDeviceLogo.ToString();
                this.ctrlHeaderControl.VariableSubManufacturerLogo = SELBERO.PF.LGM.Dtm.VAR.PictureSubManufacturerLogo.ToString();
                this.ctrlDisplayAbout.SetDisplayName(SELBERO.PF.LGM.Dtm.VAR.MenuAbout.ToString());
                this.ctrlDisplayAbout.VariableDevice = SELBERO.PF.LGM.Dtm.VAR.VarDeviceName.ToString();
                this.ctrlDisplayAbout.VariableVersion = SELBERO.PF.LGM.Dtm.VAR.VarDtmVersion.ToString();
                this.ctrlDisplayAbout.VariableBuildDate = SELBERO.PF.LGM.Dtm.VAR.VarDtmBuildDate.ToString();
                this.ctrlDisplayAbout.VariableLabelDevice = SELBERO.PF.LGM.Dtm.VAR.LabelDtmInfoName.ToString();
            }

            /// <summary>
            /// releases unmanaged and - optionally - managed resources.
            /// </summary>
            /// <param name="disposing">
            /// <c>true</c> to release both managed and unmanaged
            /// resources; <c>false</c> to release only unmanaged resources.
            /// </param>
            /// <remarks>
            /// 	<para>
            /// <b>Modifications</b>
            /// </para>
            /// 	<list type="table">
            /// 		<listheader>
            /// 			<term>Date</term>
            /// 			<description>Description</description>
            /// 		</listheader>
            /// 		<item>
            /// 			<term>04.07.2019</term>
            /// 			<description>created</description>
            /// 		</item>
            /// 	</list>
            /// </remarks>
            protected override void Dispose(bool disposing)
            {
                // components stays null unless the designer adds components, so the null check is
                // required.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            private SELBERO.PF.BaseUi.UI.Controls.ctrlHeaderControl ctrlHeaderControl;
            private SELBERO.PF.BaseUi.UI.Display.ctrlDisplayAbout ctrlDisplayAbout;
            private System.ComponentModel.Container components;

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
            private void InitializeComponent()
            {
                this.ctrlHeaderControl = new SELBERO.PF.BaseUi.UI.Controls.ctrlHeaderControl();
                this.ctrlDisplayAbout = new SELBERO.PF.BaseUi.UI.Display.ctrlDisplayAbout();
                this.SuspendLayout();
                // 
                // ctrlHeaderControl
                // 
                this.ctrlHeaderControl.Dock = System.Windows.Forms.DockStyle.Top;
                this.ctrlHeaderControl.Location = new System.Drawing.Point(0, 0);
                this.ctrlHeaderControl.Name = "ctrlHeaderControl";
                this.ctrlHeaderControl.Size = new System.Drawing.Size(456, 100);
                this.ctrlHeaderControl.TabIndex = 0;
                this.ctrlHeaderControl.TabStop = false;
                this.ctrlHeaderControl.VariableDeviceDescription = "";
                this.ctrlHeaderControl.VariableDeviceName = "";
                // 
                // ctrlDisplayAbout
                // 
                this.ctrlDisplayAbout.ClipRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
                this.ctrlDisplayAbout.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ctrlDisplayAbout.Location = new System.Drawing.Point(0, 100);
                this.ctrlDisplayAbout.Name = "ctrlDisplayAbout";
                this.ctrlDisplayAbout.Size = new System.Drawing.Size(456, 268);
                this.ctrlDisplayAbout.TabIndex = 3;
                this.ctrlDisplayAbout.TabStop = false;
                // 
                // ctrlAbout
                // 
                this.Controls.Add(this.ctrlDisplayAbout);
                this.Controls.Add(this.ctrlHeaderControl);
                this.Name = "ctrlAbout";
                this.Size = new System.Drawing.Size(456, 372);
                this.Controls.SetChildIndex(this.ctrlHeaderControl, 0);
                this.Controls.SetChildIndex(this.ctrlDisplayAbout, 0);
                this.ResumeLayout(false);
            }
            #endregion


            /// <summary>
            /// Raises the <see cref="E:System.Windows.Forms.Control.Load"/> event.
            /// </summary>
            /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
            /// <remarks>
            /// 	<para>
            /// <b>Modifications</b>
            /// </para>
            /// 	<list type="table">
            /// 		<listheader>
            /// 			<term>Date</term>
            /// 			<description>Description</description>
            /// 		</listheader>
            /// 		<item>
            /// 			<term>04.07.2019</term>
            /// 			<description>created</description>
            /// 		</item>
            /// 	</list>
            /// </remarks>
            protected override void OnLoad(EventArgs e)
            {
                // The base class load runs first. The header and about display are then made
                // visible, because the base load may have hidden child controls.
                base.OnLoad(e);
                this.ctrlHeaderControl.Visible = true;
                this.ctrlDisplayAbout.Visible = true;
            }
        }
    #endregion -----> classes <-----
}
