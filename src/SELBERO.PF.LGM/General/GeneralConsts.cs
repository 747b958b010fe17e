namespace SELBERO.PF.LGM.General{
    #region -----> using <-----
        using System.Runtime.InteropServices;
    #endregion -----> using <-----

    #region -----> classes <-----

        /// <summary>
        /// Represents the general constants
        /// </summary>
        [ComVisible(false)]
        class GeneralConsts
        {
            /// <summary>
            /// the upload error message
            /// </summary>
            public const string CMSG_UPLOADERROR = "MsgUploadError";
            /// <summary>
            /// the download errror message
            /// </summary>
            public const string CMSG_DOWNLOADERROR = "MsgDownloadError";
            /// <summary>
            /// the fod error message
            /// </summary>
            public const string CMSG_READFODERROR = "MsgReadFODError";
            /// <summary>
            /// the connect error message
            /// </summary>
            public const string CMSG_CONNECTERROR = "MsgConnectError";
            /// <summary>
            /// the restore factor setting text
            /// </summary>
            public const string CMSG_RESTOREFACTORYSETTINGS = "MsgRestoreFactorySettings";
            /// <summary>
            /// the retore factory setting error message
            /// </summary>
            public const string CMSG_RESTOREFACTORYSETTINGSFAIL = "MsgRestoreFactorySettingsFail";
            /// <summary>
            /// the reset text of the dtm
            /// </summary>
            public const string CMSG_RESETDTMTODEFAULTS = "MsgResetDtmToDefaults";
            /// <summary>
            /// the temperature out of range message
            /// </summary>
            public const string CMSG_TEMPERATURERANGE = "MsgOutOfRangeTemperature";
            /// <summary>
            /// the reboot device text
            /// </summary>
            public const string CMSG_REBOOTDEVICE = "MsgRebootDevice";
            /// <summary>
            /// the reboot device error message
            /// </summary>
            public const string CMSG_REBOOTDEVICEFAIL = "MsgRebootDeviceFail";
            /// <summary>
            /// a communication timeout
            /// </summary>
            public const string CMSG_COMMTIMEOUT = "MsgCommunicationTimeout";
            
            /// <summary>
            /// the valid decimal chars
            /// </summary>
            public readonly static string CVALIDDECCHARS = "01234567890.,";
            /// <summary>
            /// the valid int chars
            /// </summary>
            public readonly static string CVALIDINTCHARS = "01234567890";
            /// <summary>
            /// the valid dec with -
            /// </summary>
            public readonly static string CVALIDDECCHARSMINUS = "01234567890.,-";

        }
    #endregion -----> classes <-----

}
