/*
 * Holds the fixed identity values, the IO-Link parameter indices, the function ids and the COM
 * identifiers used by this DTM. It also builds the per-device type information that the main DTM
 * class returns for its information request. GetDTMInfo reads the vendor and device id bytes from
 * an LGM descriptor when one is given, and otherwise leaves those id fields empty.
 */
using System;
using System.Drawing;
using SELBERO.DTM.DeviceDescription;
using SELBERO.DTM.General;
using SELBERO.PF.LGM.DeviceDescription;

namespace SELBERO.PF.LGM.Dtm
{
    /// 
    /// Constants of the PF.DTM
    /// 
    #pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(false)]
	internal class DtmConsts
	{
		#region [ Const ]

		public static readonly DateTime CDEV_DATE = new DateTime(2014, 11, 9);

		public const string CDEVDTM_VERSION = "1.0.2";

        #region [ LGM - IO-LINK ]
        public const string CDEV_VERSION = "1.0.2.5";
        public const string CDEV_COMPANY = "Dordevel+Quadalio";
        /// <summary>
        /// In the shown code the reported ids are read from the device descriptor, not from these
        /// constant bytes.
        /// </summary>
        public const byte CDEV_VENDORID1 = 0x00;
        public const byte CDEV_VENDORID2 = 0x01;
        public const byte CDEV_DEVICEID1 = 0x10;
        public const byte CDEV_DEVICEID2 = 0x07;
        public const byte CDEV_DEVICEID3 = 0x05;

        /// <summary>
        /// Parameter indices are grouped by range: identification strings from 0x0010, device
        /// settings from 0x40, and user tags and diagnostics from 0xC0. CCMD_RETOREFACTORYSETTINGS
        /// is a command byte, not an index.
        /// </summary>
        public const UInt16 CINDEX_STANDARD = 0x0000;
        public const UInt16 CINDEX_SYSTEMCOMMAND = 0x0002;
        public const byte CCMD_RETOREFACTORYSETTINGS = 0x82;

        public const UInt16 CINDEX_VENDOR = 0x0010;
        public const UInt16 CINDEX_PRODUCTNAME = 0x0012;
        public const UInt16 CINDEX_PRODUCTID = 0x0013;
        public const UInt16 CINDEX_PRODUCTTEXT = 0x0014;
        public const UInt16 CINDEX_SERIALNUMBER = 0x0015;
        public const UInt16 CINDEX_HARDWAREVERSION = 0x0016;
        public const UInt16 CINDEX_FIRMWAREVERSION = 0x0017;
        public const UInt16 CINDEX_APPLICATIONSPECIFICNAME = 0x0018;

        public const UInt16 CINDEX_OBJECTIDENTIFICATION = 0x40;
        public const UInt16 CINDEX_BLANKINGFIELD1 = 0x49;
        public const UInt16 CINDEX_BLANKINGFIELD2 = 0x4A;
        public const UInt16 CINDEX_SIGNALTHRESHOLD = 0x50;
        public const UInt16 CINDEX_SIGNALHYSTERESIS = 0x51;
        public const UInt16 CINDEX_STABILITYCONTROLTHRESHOLD = 0x55;
        public const UInt16 CINDEX_OPERATIONMODE = 0x60;
        public const UInt16 CINDEX_BEAMMODE = 0x61;
        public const UInt16 CINDEX_DETECTIONREFERENCE = 0x62;
        public const UInt16 CINDEX_SMALLOBJECTSUPPRESSION = 0x63;
        public const UInt16 CINDEX_TEACHMODE = 0x68;
        public const UInt16 CINDEX_OUTPUTMODE = 0x70;
        public const UInt16 CINDEX_LOCALCONTROLELEMENTS = 0x71;
        public const UInt16 CINDEX_EVENTCONFIGURATION = 0x74;
        public const UInt16 CINDEX_LOCATORINDICATION = 0x7F;

        public const UInt16 CINDEX_USERTAG1 = 0xC0;
        public const UInt16 CINDEX_USERTAG2 = 0xC1;
        public const UInt16 CINDEX_OPERATIONHOURS = 0xE0;
        public const UInt16 CINDEX_TEMPERATUREINDICATOR = 0xE1;
        public const UInt16 CINDEX_DEVICECHARACTERESTIC = 0xE8;
        public const UInt16 CINDEX_PROCESSDATA = 0xED;

        #endregion

        #region [ DTM-Def ]

		//Red value of the PF Color = 70
		//Green value of the PF Color = 167
		//Blue value of the PF Color = 150

		//Default background color
		public static readonly Color CCOLOR_DEFBACKCOLOR = Color.FromArgb(0xCB, 0xCD, 0xE3);

		//Dordevel+Quadalio color
		public static readonly Color CCOLOR_PFCOLOR = Color.FromArgb(0x46, 0xA7, 0x96);

		/// 
		/// Check Strings-Constants
		/// 
		public static readonly String CVALIDDECCHARS = "01234567890.,";
		/// <summary>
		/// The decimal set adds the point and the comma to the digits, so both decimal separators
		/// are in it.
		/// </summary>
		public static readonly String CVALIDINTCHARS = "01234567890";
        #endregion

		/// 
		/// Basic IOLINK-Function Id's
		/// 
		public const String CCLASSID = "373D6FA0-2DF4-481E-AE3A-433FA48C1D47";
		/// <summary>
		/// CPROGID is the prefix of both control ProgIDs and of the registry base key, so changing
		/// it changes all three. The ProgId attribute on DtmMain is a separate literal.
		/// </summary>
		public const String CPROGID = "PFLGMDtm";

		/// 
		/// Configuration of the device
		/// 
		public const int CFUNCID_CONFIGURATION = 100;
		public const String CGUI_PROGID_CONFIGURATION = CPROGID + ".ConfigurationControl";
		public const String CGUI_CLASSID_CONFIGURATION = "5F8FD925-678D-45EC-BF95-AEB2506D564A";
		
        /// <summary>
        /// Help and export have no GUI control; DtmMain handles both directly in its
        /// function-request handler.
        /// </summary>
        public const int CFUNCID_HELP = 190;
		public const int CFUNCID_EXPORT = 200;

        /// 
        /// Version dialog
        /// 
        public const int CFUNCID_ABOUT = 300;
        public const String CGUI_PROGID_ABOUT = CPROGID + ".AboutControl";
        public const String CGUI_CLASSID_ABOUT = "B6EFC8D8-BDC3-4807-9745-A4672B6E4165";

		/// 
		/// Module for Tracing and Registry
		/// 
		public const String CDEV_MODULE = "LGM";
		public const String CREGBASE = @"SOFTWARE\DORDEVEL+QUADALIO\DTMS\" + DtmConsts.CPROGID;

		public const Int32 CDEF_RASTERWIDTH = 1000;

		#endregion [ Const ]

		/// 
		/// Generates Information about the DTM for the IDtm.GetInformation-method
		/// 
		/// The name of the device
		/// DeviceDescription
		/// The path for the Icon-Data.
		/// A special DeviceTypeInfo
		internal static CWBaseDefinitions.DeviceTypeInfo GetDTMInfo(String devname, DeviceDescriptor devdesc, String datapath)
		{
            // The descriptor is checked with 'as', so a null descriptor or another descriptor type
            // still yields an entry, only without manufacturer and device type ids.
            CWBaseDefinitions.DeviceTypeInfo tmpDTMInfo;

            LgmDeviceDescriptor tmpDev = devdesc as LgmDeviceDescriptor;
            if (tmpDev != null)
			{
                // The manufacturer id is the word made from the two vendor bytes. The device type
                // id is a double word built from a word of zero and the first device byte, plus a
                // word of the second and third device bytes. Both are passed as their ToString
                // text.
                tmpDTMInfo = new CWBaseDefinitions.DeviceTypeInfo(devname, CDEV_COMPANY, ToolFunctions.MakeWord(tmpDev.IoLinkVendorId1, tmpDev.IoLinkVendorId2).ToString(), ToolFunctions.MakeDWord(ToolFunctions.MakeWord(0, tmpDev.IoLinkDeviceId1), ToolFunctions.MakeWord(tmpDev.IoLinkDeviceId2, tmpDev.IoLinkDeviceId3)).ToString(), "", CWBaseDefinitions.DTMACCESS.SINGLE_DTM, CDEVDTM_VERSION, CDEV_DATE);
			}
			else
			{
                tmpDTMInfo = new CWBaseDefinitions.DeviceTypeInfo(devname, CDEV_COMPANY, "", "", "", CWBaseDefinitions.DTMACCESS.SINGLE_DTM, CDEVDTM_VERSION, CDEV_DATE);
			}

			// Every entry gets the IO-Link bus category and both languages, whichever branch ran
			// above.
			tmpDTMInfo.AddBusCategory("2C4CD8B8-D509-4ECB-94A7-019F12569C8B", "IO-LINK", CWBaseDefinitions.COMMTYPE.SIMPLEX);
			tmpDTMInfo.AddLanguage(CWBaseDefinitions.LANGUAGE_ID.ENGLISH);
			tmpDTMInfo.AddLanguage(CWBaseDefinitions.LANGUAGE_ID.GERMAN);

			// The icon is set only when the descriptor is non-null and its icon path is non-empty.
			if (devdesc != null && devdesc.DeviceIcon != "")
				tmpDTMInfo.SetIcon(devdesc.DeviceIcon);

			return tmpDTMInfo;
        }
    }
    #pragma warning restore 1591
}
