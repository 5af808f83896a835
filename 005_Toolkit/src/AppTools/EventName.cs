/*
 * Defines notification event kinds as a flags enum in which each member is a distinct power of
 * two. Several kinds can therefore share one mask, e.g. FaxPrintedNotification |
 * FaxUploadedNotification = 0x4000 | 0x100000 = 0x104000.
 */
namespace Toolkit.AppTools
{
	using System;

	/// <summary>
	/// Event names for DeviceNotificationEvent class.
	/// </summary>
	[Flags()]
	public enum EventName
	{
		/// <summary>
		/// Zero is the empty mask, so ANDing any mask with None gives zero and never matches.
		/// </summary>
		None					                  = 0,

    //  Device State events
		DeviceReadyAlert                = 0x1,
    PrintingErrorAlert              = 0x2,
    PrintingWarningAlert            = 0x4,
    SupplyErrorAlert                = 0x8,
    SupplyWarningAlert              = 0x10,

    //  Print Events
    EmailAlert                      = 0x20,

    //  Scan Events
    DeviceScanningAlert             = 0x40,
    ScanningErrorAlert              = 0x80,  
    ScanningWarningAlert            = 0x100,  

    //  New Notification Events
    GenericInfoNotification         = 0x200,
    StartScanNotification           = 0x400,
    ScanToDeviceDisplayNotification = 0x800,
    ScanToNotSetUpNotification      = 0x1000,
    FaxLogChangedNotification       = 0x2000,
    FaxPrintedNotification          = 0x4000,
    FaxForwardEnabledNotification   = 0x8000,
    FaxForwardPhoneNumberNotification = 0x10000,
    FaxUploadStateNeededNotification= 0x20000,
    FaxMasterHostIDChangedNotification = 0x40000,
    FaxReceiveFunctionNotification = 0x80000,
    FaxUploadedNotification = 0x100000,
    FaxReceiveSettingsChangeNotification = 0x200000,

		// Other
		AlertData				= 0x400000,
	}
}
