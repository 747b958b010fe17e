/*
 * Exposes the LGM device to an FDT frame as a COM-visible DTM built on the IO-Link base class. The
 * constructor wires a DtmComm communication object and a DtmBo business object into the base. The
 * framework then calls the override handlers to describe parameters, functions, device types,
 * documentation and identification, to run functions and to take over parameters. Most handlers
 * wrap their work in trace calls and catch every exception: they log it and return false or leave
 * the output unset instead of throwing to the frame.
 */
using System;
using System.Collections;

using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;

//! CoreWeb
using CWGenericBase;
using CWBaseDefinitions;
using CWIoLinkCommunication;
using XPComponent.CustomSDK1Manager;
//! SELBERO
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.Dtm;
using SELBERO.DTM.Engineering;
using SELBERO.DTM.General;
using SELBERO.DTM.Printing;
using SELBERO.PROTOCOL.IOLINK.Dtm;
using SELBERO.PROTOCOL.IOLINK.Communication;
//! Project
using SELBERO.PF.LGM;
using SELBERO.PF.LGM.Dtm;
using SELBERO.PF.LGM.DeviceDescription;


namespace SELBERO.PF.LGM.Dtm
{
    /// 
    /// DTM implementation.
    /// 
    [ProgId("PFLGMDtm.DtmMain")]
    [Guid("373D6FA0-2DF4-481E-AE3A-433FA48C1D47"), ComVisible(true)]
	public class DtmMain : IoLinkDeviceDTM, Jigfdt.Fdt100.IDtmInformation2
    {
        #region [ CLS/CTOR/DTOR ]

        #region [ COM-Register ]

        /// 
        /// CoreWeb Register Function - don't delete!
        /// 
        #pragma warning disable 1591
        [ComRegisterFunctionAttribute]
        public static void  RegisterClass(string key)
        {
            // Runs during COM registration and registers the DTM under the class id from
            // DtmConsts, which is the same string as the Guid attribute on this class.
            CWGenericBase.CWBaseDTM.RegisterAll(key, DtmConsts.CCLASSID);
        }

        /// 
        /// CoreWeb UnRegister Function - don't delete!
        /// 
        [ComUnregisterFunctionAttribute]
        private static void  UnregisterClass(string key)
        {
            CWGenericBase.CWBaseDTM.UnregisterAll(key, DtmConsts.CCLASSID);
        }
        #pragma warning restore 1591

        #endregion

        /// 
        /// Standard constructor
        /// 
        public DtmMain()
        {
            try
            {
                Tracer.TraceIn();

                Configuration.ExportMode = EXPORT.INCL_LABEL;

                // If initialization fails, only a message box is shown; the constructor goes on
                // and still adds the SDK manager and loads the label module.
                if (!this.InitializeComponents(new DtmComm(), new DtmBo(DtmDataPath)))
                    MessageBox.Show("Environment could not be initialized!");

                // Add optional SDK manager component
                Components.AddComponent("SDKManager", new XPCustomManager());

                DTMStaticHelpers.LoadLabelModule(Components);

                Tracer.TraceOut();
            }
            catch (Exception exp)
            {
                // Any exception here is traced and swallowed, so the object is still created even
                // if its components are only partly set up.
                Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
            }

        }
        #endregion [CLS/CTOR/DTOR ]


        #region [ CALCULATION ]


        /// 
        /// Overwrite CoreWeb DTM main function to create DTM information.
        /// Lookout:  Don't delete: The Framework calls this function!
        /// 
        /// 
        protected override bool CalculateParameters(ref ParameterInfo ParameterInfo)
        {
            Boolean c_blnReturn = false;
            try
            {
                Tracer.TraceIn();

                // The description is looked up as a language string keyed by the label variable's
                // name, with an empty default.
                ParameterInfo.Initialize(DtmDeviceName, DtmConsts.CDEV_COMPANY, DTMACCESS.SINGLE_DTM, DtmConsts.CDEV_VERSION, DtmConsts.CDEV_DATE);
                ParameterInfo.Description = ((BaseBo)BOModule).GetLangString((VAR.LabelDeviceDescription).ToString(), "");
                ParameterInfo.AddLanguage(LANGUAGE_ID.ENGLISH);
                ParameterInfo.AddLanguage(LANGUAGE_ID.GERMAN);
                ParameterInfo.AddBusCategory("2C4CD8B8-D509-4ECB-94A7-019F12569C8B", "IO-LINK", COMMTYPE.SIMPLEX);

                // The tag reported to the frame is read from the client dataset's tag variable,
                // the same object HandleIDtmParameter_SetParameters writes.
                ParameterInfo.Tag = BOModule.GetObject(DATASET.CLIENT, (int)VAR.VarTag).String;

                // True is returned only if every step above ran without throwing.
                c_blnReturn = true;

                Tracer.TraceOut();
            }
            catch (System.Exception exp)
            {
                Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
            }
            return c_blnReturn;
        }

        #region [ protected override bool CalculateFunctions(ref FunctionInfo FuncInfo) ]
        /// 
        /// Overwrite the debase the function.
        /// Lookout: Don't delete: The Framework calls this function!
        /// 
        /// 
        protected override bool CalculateFunctions(ref FunctionInfo FuncInfo)
        {
            Boolean c_blnReturn = false;
            try
            {
                Tracer.TraceIn();

                // Configuration is a standard function served by the configuration control. About
                // is a menu user function whose label falls back to #About# when no language
                // string exists. Help and export are not registered here.
                FuncInfo.AddStandardFunction(APPLIDS.CONFIGURATION, "", "", DtmConsts.CFUNCID_CONFIGURATION, STATUS.READ_WRITE, FEATURE.STANDARD, "", "", DATASET.CLIENT, DtmConsts.CGUI_PROGID_CONFIGURATION);

                //*** User functions ***
                FuncInfo.AddUserFunction(((BaseBo)BOModule).GetLangString((VAR.LabelAbout).ToString(), "#About#"), "", "", DtmConsts.CFUNCID_ABOUT, STATUS.READ_WRITE, FEATURE.MENU, "", "", DATASET.CLIENT, DtmConsts.CGUI_PROGID_ABOUT);

                c_blnReturn = true;

                Tracer.TraceOut();

            }
            catch (System.Exception exp)
            {
                Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
            }
            return c_blnReturn;
        }
        #endregion

        #region [ protected override bool CalculateFunctions(ref FunctionInfo FuncInfo) ]

        #region [ protected override void Handle_LoadPersistentData(Hashtable xmlres) ]
        /// 
        /// Overwrites the standard functionality from business of load project-XML.
        /// 
        /// Is a hashtable, it's must be get the value from key SELBERO_RESULT_XML. This value  the whole XML Document, which is in the project-XML.
        protected override void Handle_LoadPersistentData(Hashtable xmlres)
        {
            try
            {
                Tracer.TraceIn();

                // Only adds tracing around the base load; an exception from the base is logged and
                // not passed on.
                base.Handle_LoadPersistentData(xmlres);

                Tracer.TraceOut();
            }
            catch (Exception exc)
            {
                Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exc);
            }
        }
        #endregion

        #endregion

        #endregion [ CALCULATION ]

        #region [ OVERRIDE ]

        /// 
        /// Overrides the standard functionality from business for the license checking.
        /// 
        /// 
        protected override Boolean CheckLicense(String DtmDeviceName)
        {
            // Every device name is accepted here, and UncheckLicense releases nothing.
            return true;
        }

        /// 
        /// Overrides the standard functionality from business for the license freeing.
        /// 
        protected override void UncheckLicense()
        {
            return;
        }

		/// 
		/// Overrides the base-functionality for handling of IDtm.GetFunctions.
		/// 
		/// operation state
		/// function info
		/// true, if succeeded
		protected override bool HandleIDtm_GetFunctions(string operationState, ref string FktInfo)
		{
			Boolean c_blnReturn = false;
			try
			{
				Tracer.TraceIn();

				//*** Change and recalculate your functions with current BO-data ***
				c_blnReturn = RecalculateFunctions(false);
				// The function list is first recalculated from current business-object data. The
				// base fills FktInfo only when that succeeds; otherwise false is returned and
				// FktInfo stays as passed in.
				if (c_blnReturn)
					c_blnReturn = base.HandleIDtm_GetFunctions(operationState, ref FktInfo);

				Tracer.TraceOut();
			}
			catch (Exception exp)
			{
				Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
			}
			return c_blnReturn;
		}

		/// 
		/// Overrides the base-functionality for handling of IDtm.InvokeFunctionRequest.
		/// 
		/// 
		/// 
		/// 
		/// true, if succeeded
		protected override bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
		{
			Boolean c_blnReturn = false;
			try
			{
				Tracer.TraceIn();

				Boolean c_blnHandled = false;
				// Only help and export are handled here. Help reports finished with a false
				// result, because c_blnReturn stays false. Export reports the export's own result.
				// Any other id returns false without raising the finished event.
				switch (functionId)
				{
					case DtmConsts.CFUNCID_HELP:
						c_blnHandled = true;
						break;
					case DtmConsts.CFUNCID_EXPORT:
						// Needed for Excel-Export
						ExportImportDeviceData c_csmExportToExcel = new ExportImportDeviceData(Tracer, (BaseBo)BOModule);
						// The exporter works on the tracer and the business object; its result is
						// both the value sent with the finished event and the return value.
						c_blnReturn = c_csmExportToExcel.ExportToFile();
						c_csmExportToExcel = null;
						c_blnHandled = true;
						break;
				}

				if (c_blnHandled)
					// Here we release the FDT-Frame 
					Events.OnInvokedFunctionFinished(invokeId, c_blnReturn);

				Tracer.TraceOut();
			}
			catch (Exception exp)
			{
				Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
			}
			return c_blnReturn;
		}
        #endregion [ OVERRIDE ]

        #region [ INTERFACE IDtmInformation ]

        /// 
        /// Provides general information for the device.
        /// 
        /// 
        protected override void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo)
        {
            try
            {
                Tracer.TraceIn();

                String[] strArray = null;

                // The DTM-level entry uses the module name rather than a device name; after that,
                // one device type is added per descriptor name.
                DtmInfo.Initialize(DtmConsts.CDEV_MODULE, DtmConsts.CDEV_COMPANY, DTMACCESS.SINGLE_DTM, DtmConsts.CDEV_VERSION, DtmConsts.CDEV_DATE);

                strArray = ((BaseBo)BOModule).DeviceDescriptorList.GetDeviceNameList();
                // A null name list just leaves DtmInfo without device types.
                if (strArray != null)
                {
                    for (int i = 0; i < strArray.Length; i++)
                        DtmInfo.AddDeviceType(DtmConsts.GetDTMInfo(strArray[i], ((BaseBo)BOModule).DeviceDescriptorList.GetDescriptionByName(strArray[i]), DtmDataPath));
                }

                Tracer.TraceOut();
            }
            catch (Exception exp)
            {
                Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
            }
        }

        #endregion [ INTERFACE IDtmInformation ]

        #region [ INTERFACE IDtmDocumentation ]

        /// 
        /// Provides the documentation of the DTM
        /// 
        /// Function in FDT-XML format
        /// Function id
        /// Function documentation in FDT-XML format
        /// True if documentation was returned.
        protected override Boolean HandleIDtmDocumentation_GetDocumentation(String strXMLFDTFunctionCall, Int32 functionId, ref String strXMLFDTDocumentation)
        {
            Boolean c_blnReturn = false;
            try
            {
                Tracer.TraceIn();

                String c_strMenuName = "";
                // Only the configuration function has documentation, printed from the parameter
                // menu. Any other id or a missing menu returns false and leaves the output
                // unchanged. An empty print result is assigned but reported as false.
                switch (functionId)
                {
                    case DtmConsts.CFUNCID_CONFIGURATION:
                        c_strMenuName = VAR.MenuParameter.ToString();
                        break;
                }

                if (c_strMenuName != "")
                {
                    PrintRootMenu c_csmPrintMenu = ((BaseBo)BOModule).GetPrintMenu(c_strMenuName);
                    if (c_csmPrintMenu != null)
                    {
                        strXMLFDTDocumentation = c_csmPrintMenu.GetPrintXml(this);
                        c_blnReturn = strXMLFDTDocumentation != "";
                    }
                }
                Tracer.TraceOut();
            }
            catch (Exception exp)
            {
                Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
            }
            return c_blnReturn;
        }

        #endregion [ INTERFACE IDtmDocumentation ]

		#region [ IDtmParameter ]

		/// 
		/// IDtmParameter-Method
		/// 
		/// Parameter path
		/// FDT XML document
		/// true if handled
		protected override bool HandleIDtmParameter_SetParameters(string parameterPath, string FdtXmlDocument)
		{
			bool c_blnReturn = false;
			try
			{
				Tracer.TraceIn();

				//*** Take over the values from the FDT file ***

				XmlSeeker c_csmFDTXML = new XmlSeeker(FdtXmlDocument);
				XmlNode c_xmlNode = null;
				// Without an fdt:tag attribute the tag keeps its current value; the base
				// call below runs either way.
				c_xmlNode = c_csmFDTXML.SelectSingleNode("//x:FDT/x:DtmDevice/@fdt:tag");
				if (c_xmlNode != null)
				{
					// This is the same client-dataset tag object that CalculateParameters reads;
					// the new value is marked as calculated.
					CWGenericDataType c_gdtTag = ((DtmBo)BOModule).GetObject(CWBaseDefinitions.DATASET.CLIENT, (int)VAR.VarTag);
					c_gdtTag.Value = c_xmlNode.InnerText;
					c_gdtTag.Status = CWBaseDefinitions.OBJECT_STATUS.CALCULATED;
				}

				// The return value is the base call's result alone; updating the tag does not make
				// it true.
				c_blnReturn = base.HandleIDtmParameter_SetParameters(parameterPath, FdtXmlDocument);

				Tracer.TraceOut();
			}
			catch (Exception exp)
			{
				Tracer.Exception(TRACE_MODULE.MODULE_SPCL_02, exp);
			}
			return c_blnReturn;
		}

		#endregion IDtmParameter Member

		#region IDtmInformation2 Member

		/// 
		/// Provides device indentification information
		/// 
		/// Specifies which type of information is to be requested from the DTM (e.g. IODD, EDS, UPD, etc…) 
		/// Specifies for which Protocol the device identification information is requested (e.g. PROFIBUS, PROFINET, etc…) [optional] 
		/// Device identification information in XML format
		protected override string HandleIDtmInformation2_GetDeviceIdentificationInformation(string request, string protocolId)
		{
			String c_strReturn = "";
			// The text header and the IO-Link bus category appear in every answer, whether or not
			// a device matches.
			c_strReturn = "<?xml version=\"1.0\" ?>\n<FDT xmlns=\"x-schema:FDTIOLinkDeviceTypeIdentSchema.xml\" xmlns:iolinkident=\"x-schema:FDTIOLinkIdentSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">\n";
			c_strReturn += " <DeviceIdentifications fdt:busCategory=\"2C4CD8B8-D509-4ECB-94A7-019F12569C8B\" >\n";

			// Unlike most handlers here, this one has no try/catch, so an exception while reading
			// the request reaches the caller.
			XmlSeeker c_csmFDTXML = new XmlSeeker(request);
			XmlNode c_xmlNode = null;
			// The name attribute of the request's version information selects the descriptor. If
			// the attribute or an LGM descriptor is missing, the answer holds an empty
			// DeviceIdentifications element.
			c_xmlNode = c_csmFDTXML.SelectSingleNode("//x:FDT/fdt:DtmDeviceType/fdt:VersionInformation/@name");

			if (c_xmlNode != null)
			{
				LgmDeviceDescriptor c_csmPFDD = ((BaseBo)BOModule).DeviceDescriptorList.GetDescriptionByName(c_xmlNode.Value) as LgmDeviceDescriptor;
				if (c_csmPFDD != null)
				{
					c_strReturn += "   <DeviceIdentification iolinkident:idDTMSupportLevel=\"specificSupport\" >\n";
					// The ids are computed the same way as in DtmConsts.GetDTMInfo, so both
					// answers report matching manufacturer and device type ids.
					c_strReturn += "     <IdManufacturer fdt:manufacturerId=\"" + ToolFunctions.MakeWord(c_csmPFDD.IoLinkVendorId1, c_csmPFDD.IoLinkVendorId2).ToString() + "\" />\n";
					c_strReturn += "     <IdTypeID fdt:deviceTypeId=\"" + ToolFunctions.MakeDWord(ToolFunctions.MakeWord(0, c_csmPFDD.IoLinkDeviceId1), ToolFunctions.MakeWord(c_csmPFDD.IoLinkDeviceId2, c_csmPFDD.IoLinkDeviceId3)).ToString() + "\"/>\n";

					// Bus protocol version, function id, hardware and firmware revision and
					// product id each carry the .* pattern, which matches any value, so only the
					// manufacturer and device type ids narrow the match.
					c_strReturn += "     <IdBusProtocolVersion iolinkident:iolinkRevision=\"\">\n";
					c_strReturn += "        <iolinkident:RegExpr match=\".*\"/>\n";
					c_strReturn += "     </IdBusProtocolVersion>\n";
					c_strReturn += "     <FunctionId iolinkident:functionId=\"\">\n";
					c_strReturn += "        <iolinkident:RegExpr match=\".*\"/>\n";
					c_strReturn += "     </FunctionId>\n";
					c_strReturn += "     <IdHardwareRevision iolinkident:hardwareRevision=\"\">\n";
					c_strReturn += "        <iolinkident:RegExpr match=\".*\"/>\n";
					c_strReturn += "     </IdHardwareRevision>\n";
					c_strReturn += "     <IdSoftwareRevision iolinkident:firmwareRevision=\"\">\n";
					c_strReturn += "        <iolinkident:RegExpr match=\".*\"/>\n";
					c_strReturn += "     </IdSoftwareRevision>\n";
					c_strReturn += "     <ProductId iolinkident:productId=\"\">\n";
					c_strReturn += "        <iolinkident:RegExpr match=\".*\"/>\n";
					c_strReturn += "     </ProductId>\n";

					c_strReturn += "   </DeviceIdentification>\n";
				}
			}

			c_strReturn += "  </DeviceIdentifications>\n</FDT>";

			return c_strReturn;
		}


		/// <summary>
		/// The explicit interface member forwards to the base class's public
		/// GetDeviceIdentificationInformation instead of calling the override handler itself.
		/// </summary>
		string Jigfdt.Fdt100.IDtmInformation2.GetDeviceIdentificationInformation(string request, string protocolId)
		{
			return base.GetDeviceIdentificationInformation(request, protocolId);
		}
		#endregion

	}
}
