/*
 * A COM-visible container control that offers the device's configuration pages as a selection tree
 * and creates each page's display control on first selection. The constructor registers the header
 * and tree-button variable names with the base container. On initialization it opens LGM.CFG in
 * the SDK data path, fills the tree once and shows the overview page. ShowDisplay maps a display
 * name to a VAR value, builds and wires the matching control into pnlMain, and caches it by name
 * so later selections reuse it. Observer callbacks from other threads are passed to the UI thread
 * with BeginInvoke.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWGenericSDKModule;
using SelbeRo.PF.Interfaces;
using SDKTYPELIBLib;
using SELBERO.PF.LGM.Dtm;
using SELBERO.BaseUI;
using SELBERO.DTM.General;
using SELBERO.PF.LGM.UI.Display;
using SELBERO.PF.BaseUi.UI.Container;
using SELBERO.PF.BaseUi.UI.Display;

namespace SELBERO.PF.LGM.UI.Container
{
    [
    Guid("5F8FD925-678D-45EC-BF95-AEB2506D564A"),
    ComVisible(true),
    ProgId("PFLGMDtm.ConfigurationControl")
    ]
    public class ctrlConfiguration : SELBERO.PF.BaseUi.UI.Container.ctrlBaseContainerWithTree, IXPObserverCallback
    {
        #region COM Registration
        [ComRegisterFunction]
        static void ComRegister(Type t)
        {
            // Registration is delegated to the shared FDT GUI container helper, so this type is
            // registered under the Guid and ProgId given in its attributes.
            SELBERO.BaseUI.Container.FDTGuiContainerControl.ComRegisterGui(t);
        }

        /// <summary>
        /// Unregisteres the specified type.
        /// </summary>
        /// <param name="t">The type.</param>
        [ComUnregisterFunction]
        private static void ComUnregister(Type t)
        {
            SELBERO.BaseUI.Container.FDTGuiContainerControl.ComUnregisterGui(t);
        }
        #endregion


		/// <summary>
		/// Designer component container; it stays null unless the designer adds components, and
		/// Dispose checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Guards FillSelectionTree so repeated initialization does not add the tree items a second
        /// time.
        /// </summary>
        private bool m_TreeFilled = false;
        /// <summary>
        /// Caches created display controls keyed by display name, so each page is built and
        /// initialized only once.
        /// </summary>
        private Hashtable m_ControlList;
        /// <summary>
        /// Holds the LGM.CFG settings file opened in OnInitialized.
        /// </summary>
        private IniFile m_IniFile;

        /// <summary>
        /// The base receives the name of the variable that records the last failed validation.
        /// </summary>
        public ctrlConfiguration()
            : base(VAR.VarLastValidationFailVariable.ToString())
		{
			// This call is required by the Win Form Designer.
			InitializeComponent();

            this.BackColor = DtmConsts.CCOLOR_DEFBACKCOLOR;
            // Value changes in the displays are not written automatically; the write mode is set
            // to manual.
            this.DefaultWriteValueMode = enumWriteValueMode.Manually;
            
            m_ControlList = new Hashtable();

            this.SetHeaderVariables(VAR.VarDeviceName.ToString(),
                VAR.LabelDeviceDescription.ToString(),
                VAR.PictureDeviceLogo.ToString(),
                VAR.PictureSubManufacturerLogo.ToString());

            this.SetTreeButttonVariables(VAR.ButtonShowHeader.ToString(),
                VAR.ButtonUpload.ToString(),
                VAR.ButtonDownload.ToString());
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
            {
                // The cached controls are not disposed here, only dropped from the table; as
                // children of pnlMain they go with the container's control tree.
                if (m_ControlList != null)
                    m_ControlList.Clear();

				if(components != null)
					components.Dispose();
			}

            // Cleared on both dispose paths, so ShowDisplay must not be called after disposal.
            m_ControlList = null;
			base.Dispose( disposing );
		}

        protected override void OnInitialized()
        {
            // The settings file lives in the SDK's data directory, for example DataPath plus
            // "LGM.CFG".
            string iniFilePath = System.IO.Path.Combine(SDKManager.DDInformation.DataPath, "LGM.CFG");

            m_IniFile = new IniFile(iniFilePath);

            // Filling the tree also shows the overview page, so the first display exists before
            // base initialization finishes.
            this.FillSelectionTree();

            base.OnInitialized();
        }

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ctrlConfiguration
			// 
			this.Name = "ctrlConfiguration";
			this.Size = new System.Drawing.Size(832, 488);
			this.ResumeLayout(false);

		}

        void FillSelectionTree()
        {
            if (m_TreeFilled)
            {
                // already filled
                return;
            }

            m_TreeFilled = true;

            // The second argument is 0 or 1, following the indentation; the third names the
            // display to show, and items without one (overview, trend, about) use their own name.
            this.AddTreeItem(VAR.MenuOverview.ToString(), 0);

                // A group item and its first child both open MenuMeasurementValue; because
                // controls are cached by name, both select the same instance.
                this.AddTreeItem(VAR.LabelOperationParameter.ToString(), 0, VAR.MenuMeasurementValue.ToString());
                    this.AddTreeItem(VAR.LabelMeasurementValue.ToString(), 1, VAR.MenuMeasurementValue.ToString());
                    this.AddTreeItem(VAR.LabelObjectIdentification.ToString(), 1, VAR.MenuObjectIdentification.ToString());
                    this.AddTreeItem(VAR.LabelBlankingField.ToString(), 1, VAR.MenuBlankingField.ToString());

                this.AddTreeItem(VAR.LabelSensorConfiguration.ToString(), 0, VAR.MenuMeasurementConfiguration.ToString());
                    this.AddTreeItem(VAR.LabelSensorFrontend.ToString(), 1, VAR.MenuMeasurementConfiguration.ToString());
                    this.AddTreeItem(VAR.LabelMiscellaneousFunctions.ToString(), 1, VAR.MenuEventConfiguration.ToString());

                this.AddTreeItem(VAR.LabelDiagnosis.ToString(), 0, VAR.MenuDiagnosis.ToString());

                this.AddTreeItem(VAR.LabelObserve.ToString(), 0, VAR.MenuObserveMeasurementValue.ToString());
                    this.AddTreeItem(VAR.LabelObserveMeasurement.ToString(), 1, VAR.MenuObserveMeasurementValue.ToString());
                    this.AddTreeItem(VAR.LabelObserveObjectIdentification.ToString(), 1, VAR.MenuObserveObjectIdentification.ToString());
                    this.AddTreeItem(VAR.MenuTrend.ToString(), 1);

                this.AddTreeItem(VAR.LabelService.ToString(), 0, VAR.MenuService.ToString());

            this.AddTreeItem(VAR.MenuAbout.ToString(), 0);

            // Goes through ShowDisplay, which creates and caches the identification page.
            this.ShowDisplay(VAR.MenuOverview.ToString());
        }

        public override bool ShowDisplay(string displayname)
        {
            // Only names not yet cached create a control; a cached name goes straight to the base.
            if (!m_ControlList.Contains(displayname))
            {
                // create an instance of the selected dialog
                SELBERO.PF.BaseUi.UI.Display.ctrlBaseDisplayControl ctrl = null;

                VAR currentVar = VAR.Invalid;
                try
                {
                    // Enum.Parse throws for names that are not VAR members, e.g. "Foo"; the empty
                    // catch leaves currentVar at Invalid so no control is created.
                    currentVar = (VAR)Enum.Parse(typeof(VAR), displayname);
                }
                catch
                { }

                if (currentVar != VAR.Invalid)
                {
                    // VAR values with no case here, such as label names, also leave ctrl null and
                    // nothing is cached, so a later call tries again.
                    switch (currentVar)
                    {
                        case VAR.MenuOverview:
                            ctrl = new ctrlDisplayIdentification();
                            break;

                        case VAR.MenuMeasurementValue:
                            ctrl = new ctrlDisplayMeasurementValue();
                            break;

                        case VAR.MenuObjectIdentification:
                            ctrl = new ctrlDisplayObjectIdentification();
                            break;

                        case VAR.MenuBlankingField:
                            ctrl = new ctrlDisplayBlanking();
                            break;

                        case VAR.MenuMeasurementConfiguration:
                            ctrl = new ctrlDisplaySensorConfiguration();
                            break;

                        case VAR.MenuEventConfiguration:
                            ctrl = new ctrlDisplayMiscellaneousFunctions();
                            break;

                        case VAR.MenuDiagnosis:
                            ctrl = new ctrlDisplayDiagnosis();
                            break;

                        case VAR.MenuObserveMeasurementValue:
                            ctrl = new ctrlDisplayObserveMeasurementValue();
                            break;

                        case VAR.MenuObserveObjectIdentification:
                            ctrl = new ctrlDisplayObserveObjectIdentification();
                            break;

                        case VAR.MenuTrend:
                            ctrl = new ctrlDisplayTrend();
                            break;

                        case VAR.MenuService:
                            ctrl = new ctrlDisplayService();
                            break;

                        case VAR.MenuAbout:
                            // The About page is told which variables hold the device name, DTM
                            // version, build date and device label.
                            ctrl = new ctrlDisplayAbout();
                            ((ctrlDisplayAbout)ctrl).SetDisplayName(VAR.MenuAbout.ToString());
                            ((ctrlDisplayAbout)ctrl).VariableDevice = VAR.VarDeviceName.ToString();
                            ((ctrlDisplayAbout)ctrl).VariableVersion = VAR.VarDtmVersion.ToString();
                            ((ctrlDisplayAbout)ctrl).VariableBuildDate = VAR.VarDtmBuildDate.ToString();
                            ((ctrlDisplayAbout)ctrl).VariableLabelDevice = VAR.LabelDtmInfoName.ToString();
                            break;
                    }
                }

                if (ctrl != null)
                {
                    // Adding before the Contains check would fail on a second call, since
                    // Hashtable.Add throws on a duplicate key.
                    m_ControlList.Add(displayname, ctrl);

                    ctrl.AutoScroll = true;
                    // Taken from the control's own size before the Size assignment below, so the
                    // page scrolls when the panel is smaller than that.
                    ctrl.AutoScrollMinSize = ctrl.Size;

                    ctrl.Dock = DockStyle.Fill;
                    ctrl.Location = new Point(0, 0);
                    ctrl.Name = displayname;
                    ctrl.Size = new System.Drawing.Size(664, 332);
                    ctrl.TabIndex = 2;

                    // Changes in the page are forwarded to the container's OnDisplayChanged
                    // handler.
                    ctrl.OnChanged += new DelegateOnChanged(base.OnDisplayChanged);

                    this.pnlMain.Controls.Add(ctrl);

                    // Pages that implement IBaseVariableManager get the component manager and the
                    // current connection state, so a page created while connected starts in the
                    // right state.
                    IBaseVariableManager vmanager = ctrl as IBaseVariableManager;

                    if (vmanager != null)
                    {
                        vmanager.InitializeControl(this.ComponentManager, this);
                        vmanager.OnConnectionStatusChange(this.CurrentConnectionState);
                    }
                }
            }

            // The base is called for every name, including unknown ones for which no control was
            // created.
            return base.ShowDisplay(displayname);
        }

        protected override void OnDiscardUnsavedChanges(bool success)
        {
            base.OnDiscardUnsavedChanges(success);
        }

        #region IXPObserverCallback

        //For details, see http://msdn.microsoft.com/en-us/magazine/cc164075.aspx

        private delegate void DoOnUpdateDelegate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);


        private void DoOnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
        {
        }


        /// <summary>
        /// SDK observer callbacks may arrive on a thread other than the UI thread; BeginInvoke
        /// queues the update without blocking the caller.
        /// </summary>
        void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
        {
            // A callback arriving after disposal is dropped, since BeginInvoke needs a live window
            // handle.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new DoOnUpdateDelegate(this.DoOnUpdate), new object[] { iVariable, enObserver, newValue });
                }
                else
                {
                    this.DoOnUpdate(iVariable, enObserver, newValue);
                }
            }
        }

        #endregion
    }
}
