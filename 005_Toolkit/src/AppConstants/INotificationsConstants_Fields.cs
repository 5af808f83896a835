namespace Toolkit.AppConstants
{
	using System;

	/// <summary>
	/// Notifications XML Schema keys.
	/// </summary>
	public struct INotificationsConstants_Fields
	{
    /// <summary>
    /// The namespace URI of the XML Schema of all files this Page works with.
    /// This type must be defined somewhere in assembly that contains derived type
    /// of DevicePageAttributeStorage.
    /// </summary>
    public const String     uri_Version_1_0 = "http://www.vendor.example/schemas/imaging/pls/dev/1.0";

    // these values are added to the notification masks (NEW)
    public const String       ScanToNotificationsMasks                = "ScanToNotifications";
    /// <summary>
    /// The "Masks" names are the short group names; the "Val" names are the same group prefixed
    /// with "Notifications.".
    /// </summary>
    public const String       ScanToNotificationsVal                  = "Notifications.ScanToNotifications";
    public const String       FaxNotificationsMasks                   = "FaxNotifications";
    /// <summary>
    /// Differs from FaxNotificationsMasks and FaxReceiveFunction; keep it exactly as written when
    /// matching masks.
    /// </summary>
    public const String       FaxReceiveFunctionMasks                 = "FaxReceiveFunctionsMasks";
    public const String       FaxNotificationsVal                     = "Notifications.FaxNotifications";


    // Keys used by the Device's Data Source to retrieve the attributes
    // FaxNotications Attributes
    public const String       FaxForwardEnabled                       = "FaxForwardEnabled";
    public const String       FaxForwardPhoneNumber                   = "FaxForwardPhoneNumber";
    public const String       FaxReceiveFunction                      = "FaxReceiveFunction";
    public const String       FaxReceiveFunctionPrint                 = "FaxReceiveFunctionPrint";
    public const String       FaxReceiveFunctionUpload                = "FaxReceiveFunctionUpload";
    public const String       FaxReceiveFunctionForward               = "FaxReceiveFunctionForward";

    // ScanToHostID
    public const String       ScanToPostURLKey                        = "scanToPostURL";

    // Notification property names (strings). These must match the root stream's file
    // contents exactly.
    // Actual values retrieved
    public const String       ScanToScanningVal                       = "Alerts.ScanToAlerts.Scanning";
    public const String       ScanToDeviceDisplayVal                  = "ScanToNotifications.ScanToDeviceDisplay";
    public const String       ScanToHostIDVal                         = "ScanToNotifications.ScanToHostID";
    public const String       ScanToNotSetUpVal                       = "ScanToNotifications.ScanToNotSetup";
    public const String       ScanToADFLoadedVal                      = "ScanToNotifications.ADFLoaded";
    public const String       StartScanVal                            = "StartScanNotifications.StartScan";
    public const String       StartScanADFLoadedVal                   = "StartScanNotifications.ADFLoaded";
    // Notification Objects returned from the notification Handler
    public const String       StartScan                               = "StartScan";
    public const String       ScanToScanning                          = "Scanning";
    public const String       ScanToDeviceDisplay                     = "ScanToDeviceDisplay";
    public const String       ScanToHostID                            = "ScanToHostID";
    public const String       ScanToNotSetUp                          = "ScanToNotSetup";
    public const String       ScanToADFLoaded                         = "ADFLoaded";

    // Notification FaxNotifications property names (strings). These must match the root
    // stream's file contents exactly. Actual values retrieved
    public const String       FaxPrintingVal                          = "FaxNotifications.FaxPrinting";
    public const String       FaxMasterHostIDVal                      = "FaxNotifications.FaxMasterHostID";
    public const String       FaxUploadStateVal                       = "FaxNotifications.FaxUploadState";
    /// <summary>
    /// FaxLogChangedVal, FaxLogChangeIndicatorVal and FaxLogIndicatorVal hold the same string, so
    /// any of them matches the same property.
    /// </summary>
    public const String       FaxLogChangedVal                        = "FaxNotifications.FaxLogChangeIndicator";
    public const String       FaxLogChangeIndicatorVal                = "FaxNotifications.FaxLogChangeIndicator";

    public const String       FaxForwardEnabledVal                    = "FaxNotifications.FaxForwardEnabled";
    /// <summary>
    /// The property segment is "FaxForwardNumber", not the constant's own name.
    /// </summary>
    public const String       FaxForwardPhoneNumberVal                = "FaxNotifications.FaxForwardNumber";
    public const String       FaxReceiveFunctionVal                   = "FaxNotifications.FaxReceiveFunction";
    /// <summary>
    /// These three use the "FaxReceiveFunctionSupport." prefix rather than "FaxNotifications.".
    /// </summary>
    public const String       FaxReceiveFunctionPrintVal              = "FaxReceiveFunctionSupport.Print";
    public const String       FaxReceiveFunctionUploadVal             = "FaxReceiveFunctionSupport.Upload";
    public const String       FaxReceiveFunctionForwardVal            = "FaxReceiveFunctionSupport.Forward";

    public const String       FaxUploadStateNeededVal                 = "FaxUploadStateSupport.Needed";
    public const String       FaxUploadStateIdleVal                   = "FaxUploadStateSupport.Idle";
    public const String       FaxUploadStateDoneVal                   = "FaxUploadStateSupport.Done";

    // Notification Objects returned from the notification Handler
    // indicator changes from a previous known state, the log itself will have to be compared
    public const String       FaxLogChanged                           = "FaxLogChangeIndicator";
    public const String       FaxLogChangeIndicator                   = "FaxLogChangeIndicator";
    public const String       FaxLogIndicatorVal                      = "FaxNotifications.FaxLogChangeIndicator";
    // indicates that there is a document in the device that needs to be uploaded
    public const String       FaxUploadStateNeeded                    = "FaxUploadStateNeeded";
    // The fax port of the device is changed.
    public const String       FaxMasterHostIDChanged                  = "FaxMasterHostIDChanged";
    /// <summary>
    /// Holds the full "FaxNotifications." path while FaxMasterHostIDChanged above is a short name;
    /// they are not interchangeable.
    /// </summary>
    public const String       FaxMasterHostID                         = "FaxNotifications.FaxMasterHostID";

    // Subscribed notification object names
    // Note: Still using the Device prefix for these event names because this
    // information is published to the rest of the application and thus is
    // device specific. The notification attributes all still have the prefix "Notifications."
    public const String		DeviceNotificationsHandlerObject			= "DeviceNotificationsHandler";
    /// <summary>
    /// Alias of DeviceNotificationsHandlerObject; both resolve to the same string.
    /// </summary>
    public const String		DevNotificationsHandler					= DeviceNotificationsHandlerObject;

    public const String  ScanToDeviceSetupObject                   = "ScanToDeviceSetup";
    /// <summary>
    /// These three begin with a lowercase letter, unlike the object names above.
    /// </summary>
    public const String  DisplayMsgWhenFaxPrinted		= "displayMsgWhenFaxPrinted";
    public const String  DisplayMsgWhenFaxUploaded	= "displayMsgWhenFaxUploaded";
    public const String  DisplayMsgWhenFaxSentReceived	= "displayMsgWhenFaxSentReceived";

    // Used by the device to store the data used to remap the scan to destinations.
    public const String       ScanToDestProcessDataKey                = "ScanToDestProcessDataKey";
    public const String       ScanToInfoMapKey                        = "ScanToInfoMapObject";

    //Indicates that the device is monitoring the printer for new scan to nnotifications
    //This will force the polling device to search for newly enabled scan to destinations
    public const String       MonitorDeviceScanToKey                  = "monitorDeviceScanToKey";

    //Stores the prefixed hostname for use on various pages (i.e. Camera/)
    public const String       PrefixedDisplayNameKey                  = "PrefixedDisplayNameKey";

    // Determine whether or not to turn on scan to destinations on the device when the destinations were not setup.
    public const String       TurnOnScanToDestinations                = "TurnOnScanToDests";

    // Used to determine if the device supports either fax or scan to
    public const String       SupportsFax                             = "supportsFax";
    public const String       SupportsScanTo                          = "supportsScanTo";
    public const String       SupportsNotifications                   = "supportsNotifications";

    //Keys used to indicate whether the scan to email/archive alerts/notifications are active
    public const String       ScanToEmailKey                          = @"SCANTOEMAIL";
    /// <summary>
    /// Uppercase keys; any comparison that is case sensitive must use them exactly.
    /// </summary>
    public const String       ScanToArchiveKey                        = @"SCANTOARCHIVE";

    // Attributes names
    public const String       Attribute_NotificationPollingState      = ":::NotificationPollingState";
    public const String       Attribute_NotificationStartPolling      = ":::NotificationStartPolling";
    public const String       Attribute_NotificationStopPolling       = ":::NotificationStopPolling";
    public const String       Attribute_NotificationPollRate          = ":::NotificationPollRate";
    public const String       Attribute_NotificationPollRequest       = ":::NotificationPollRequest";
    public const String       Attribute_NotificationPollMap           = ":::NotificationPollMap";

    /// <summary>
    /// Carries a three level path, unlike FaxUploadStateDoneVal which uses the support prefix.
    /// </summary>
    public const String       FaxUploadStateDone                      = "Notifications.FaxNotifications.FaxUploadStateDone";

    public const String       FaxUploaded                             = "FaxUploaded";
    public const String       FaxPrinted                              = "FaxPrinted";
    /// <summary>
    /// FaxPrinting has the same value as FaxPrinted, so the two cannot be told apart by string.
    /// </summary>
    public const String       FaxPrinting                             = "FaxPrinted";
    public const String       FaxNotifications                        = "FaxNotifications";

    //Notification delegate severity values
    public const String       NotificationSeverity                    = "NOTIFICATION";
    public const String       ManualLocationOverride                  = "ManualsDir";
	}
}
