using System;

namespace Toolkit.AppConstants
{
	#region Alert Constants

	/// <summary>
	/// Gives access to string constants used for data passed between our apps and our EWS pages.
	/// </summary>
	public struct IAlertConstants
	{
		/// <summary>
		/// These values are shared with the web pages, so a change here must be made on both sides.
		/// </summary>
		public const string AlertOnOff = "All_Alerts";
		public const string AlertPrinting = "Print_Alerts";
		public const string AlertSupplyWarning = "Cartridge_Alerts";
	}

	#endregion

	#region Anti-Counterfeit Constants

	/// <summary>
	/// Gives access to string constants used for Anti-Counterfeit registry key and URL value of the Anti-Counterfeit website when EWS key/URL is null.
	/// </summary>
	public struct IAntiCounterfeitLinksConstants
	{
        /// <summary>
        /// Default key for anti-counterfeitURL
        /// </summary>
        public const string DefaultAntiCounterfeitURLKey = "defaultAntiCounterfeitURL";
        /// <summary>
        /// Default anti-counterfeitURL
        /// </summary>
        public const string DefaultAntiCounterfeitURL =
			"http://www.vendor.example/go/anticounterfeit";
	}

	#endregion

	#region FrameworkUI Constants

	/// <summary>
	/// Errors (to be used with ErrorLog.WriteEvent())
	/// </summary>
	public struct IAssembly_Errors
	{
		/// <summary>
		/// Passed as the first argument to ErrorLog.WriteEvent, naming the source assembly.
		/// </summary>
		public const string FrameworkUI_ErrorVer = "FrameworkUI_ErrorVer";
		public const string SollaZo_ErrorVer = "SollaZo_ErrorVer";
		public const string HPFaxUtilities_ErrorVer = "HPFax_ErrorVer";
    }

	#endregion

	#region DFA Constants

	/// <summary>
	/// DFA string constants.
	/// </summary>
	public struct IDFAConstants
	{
		//Registry value that notifies us of system policies.
		public const string SoftwarePoliciesKey =
			@"HKEY_CURRENT_USER\Software\Policies\Velvito-Calmelix\HP Print Settings";

		/// <summary>
		/// Value names read under SoftwarePoliciesKey.
		/// </summary>
		public const string SoftwarePoliciesSupport = "eSupportNotification";

		public const string SoftwarePoliciesShopForSupplies = "ShopForSuppliesNotification";
		 
	}

	#endregion

	#region Fax Constants

	/// <summary>
	/// Fax string constants.
	/// </summary>
	public struct IFaxConstants
	{
		// Constants that need to match the file names in the toolkit
		public const string FaxLogFileName = "FaxLog.xml";
		/// <summary>
		/// Written without a dot, unlike FaxUploadFilenamePostfix, which includes the dot.
		/// </summary>
		public const string FaxImageExtension = "TIF";
		public const string FaxLogSendType = "Send";
		public const string FaxLogReceiveType = "Receive";

		public const string FaxRegDisplayMsgWhenFaxPrinted = "PrintMessage";
		public const string FaxRegDisplayMsgWhenFaxUploaded = "ReceiveMessage";
		public const string FaxRegStorageLocation = "StorageLocation";
		public const string FaxRegNumLimit = "NumLimit";
		public const string FaxRegSizeLimit = "SizeLimit";

		/// <summary>
		/// Result codes stored in the fax log; the text must match what the log file holds.
		/// </summary>
		public const string FaxLogNoStatusResultCode = "NoStatus";
		public const string FaxLogPhoneLineUnavailableResultCode = "PhoneLineUnavailable";
		public const string FaxLogNoAnswerResultCode = "NoAnswer";
		public const string FaxLogOKResultCode = "OK";
		public const string FaxLogNoDialToneResultCode = "NoDialTone";
		public const string FaxLogPartialFaxDetectedResultCode = "PartialFaxDetected";
		public const string FaxLogNoFaxDetectedResultCode = "NoFaxDetected";
		public const string FaxLogBusyResultCode = "Busy";
		public const string FaxLogCommunicationErrorResultCode = "CommunicationError";
		public const string FaxLogStorageFullResultCode = "StorageFull";
		public const string FaxLogPendingResultCode = "Pending";
		public const string FaxLogBlacklistResultCode = "Blacklist";
		public const string FaxLogStopResultCode = "Stop";

		public const string FaxLogSendSortOrder = "sendSortOrder";
		public const string FaxLogReceiveSortOrder = "receiveSortOrder";
		public const string FaxLogSortOrder = "sortOrder";
		/// <summary>
		/// "dec" marks descending order.
		/// </summary>
		public const string FaxLogSortOrderAsc = "asc";
		public const string FaxLogSortOrderDec = "dec";
		public const string FaxLogSortColumn = "sortColumn";
		public const string FaxLogSortColumnDateTime = "dateTime";
		public const string FaxLogSortColumnJobNum = "jobNum";
		public const string FaxLogSortColumnFaxNum = "faxNum";
		public const string FaxLogSortColumnPages = "pages";
		public const string FaxLogSortColumnResult = "result";
		public const string FaxLogSortColumnFaxRead = "faxRead";

		public const string FaxLogDefaultSortField = "defaultSortField";
		public const string FaxLogDefaultSortOrder = "defaultSortOrder";

		/// <summary>
		/// Key names for the fax log limits, kept separate from the FaxReg values above.
		/// </summary>
		public const string FaxLogDaysDelete = "Max_Data_Days";
		public const string FaxLogBytesToDelete = "Max_Data_MB";
		public const string FaxLogScrubber = "faxLogScrubber";
		public const string FaxLogScrubberResponse = "faxLogScrubberResponse";
		public const string FaxLogPolling = "faxLogPolling";

		/// <summary>
		/// Subfolder names under fax storage for sent and received data.
		/// </summary>
		public const string FaxLogFaxDataSentDir = "sent";
		public const string FaxLogFaxDataReceivedDir = "received";

		public const string FaxReceiveSettings = "FaxReceiveSettings";

		/// <summary>
		/// Upload confirmations go to this page, while ClientDevice's "SetConfigURL" default uses
		/// /ssi/xml_config.html.
		/// </summary>
		public const string FaxUploadConfirmLocation = "/ssi/set_config.html";
		public const string FaxUploadState = "FaxUpload";
		public const string FaxUploadConfirmID = "FaxUploaded";
		public const string FaxUploadConfirmPageNum = "PageUploaded";
		public const string FaxUploadFilenamePostfix = ".tif";
		/// <summary>
		/// Device path; received files take the ".tif" postfix defined above.
		/// </summary>
		public const string FaxUploadDevicePath = "/RFA/RCV_FAX/";

		public const string FaxImageConvertTypePDF = "146";

		public const string FaxPagePrefix = "faxPage";

		public const string FaxViewerParam = "viewer";
		public const string FaxViewerPDFFileName = "faxPage.pdf";
		public const string FaxViewerThumbPrefix = "faxPage";
		public const string FaxViewerThumbPostfix = ".jpg";
		public const string FaxViewerThumbWidth = "200";
	
		// Values added to support pulling contacts from Outlook
		public const int FaxFirstName = 0x1;
		public const int FaxMiddleName = 0x2;
		public const int FaxLastName = 0x3;
		public const int FaxBusinessFax = 0x1E;
		public const int FaxHomeFax = 0x24;
		public const int FaxOtherFax = 0x29;

		/// <summary>
		/// Hexadecimal values used when parsing imported contact lines.
		/// </summary>
		public const int FaxOutlookNumDelimitersPerLine = 0x5B;
		public const int FaxNumMaxFieldLength = 0x33;
		/// <summary>
		/// Imported contact files are split on commas.
		/// </summary>
		public const char FaxImportFileDelimiter = ',';

		public const string FullName = "FullName";
		public const string FirstName = "FirstName";
		public const string MiddleInitial = "MiddleInitial";
		public const string LastName = "LastName";
		public const string HomeFaxNumber = "HomeFAXPhoneNumber";
		public const string OfficeFaxNumber = "OfficeFAXPhoneNumber";
		
		/// <summary>
		/// Column header names used when importing contacts.
		/// </summary>
		public const string FaxName = "Name";
		public const string FaxOfficeFaxNumber = "Office fax";
		public const string FaxHomeFaxNumber = "Home fax";
		public const string FaxOtherFaxNumber = "Other fax";
	}

	#endregion

	#region Framework UI Errors

	/// <summary>
	/// Framework UI Errors (to be used with ErrorLog.WriteEvent())
	/// </summary>
	public struct IFrameworkUI_ErrorConstants
	{
		/// <summary>
		/// Event names passed with FrameworkUI_ErrorVer to ErrorLog.WriteEvent.
		/// </summary>
		public const string AllPrinterSummary_Thread_Exception = "AllPrinterSummary Thread Exception";
		public const string Animation_CreatePage_Exception = "Animation CreatePage Exception";
		public const string Non_Error_Event = "Non-Error Event";
		public const string HTML_Template_Missing = "HTML Template Missing";
	}

	#endregion

	#region SollaZo Errors

	/// <summary>
	/// SollaZo Errors (to be used with ErrorLog.WriteEvent())
	/// </summary>
	public struct ISollaZo_ErrorConstants
	{
		/// <summary>
		/// Used with SollaZo_ErrorVer, e.g. by ClientDevice when map parsing or string lookup
		/// fails.
		/// </summary>
		public const string Exception_Error = "Exception Error";
		public const string ListView_Error= "ListView Error";
		public const string View_Processor_Class_Type_Error = "View Processor Class Type Error";
		public const string View_Processor_No_Instance_Error = "View Processor No Instance Error";
		public const string Draw_Data_Grid_Row_Error = "Draw Data Grid Row Error";
		public const string Draw_Data_Grid_Error = "Draw Data Grid Error";
		public const string ListView_Row_Error = "ListView Row Error";
		public const string Non_Error_Event = "Non Error Event";
		public const string Read_Key_Value_File_Error = "Read Key Value File Error";
	}

	#endregion

	#region HPFaxUtilities Errors

	/// <summary>
	/// HPFaxUtilities Errors (to be used with ErrorLog.WriteEvent())
	/// </summary>
	public struct IHPFaxUtilities_ErrorConstants
	{
		public const string Read_Fax_Upload_Data_Error = "Read Fax Upload Data Error";
		public const string Animation_CreatePage_Exception = "Animation CreatePage Exception";
		/// <summary>
		/// The same text as the FrameworkUI constants of the same name, yet defined separately for
		/// each error source.
		/// </summary>
		public const string Non_Error_Event = "Non-Error Event";
		public const string HTML_Template_Missing = "HTML Template Missing";
	}

	#endregion

	#region HPToolkit Errors

	/// <summary>
	/// Toolkit Proxy Errors
	/// </summary>
	public struct IHPToolkit_ErrorConstants
	{
        /// <summary>
        /// Default error value
        /// </summary>
        public const string ProxyUnknown = "000";
        /// <summary>
        /// Device not available in proxy
        /// </summary>
        public const string ProxyDeviceNotAvailable = "901";
        /// <summary>
        /// No device in proxy
        /// </summary>
        public const string ProxyNoDevice = "902";
        /// <summary>
        /// Invalid device in proxy
        /// </summary>
        public const string ProxyInvalidDevice = "903";
        /// <summary>
        /// No Proxy connection
        /// </summary>
        public const string ProxyNoConnection = "904";
        /// <summary>
        /// Proxy write error
        /// </summary>
        public const string ProxyWriteError = "905";
        /// <summary>
        /// Proxy read error
        /// </summary>
        public const string ProxyReadError = "906";
        /// <summary>
        /// Invalid device request in proxy
        /// </summary>
        public const string ProxyInvalidDeviceRequest = "907";
        /// <summary>
        /// No device object in proxy
        /// </summary>
        public const string ProxyNoDeviceObject = "908";
        /// <summary>
        /// Proxy close connection error
        /// </summary>
        public const string ProxyCloseConnectionError = "909";
    
		/// <summary>
		/// HTTP status codes passed on as strings, in the same form as the proxy codes.
		/// </summary>
		public const string ProxyHTTP301 = "301";
		public const string ProxyHTTP400 = "400";
		public const string ProxyHTTP401 = "401";
		public const string ProxyHTTP403 = "403";
		public const string ProxyHTTP404 = "404";
		public const string ProxyHTTP406 = "406";
		public const string ProxyHTTP407 = "407";
		public const string ProxyHTTP408 = "408";
		public const string ProxyHTTP410 = "410";
	}

	#endregion

	#region HWEP (Native) Constants

	/// <summary>
	/// Native string constants.
	/// </summary>
	public struct IHWEPConstants_Fields
	{
		/// <summary>
		/// Constants for file names used in Native.
		/// </summary>
		public const string GlobalStringsPropertiesFile = "GlobalStrings";
		/// <summary>
		/// Base names of the string property files, given without an extension.
		/// </summary>
		public const string CustomStringsPropertiesFile = "CustomStrings";
		public const string ManifestFile = "manifest.xml";
		public const string ErrorListFile = "errorlist.xml";
		public const string DriverListFile = "DriverList.xml";
		public const string DeviceStringMapFile = "DeviceStringMap.xml";
		public const string DevicePageMapFile = "DevicePageMap.xml";
		/// <summary>
		/// Suffixes put after the model name, as in ClientDevice's "_ui_config.xml" and
		/// "_docList.xml" files.
		/// </summary>
		public const string ConfigUIStringFile = "_ui_config.xml";
		public const string DocListStringFile = "_docList.xml";

		/// <summary>
		/// The same path as ClientDevice's "SetConfigURL" default.
		/// </summary>
		public const string DefaultSetConfigValuesURL = "/ssi/xml_config.html";
	}

	#endregion

	#region HubLink Constants

	/// <summary>
	/// Hub Link string constants.
	/// </summary>
	public struct IHubLinkConstants
	{
		/// <summary>
		/// URL prefix.
		/// </summary>
		public const string URLPrefex = "http://";
		/// <summary>
		/// Pieces used to build hub link query strings, e.g. prefix + host + "/" + path + "?" +
		/// name + "=" + value.
		/// </summary>
		public const string URLQuestion = "?";
		public const string URLAmpersand = "&";
		public const string URLForslash = "/";
		public const string URLEquals = "=";

		/// <summary>
		/// Hub link 2.0 string constants.
		/// </summary>
		public const string HUB20_licensePlate = "h20180.www2.vendor.example";
		/// <summary>
		/// Path parts and query names for hub link 2.0 URLs.
		/// </summary>
		public const string HUB20_context = "apps";
		public const string HUB20_application = "Nav";
		public const string HUB20_pageTypeParam = "h_pagetype";
		public const string HUB20_pageTypeValue = "s-001";
		public const string HUB20_countryParam = "h_cc";
		public const string HUB20_languageParam = "h_lang";
		public const string HUB20_productParam = "h_product";
		public const string HUB20_clientParam = "h_client";
		public const string HUB20_clientValue = "S-S-E001-1";
		
		/// <summary>
		/// Jump station 1.0 string constants.
		/// </summary>
		public const string JUMP_licensePlate = "jumps.vendor.example";
		/// <summary>
		/// Path part and query names for jump station 1.0 URLs.
		/// </summary>
		public const string JUMP_application = "jumpstation";
		public const string JUMP_pageTypeParam = "action";
		public const string JUMP_pageTypeValue = "example";
		public const string JUMP_languageID = "langid";
		public const string JUMP_mfgParam = "mfg";
		public const string JUMP_productParam = "product";
	}

	#endregion

	#region MyLogo Constants

	/// <summary>
	/// MyLogo String Constants.
	/// </summary>
	public struct IMyLogoConstants
	{
		public const string MyLogoRegPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Velvito-Calmelix\BCM";
		/// <summary>
		/// Value names read under MyLogoRegPath.
		/// </summary>
		public const string MyLogoRegProgramDir = "ProgramDir";
		public const string MyLogoRegProgramName = "ProgramName";
	}

	#endregion
}
