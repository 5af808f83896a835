/*
 * Maps one XML document onto an object graph for XmlSerializer, with StaticTree as the root
 * element. The root holds optional capability flags, a block of *Support fields of Definitions
 * types that carry code values, and settings and status subtrees. Those subtrees nest typed
 * sections down to DataDefinitions leaves, which hold one item's type, text value and limits.
 * Deserializing fills the graph by matching element names to field names; a missing element leaves
 * its field null or default, so readers must null-check each level before descending. Serializing
 * walks the same fields in declaration order, skipping null references and bools whose Specified
 * flag is false.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml.Static
{
    /// <summary>
    /// The root carries no namespace, and its element name is the class name because none is given;
    /// IsNullable false means a null root is not written as an xsi:nil element.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class StaticTree
    {
        /// <summary>
        /// Read as a plain string: an absent element leaves null, an empty one gives an empty
        /// string, and null is omitted on write.
        /// </summary>
        public string SuppliesReorderURL;
        
        /// <summary>
        /// Each capability bool has a Specified twin, so an absent element reads as false with its
        /// flag false; FaxFunctionality alone cannot tell that apart from an explicit false.
        /// </summary>
        public bool FaxFunctionality;
        
        /// <summary>
        /// XmlSerializer sets this when FaxFunctionality is read; code that builds a tree must set
        /// it true before serializing, or the flag is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaxFunctionalitySpecified;
        
        public bool CopyFunctionality;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopyFunctionalitySpecified;
        
        public bool ScanFunctionality;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScanFunctionalitySpecified;
        
        public bool ColorFunctionality;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorFunctionalitySpecified;
        
        public bool NetworkFunctionality;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkFunctionalitySpecified;
        
        public bool PhotoCardFunctionality;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoCardFunctionalitySpecified;
        
        /// <summary>
        /// The fields below are object references with no Specified twin, so an absent element
        /// shows up only as null.
        /// </summary>
        public bool DuplexFunctionality;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplexFunctionalitySpecified;
        
        /// <summary>
        /// Each *Support field holds one Definitions object; the element is matched by field name,
        /// not type name, which lets several fields share one type.
        /// </summary>
        public DeviceStatusDefinitions DeviceStatusSupport;
        
        public CourierDefinitions CourierSupport;
        
        public FontSourceDefinitions FontSourceSupport;
        
        public DefaultPaperSizeDefinitions DefaultPaperSizeSupport;
        
        public DefaultPaperTypeDefinitions DefaultPaperTypeSupport;
        
        /// <summary>
        /// Tray1 to Tray3 reuse TraySizeDefinitions and TrayTypeDefinitions, and each tray's
        /// element is read into its own instance, so trays can carry different codes.
        /// </summary>
        public TraySizeDefinitions Tray1SizeSupport;
        
        public TrayTypeDefinitions Tray1TypeSupport;
        
        public TraySizeDefinitions Tray2SizeSupport;
        
        public TrayTypeDefinitions Tray2TypeSupport;
        
        public TraySizeDefinitions Tray3SizeSupport;
        
        public TrayTypeDefinitions Tray3TypeSupport;
        
        public PaperOutActionDefinitions PaperOutActionSupport;
        
        public DuplexBindDefinitions DuplexBindSupport;
        
        public PrintInfoPagesDefinitions PrintInfoPagesSupport;
        
        public InstalledPersonalitiesDefinitions InstalledPersonalitiesSupport;
        
        /// <summary>
        /// Both DIMM slots share DIMMTypeDefinitions and are told apart only by element name.
        /// </summary>
        public DIMMTypeDefinitions DIMM1_TypeSupport;
        
        public DIMMTypeDefinitions DIMM2_TypeSupport;
        
        public LanguageDefinitions DeviceLanguageSupport;
        
        public LocationDefinitions DeviceLocationSupport;
        
        public DisplayResolutionDefinitions DisplayResolutionSupport;
        
        public JamRecoveryDefinitions JamRecoverySupport;
        
        public PaperTypeModesDefinitions PaperTypeModeSupport;
        
        /// <summary>
        /// Three fields share PrintResolutionDefinitions; MaxPrintResolutionSupport,
        /// MaxColorPrintResolutionSupport and ResolutionSupport are read independently.
        /// </summary>
        public PrintResolutionDefinitions MaxPrintResolutionSupport;
        
        public PrintResolutionDefinitions MaxColorPrintResolutionSupport;
        
        public PrintResolutionDefinitions ResolutionSupport;
        
        public OrientationDefinitions OrientationSupport;
        
        public BlackPrintDensityDefinitions BlackPrintDensitySupport;
        
        public SymbolSetDefinitions SymbolSetSupport;
        
        public SuppliesStatusDefinitions SuppliesStatusSupport;
        
        /// <summary>
        /// Each per-colour class, and the image drum one, holds a BadELabel and a MissingELabel
        /// int, read separately for every supply.
        /// </summary>
        public BlackErrorCodeDefinitions BlackErrorCodeSupport;
        
        public CyanErrorCodeDefinitions CyanErrorCodeSupport;
        
        public MagentaErrorCodeDefinitions MagentaErrorCodeSupport;
        
        public YellowErrorCodeDefinitions YellowErrorCodeSupport;
        
        public ImageDrumErrorCodeDefinitions ImageDrumErrorCodeSupport;
        
        public PowerSaveDefinitions PowerSaveSupport;
        
        public ScanToAlertsDefinitions ScanToAlertsSupport;
        
        public OtherVolumesDefinitions OtherVolumesSupport;
        
        public ContrastDefinitions ContrastSupport;
        
        public CopyQualityDefinitions CopyQualitySupport;
        
        public CollationDefinitions CollationSupport;
        
        public ReduceEnlargeSettingsDefinitions ReduceEnlargeSettingsSupport;
        
        public StandardSizesDefinitions StandardSizesSupport;
        
        public PagesPerSheetDefinitions PagesPerSheetSupport;
        
        public CopyOrientationDefinitions CopyOrientationSupport;
        
        public DeviceReduceEnlargeDefinitions DeviceReduceEnlargeSupport;
        
        public LineMonitorVolumeDefinitions LineMonitorVolumeSupport;
        
        public T30TraceOptionsDefinitions T30TraceOptionsSupport;
        
        public FaxReportsDefinitions FaxReportsSupport;
        
        public FaxCallReportDefinitions FaxCallReportSupport;
        
        public HourTypeDefinitions HourTypeSupport;
        
        public FaxResolutionDefinitions FaxResolutionSupport;
        
        public DialModeDefinitions DialModeSupport;
        
        public FaxGlassPageSizeDefinitions FaxGlassPageSizeSupport;
        
        public AnswerModeDefinitions AnswerModeSupport;
        
        public AnswerRingPatternDefinitions AnswerRingPatternSupport;
        
        public FaxSessionTypeDefinitions FaxSessionTypeSupport;
        
        public FaxResultCodeDefinitions FaxResultCodeSupport;
        
        /// <summary>
        /// FaxReceiveFunctionDefinitions and FaxUploadStateDefinitions hold sbyte codes whose
        /// values come entirely from the XML; FaxNotifications reports the live values as
        /// DataDefinitions text that must be parsed before comparing.
        /// </summary>
        public FaxReceiveFunctionDefinitions FaxReceiveFunctionSupport;
        
        public FaxUploadStateDefinitions FaxUploadStateSupport;
        
        public RingPatternTypeDefinitions RingPatternTypeSupport;
        
        public WizardAnswerRingPatternDefinitions WizardAnswerRingPatternSupport;
        
        /// <summary>
        /// Power-on and timer calibration use separate classes, so their CalibrationOff fields are
        /// distinct values, each read from its own element.
        /// </summary>
        public CalibratePowerOnDefinitions CalibratePowerOnSupport;
        
        public CalibrateTimerDefinitions CalibrateTimerSupport;
        
        public PrintCalibrationDefinitions PrintCalibrationSupport;
        
        public PhotoCardTypeDefinitions PhotoCardTypeSupport;
        
        /// <summary>
        /// Unlike its photo siblings, PhotoImageSizeDefinitions pairs each code with a Specified
        /// flag; the others read 0 for a missing element.
        /// </summary>
        public PhotoImageSizeDefinitions PhotoImageSizeSupport;
        
        public PhotoMediaSizeDefinitions PhotoMediaSizeSupport;
        
        public PhotoMediaTypeDefinitions PhotoMediaTypeSupport;
        
        public PhotoOutputColorDefinitions PhotoOutputColorSupport;
        
        /// <summary>
        /// The element name NetworkConfMethodSupport differs from its type name; XmlSerializer
        /// matches on the field name, so the XML must use NetworkConfMethodSupport.
        /// </summary>
        public NetworkConfigMethodDefinitions NetworkConfMethodSupport;
        
        public NetworkIPConfigByDefinitions NetworkIPConfigBySupport;
        
        public NetworkManualSpeedDefinitions NetworkManualSpeedSupport;
        
        public NetworkManualDuplexDefinitions NetworkManualDuplexSupport;
        
        public NetworkSNMPEnableDefinitions NetworkSNMPEnableSupport;
        
        public NetworkSNMPCommunityNameConfigDefinitions NetworkSNMPCommunityNameConfigSupport;
        
        public NetworkStatusDefinitions NetworkStatusSupport;
        
        /// <summary>
        /// Status through Notifications are the settings and status subtrees; each is null unless
        /// its element is present.
        /// </summary>
        public StatusType Status;
        
        public SystemSettingsType SystemSettings;
        
        public PrintSettingsType PrintSettings;
        
        public FaxSettingsType FaxSettings;
        
        public NetworkingSettingsType NetworkingSettings;
        
        public AlertTreeType AlertTree;
        
        public NotificationsType Notifications;
    }

    /// <summary>
    /// Every field is a DataDefinitions leaf, so each product value arrives as text in dataValue;
    /// numeric items such as TotalMemory or PrintEnginePPM need parsing by the reader.
    /// </summary>
    public class ProductInformationType
    {
        
        public DataDefinitions ProductName;
        
        public DataDefinitions FormatterNumber;
        
        public DataDefinitions PrinterNumber;
        
        public DataDefinitions ProductSerialNumber;
        
        public DataDefinitions ServiceID;
        
        public DataDefinitions DfaData;
        
        public DataDefinitions FirmwareDatecode;
        
        public DataDefinitions MaxPrintResolution;
        
        public DataDefinitions MaxColorPrintResolution;
        
        public DataDefinitions ControllerNumber;
        
        public DataDefinitions DuplexInstalled;
        
        public DataDefinitions PrintEnginePPM;
        
        public DataDefinitions TelecomVersion;
        
        public DataDefinitions ADFInstalled;
        
        public DataDefinitions IPAddress;
        
        public DataDefinitions HardwareAddress;
        
        public DataDefinitions PhotoCardStatus;
        
        public DataDefinitions PhotoCardSize;
        
        public DataDefinitions TotalMemory;
        
        public DataDefinitions AvailableMemory;
        
        public DataDefinitions DeviceDescription;
        
        public DataDefinitions AssetNumber;
        
        public DataDefinitions CompanyName;
        
        public DataDefinitions ContactPerson;
        
        public DataDefinitions SupportInformation;
        
        public DataDefinitions IsDerivative;
    }

    /// <summary>
    /// Groups status pages; PrintInfoPages is a bare leaf, while the other members are section
    /// types.
    /// </summary>
    public class StatusType
    {
        
        public StatusTypeDeviceStatusPage DeviceStatusPage;
        
        public StatusTypeSuppliesStatusPage SuppliesStatusPage;
        
        public StatusTypeConfigurationPage ConfigurationPage;
        
        public StatusTypeNetConfig NetConfig;
        
        public DataDefinitions PrintInfoPages;
        
        public StatusTypeEventLogPage EventLogPage;
    }

    /// <summary>
    /// Six settings sections, each null when its element is absent, so nested leaves are reached
    /// only after a null check at every level.
    /// </summary>
    public class SystemSettingsType
    {
        
        public SystemSettingsTypeDeviceInformation DeviceInformation;
        
        public SystemSettingsTypePrintQuality PrintQuality;
        
        public SystemSettingsTypeDensity Density;
        
        public SystemSettingsTypePaperHandling PaperHandling;
        
        public SystemSettingsTypeSystemSetup SystemSetup;
        
        public SystemSettingsTypeService Service;
    }

    /// <summary>
    /// PostScript uses PostScriptType, which lacks the PrintSettingsType prefix of its siblings;
    /// element matching still goes by the field name PostScript.
    /// </summary>
    public class PrintSettingsType
    {
        
        public PrintSettingsTypePrinting Printing;
        
        public PrintSettingsTypePcl Pcl;
        
        public PostScriptType PostScript;
        
        public PrintSettingsTypePhotoCard PhotoCard;
        
        public PrintSettingsTypeDensity Density;
    }

    /// <summary>
    /// Four fax sections; FaxLog and FaxSetupWizard are defined in this file, and each is null when
    /// its element is absent.
    /// </summary>
    public class FaxSettingsType
    {
        
        public FaxSettingsTypeFaxTasks FaxTasks;
        
        public FaxSettingsTypeFaxPhoneBook FaxPhoneBook;
        
        public FaxSettingsTypeFaxLog FaxLog;
        
        public FaxSettingsTypeFaxSetupWizard FaxSetupWizard;
    }

    /// <summary>
    /// Five networking sections; NetIPConfig, NetAdvanced, NetmDNS and NetSNMP hold settings, and
    /// NetConfig holds the report.
    /// </summary>
    public class NetworkingSettingsType
    {
        
        public NetworkingSettingsTypeNetIPConfig NetIPConfig;
        
        public NetworkingSettingsTypeNetAdvanced NetAdvanced;
        
        public NetworkingSettingsTypeNetmDNS NetmDNS;
        
        public NetworkingSettingsTypeNetSNMP NetSNMP;
        
        public NetworkingSettingsTypeNetConfig NetConfig;
    }

    /// <summary>
    /// ADFLoaded also appears in the start-scan and scan-to notification types; each copy is read
    /// from its own element path, and they are not linked.
    /// </summary>
    public class AlertTreeType
    {
        
        public DataDefinitions DeviceReady;
        
        public DataDefinitions Scanning;
        
        public DataDefinitions ADFLoaded;
        
        public DeviceStatusType DeviceStatus;
        
        public AlertTreeTypeSupplyStatus SupplyStatus;
        
        public DataDefinitions ScanToAlerts;
    }

    /// <summary>
    /// Four notification groups, each read from its own element and null when absent.
    /// </summary>
    public class NotificationsType
    {
        
        public NotificationsTypePrinterNotifications PrinterNotifications;
        
        public NotificationsTypeScanToNotifications ScanToNotifications;
        
        public NotificationsTypeStartScanNotifications StartScanNotifications;
        
        public NotificationsTypeFaxNotifications FaxNotifications;
    }

    /// <summary>
    /// The same items as FaxLogEntry minus SWFaxLogEntryID; the two types are separate, so values
    /// move between them only field by field.
    /// </summary>
    public class NotificationsTypeFaxNotificationsLastFaxLogEntry
    {
        
        public DataDefinitions EntryID;
        
        public DataDefinitions Type;
        
        public DataDefinitions FaxNumber;
        
        public DataDefinitions TimeDate;
        
        public DataDefinitions NumPages;
        
        public DataDefinitions ResultCode;
    }

    /// <summary>
    /// FaxReceiveFunction and FaxUploadState arrive as DataDefinitions text, so comparing them with
    /// the sbyte codes in the matching Definitions classes requires parsing dataValue first.
    /// </summary>
    public class NotificationsTypeFaxNotifications
    {
        
        public DataDefinitions FaxReceiveFunction;
        
        public DataDefinitions FaxPrinting;
        
        /// <summary>
        /// A single entry, not a collection, so only one last log entry is held at a time.
        /// </summary>
        public NotificationsTypeFaxNotificationsLastFaxLogEntry LastFaxLogEntry;
        
        public DataDefinitions FaxMasterHostID;
        
        public DataDefinitions FaxUploadState;
        
        public DataDefinitions FaxLogChangeIndicator;
        
        public DataDefinitions FaxForwardEnabled;
        
        public DataDefinitions FaxForwardNumber;
    }

    /// <summary>
    /// Start-scan signal plus its own copy of ADFLoaded.
    /// </summary>
    public class NotificationsTypeStartScanNotifications
    {
        
        public DataDefinitions StartScan;
        
        public DataDefinitions ADFLoaded;
    }

    /// <summary>
    /// Scan-to items, each a DataDefinitions leaf read from its own element.
    /// </summary>
    public class NotificationsTypeScanToNotifications
    {
        
        public DataDefinitions ScanToDeviceDisplay;
        
        public DataDefinitions ScanToHostID;
        
        public DataDefinitions ScanToNotSetup;
        
        public DataDefinitions ADFLoaded;
    }

    /// <summary>
    /// One leaf for the print configuration page request.
    /// </summary>
    public class NotificationsTypePrinterNotifications
    {
        
        public DataDefinitions PrintConfigPage;
    }

    /// <summary>
    /// Five supply slots share SupplyAlertType, and each slot is read from its own element into a
    /// separate instance.
    /// </summary>
    public class AlertTreeTypeSupplyStatus
    {
        
        public SupplyAlertType BlackSupply;
        
        public SupplyAlertType CyanSupply;
        
        public SupplyAlertType MagentaSupply;
        
        public SupplyAlertType YellowSupply;
        
        public SupplyAlertType ImageDrumSupply;
    }

    /// <summary>
    /// Priority and code of one device status entry, both as text leaves.
    /// </summary>
    public class DeviceStatusTypeStatus
    {
        
        public DataDefinitions Priority;
        
        public DataDefinitions Code;
    }

    /// <summary>
    /// Packet counters arrive as text in dataValue; arithmetic on them needs parsing, and the width
    /// to parse into is not fixed by this type.
    /// </summary>
    public class NetworkingSettingsTypeNetConfigStatistics
    {
        
        public DataDefinitions TotalPacketsReceived;
        
        public DataDefinitions UnicastPacketsReceived;
        
        public DataDefinitions BadPacketsReceived;
        
        public DataDefinitions FramingErrorsReceived;
        
        public DataDefinitions TotalPacketsTransmitted;
        
        public DataDefinitions UnsendablePackets;
        
        public DataDefinitions TransmitCollisions;
        
        public DataDefinitions TransmitLateCollisions;
    }

    /// <summary>
    /// SNMP state and community names in the configuration report; NetworkingSettingsTypeNetSNMP
    /// has similar items under different element names, and the two are read independently.
    /// </summary>
    public class NetworkingSettingsTypeNetConfigSNMP
    {
        
        public DataDefinitions SNMPStatus;
        
        public DataDefinitions SNMPVersion;
        
        public DataDefinitions SetCommunityName;
        
        public DataDefinitions GetCommunityName;
    }

    /// <summary>
    /// IPConfigBy here and in NetIPConfig are separate leaves; matching either against
    /// NetworkIPConfigByDefinitions codes means parsing dataValue to sbyte.
    /// </summary>
    public class NetworkingSettingsTypeNetConfigTCP_IP
    {
        
        public DataDefinitions HostName;
        
        public DataDefinitions DomainName;
        
        public DataDefinitions mDNSName;
        
        public DataDefinitions IPConfigBy;
        
        public DataDefinitions ConfigurationServer;
        
        public DataDefinitions DHCPLeaseTime;
        
        public DataDefinitions IPAddress;
        
        public DataDefinitions SubnetMask;
        
        public DataDefinitions DefaultGateway;
        
        public DataDefinitions WINSServer;
    }

    /// <summary>
    /// Report-side feature flags; EnableSLPConfig, EnableLPDPrinting and EnableCIFS also sit in
    /// NetAdvancedEnabledFeatures, each copy read separately.
    /// </summary>
    public class NetworkingSettingsTypeNetConfigEnabledFeatures
    {
        
        public DataDefinitions EnableSLPConfig;
        
        public DataDefinitions EnableLPDPrinting;
        
        public DataDefinitions EnableDHCP;
        
        public DataDefinitions EnableBOOTP;
        
        public DataDefinitions EnableAUTOIP;
        
        public DataDefinitions EnableCIFS;
        
        public DataDefinitions PasswordSet;
        
        public DataDefinitions EnablemDNSConfig;
        
        public DataDefinitions EnableSNMP;
    }

    /// <summary>
    /// Status here is text to be parsed before comparing with the sbyte codes in
    /// NetworkStatusDefinitions.
    /// </summary>
    public class NetworkingSettingsTypeNetConfigHardwareConfig
    {
        
        public DataDefinitions Status;
        
        public DataDefinitions HardwareAddress;
        
        public DataDefinitions FirmwareDatecode;
        
        public DataDefinitions SpeedDuplexNegotiation;
        
        public DataDefinitions NetworkSpeed;
        
        public DataDefinitions NetworkDuplex;
        
        public DataDefinitions AutomaticCrossover;
        
        public DataDefinitions ConnectionTimeout;
    }

    public class NetworkingSettingsTypeNetConfig
    {
        
        public NetworkingSettingsTypeNetConfigHardwareConfig HardwareConfig;
        
        public NetworkingSettingsTypeNetConfigEnabledFeatures EnabledFeatures;
        
        public NetworkingSettingsTypeNetConfigTCP_IP TCP_IP;
        
        public NetworkingSettingsTypeNetConfigSNMP SNMP;
        
        public NetworkingSettingsTypeNetConfigStatistics Statistics;
    }

    /// <summary>
    /// SNMPEnable's parsed value lines up with NetworkSNMPEnableDefinitions codes, which are sbyte.
    /// </summary>
    public class NetworkingSettingsTypeNetSNMP
    {
        
        public DataDefinitions SNMPEnable;
        
        public DataDefinitions SNMPSetCommunityName;
        
        public DataDefinitions SNMPGetCommunityName;
        
        public DataDefinitions SNMPDefaultGetPublic;
    }

    /// <summary>
    /// mDNS enable flag and name as text leaves.
    /// </summary>
    public class NetworkingSettingsTypeNetmDNS
    {
        
        public DataDefinitions mDNSEnable;
        
        public DataDefinitions mDNSName;
    }

    public class NetworkingSettingsTypeNetAdvancedEnabledFeatures
    {
        
        public DataDefinitions EnableSLPConfig;
        
        public DataDefinitions EnableLPDPrinting;
        
        public DataDefinitions EnableCIFS;
    }

    /// <summary>
    /// NetworkManualSpeed pairs with int codes in NetworkManualSpeedDefinitions, while
    /// NetworkManualDuplex pairs with sbyte codes in NetworkManualDuplexDefinitions, so the parse
    /// width differs.
    /// </summary>
    public class NetworkingSettingsTypeNetAdvanced
    {
        
        public NetworkingSettingsTypeNetAdvancedEnabledFeatures EnabledFeatures;
        
        public DataDefinitions SpeedDuplexNegotiation;
        
        public DataDefinitions NetworkManualSpeed;
        
        public DataDefinitions NetworkManualDuplex;
        
        public DataDefinitions AutomaticCrossover;
    }

    /// <summary>
    /// IPConfMethod's parsed value lines up with NetworkConfigMethodDefinitions codes; the Manual*
    /// leaves hold addresses as text.
    /// </summary>
    public class NetworkingSettingsTypeNetIPConfig
    {
        
        public DataDefinitions IPConfigBy;
        
        public DataDefinitions HostName;
        
        public DataDefinitions HostNameConfigBy;
        
        public DataDefinitions DomainName;
        
        public DataDefinitions DomainNameConfigBy;
        
        public DataDefinitions IPConfMethod;
        
        public DataDefinitions EnableDHCP;
        
        public DataDefinitions EnableBOOTP;
        
        public DataDefinitions EnableAUTOIP;
        
        public DataDefinitions ManualIPAddress;
        
        public DataDefinitions ManualSubnetMask;
        
        public DataDefinitions ManualDefaultGateway;
        
        public DataDefinitions ManualWINSServer;
        
        public DataDefinitions WINSServerConfigBy;
    }

    /// <summary>
    /// Wizard step holding the ring count as one leaf.
    /// </summary>
    public class FaxSettingsTypeFaxSetupWizardRingsToAnswer
    {
        
        public DataDefinitions Value;
    }

    public class FaxSettingsTypeFaxSetupWizardPhoneLine
    {
        
        public DataDefinitions AnsweringServiceUsed;
    }

    public class FaxSettingsTypeFaxSetupWizardFaxVoiceNumber
    {
        
        public DataDefinitions FaxNumber;
    }

    public class FaxSettingsTypeFaxSetupWizardFaxLine
    {
        
        public DataDefinitions DedicatedFaxLineUsed;
    }

    /// <summary>
    /// RingPatternType and WizardAnswerRingPattern parse to codes from RingPatternTypeDefinitions
    /// and WizardAnswerRingPatternDefinitions respectively.
    /// </summary>
    public class FaxSettingsTypeFaxSetupWizardRingPattern
    {
        
        public DataDefinitions RingPatternType;
        
        public DataDefinitions WizardAnswerRingPattern;
    }

    public class FaxSettingsTypeFaxSetupWizardDistinctiveRingService
    {
        
        public DataDefinitions DistinctiveRingServiceUsed;
    }

    /// <summary>
    /// Used and Value are separate leaves, so Value can be present while Used reads false.
    /// </summary>
    public class FaxSettingsTypeFaxSetupWizardDialPrefix
    {
        
        public DataDefinitions Used;
        
        public DataDefinitions Value;
    }

    public class FaxSettingsTypeFaxSetupWizardUserInformation
    {
        
        public DataDefinitions FaxCompanyName;
    }

    /// <summary>
    /// Each wizard step is its own type and is null when its element is absent; the serializer
    /// writes them in this field order.
    /// </summary>
    public class FaxSettingsTypeFaxSetupWizard
    {
        
        public FaxSettingsTypeFaxSetupWizardUserInformation UserInformation;
        
        public FaxSettingsTypeFaxSetupWizardDialPrefix DialPrefix;
        
        public FaxSettingsTypeFaxSetupWizardDistinctiveRingService DistinctiveRingService;
        
        public FaxSettingsTypeFaxSetupWizardRingPattern RingPattern;
        
        public FaxSettingsTypeFaxSetupWizardFaxLine FaxLine;
        
        public FaxSettingsTypeFaxSetupWizardFaxVoiceNumber FaxVoiceNumber;
        
        public FaxSettingsTypeFaxSetupWizardPhoneLine PhoneLine;
        
        public FaxSettingsTypeFaxSetupWizardRingsToAnswer RingsToAnswer;
    }

    /// <summary>
    /// Adds SWFaxLogEntryID to the fields shared with LastFaxLogEntry.
    /// </summary>
    public class FaxSettingsTypeFaxLogFaxLogEntry
    {
        
        public DataDefinitions EntryID;
        
        public DataDefinitions Type;
        
        public DataDefinitions FaxNumber;
        
        public DataDefinitions TimeDate;
        
        public DataDefinitions NumPages;
        
        public DataDefinitions ResultCode;
        
        public DataDefinitions SWFaxLogEntryID;
    }

    /// <summary>
    /// Holds one FaxLogEntry field, not a collection, so only one entry fits here.
    /// </summary>
    public class FaxSettingsTypeFaxLog
    {
        
        public FaxSettingsTypeFaxLogFaxLogEntry FaxLogEntry;
    }

    /// <summary>
    /// GroupEntries is a single leaf, so a group's members arrive together as one text value.
    /// </summary>
    public class FaxSettingsTypeFaxPhoneBookSpeedDialsSpeedDialEntry
    {
        
        public DataDefinitions EntryID;
        
        public DataDefinitions Name;
        
        public DataDefinitions GroupEntries;
        
        public DataDefinitions FaxNumber;
        
        public DataDefinitions Group;
    }
}
