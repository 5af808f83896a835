/*
 * Defines the value lists that the product status classes are read into. XmlSerializer matches
 * enum text to member names exactly and case by case, with no renaming, so a value not listed
 * makes Deserialize throw InvalidOperationException. The text wrapper classes at the end accept
 * any text. Enum numbers follow declaration order from 0, which matters wherever a missing element
 * falls back to the zero value.
 */
using System.Xml.Serialization;

// Value lists of the product status schemas. Value lists that no code reads keep the device's text.
namespace Com.HP.HPXML.DD.LEDMObjects.ProductStatus
{
    /// <summary>
    /// Status categories of the dynamic product status.
    /// </summary>
    public enum StatusCategory
    {
        /// <summary>
        /// Read from the Status entries and copied into ProductStatusDetails by
        /// ProductStatusDynHelper1; the device's text must match a name letter for letter, for
        /// example OutPutTrayBinFull with its capital P.
        /// </summary>
        CartridgeAlmostOut,
        CartridgeCleanerClean,
        CartridgeDocumenterClean,
        CartridgeLoPlatLo,
        CartridgeLoPlatMid,
        CartridgeLowAndStorageFull,
        CartridgeMissing,
        CartridgeNeedReplacement,
        CartridgeNeedsCompatibilityChecking,
        CartridgeNoConsumable,
        CartridgeNotAuthenticated,
        CartridgePrintingNotSupported,
        CartridgeSizeMismatch,
        CartridgeSizeMismatchOK,
        CartridgeSpace,
        CartridgeSpaceWarning,
        CartridgeSupplyLifeWarning,
        CartridgeVeryLowAndStorageFull,
        CleaningFailure,
        ColorIntermediateMissingWarning,
        DrumEnd,
        DrumNearEnd,
        DrumWastebinNearlyFull,
        DrumWastefullFull,
        DuplexIntermediateFull,
        FormatterSpaceFull,
        IndependentScanFeederOutofRange,
        IndependentScanFeederneedsCalibration,
        InkCleanerAlmostEmpty,
        InkCleanerMissing,
        InkCleanerNearlyEmpty,
        InkCleanerNoCartPlatAlmostMissing,
        InkCleanerNoCartPlatMissing,
        IntermediateArmHome,
        IntermediateArmMotorStall,
        IntermediateConsumableLow,
        IntermediateContamination,
        IntermediationArmPositionError,
        IntestCleaningFunctionFailure,
        IntestCleaningMissing,
        IntestCleaningNearlyEmpty,
        IntestCleaningOk,
        ManualFeedTray,
        ManualFeedTrayRedfined,
        ManualPaperOverride,
        MarkerSupplyMemoryError,
        MarkerSupplyMemoryLifePerformancesBad,
        MarkerWiperPadFull,
        OpenDoorOrCover,
        OutPutTrayBinFull,
        OutPutTrayBinNearlyFull,
        OutputTraySensorFull,
        PickFromTray,
        PowerSave,
        RemoveSealingTape,
        Sanitizing,
        ScanCalibration,
        ScanForeignProcess,
        ScanHomePositionError,
        ScanNeedReferenceEdge,
        ScanningLampWarmUp,
        SecureDisUnsecure,
        SendFax,
        ServiceAccessDoor,
        ServiceCarriagePositionError,
        ServiceCoolingFanFailure,
        ServiceDeviceNoSupply,
        ServiceDeviceNonSupportedCrum,
        ServiceDeviceNonSupportedCrumService,
        ServiceDeviceNonSupportedCrumWarning,
        ServiceDeviceShutdownFutureSevere,
        ServiceDeviceShutdownImmminiantSevere,
        ServiceDuplexUnitMotorFailure,
        /// <summary>
        /// Unknown is an ordinary member, not a fallback: text that matches no name still fails
        /// rather than mapping here.
        /// </summary>
        Unknown,
        UnsupportedSupplyReplace
    }

    /// <summary>
    /// Alert identifiers of the alert table.
    /// </summary>
    public enum ProductStatusAlertID
    {
        /// <summary>
        /// Identifies an Alert; an Alert without an ID element keeps 0, which is ADF_output_jam.
        /// </summary>
        ADF_output_jam,
        ADF_paper_jam,
        Auto_continue,
        Cartridge_Damaged,
        Cartridge_Low,
        Cartridge_Missing,
        Cartridge_Missing_Or_Installed_Incorrectly,
        Cartridge_Not_Authenticated,
        Cartridge_Size_Mismatch,
        Cartridge_Size_Mismatch_OK,
        Cartridge_Too_Low_To_Print,
        Cartridge_can_not_be_authenticated,
        Cartridge_is_low,
        Cartridge_not_authenticated_installed_incorrectly,
        Cartridge_very_low,
        Clean_The_Scanner_Glass,
        Device_Scanner_Cleaning_Glass_Error,
        Device_Scanner_Cleaning_Glass_Warning,
        Device_Scanner_Defer_Cleaning_Glass_Missing,
        Foreign_interface_can_not_be_supported,
        Hard_disk_Too_full_to_perform_job,
        Hard_disk_informs_user_too_full,
        In_Clinic,
        Input_Jam,
        Intermediate_Cartridge_Low,
        Intermediate_Cartridge_Missing,
        Intermediate_Cartridge_Missing_Or_Installed_Incorrectly,
        Intermediate_Cartridge_Very_Low,
        Intermediate_Transfer_Unit_Missing,
        Intermediate_Transfer_Unit_Missing_Or_Installed_Incorrectly,
        Load_Paper,
        Output_Jam,
        Paper_Jam,
        Service_Attendance_Required,
        Update_Not_Genuine
    }

    /// <summary>
    /// Severity of an alert.
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// The numbers run Critical = 0, Warning = 1 and Ok = 2, so ordering alerts by this value
        /// puts critical ones first.
        /// </summary>
        Critical,
        Warning,
        Ok
    }

    /// <summary>
    /// Marker colour an alert is about.
    /// </summary>
    public enum AlertDetailsMarkerColor
    {
        /// <summary>
        /// AlertDetails holds an array of these, so one alert can name several colours, each in its
        /// own AlertDetailsMarkerColor element.
        /// </summary>
        Black,
        Cyan,
        Magenta,
        Yellow
    }

    /// <summary>
    /// Door or cover an alert is about.
    /// </summary>
    public enum AlertDetailsDoorCoverLocation
    {
        /// <summary>
        /// Meaningful only while the matching Specified flag in AlertDetails is true.
        /// </summary>
        ADF_cover,
        Bottom_Right,
        Face_up_output_Door,
        Left,
        Right
    }

    /// <summary>
    /// Where a jam is.
    /// </summary>
    public enum AlertDetailsJamLocation
    {
        /// <summary>
        /// Without its Specified flag, a missing jam location could not be told from
        /// In_the_automatic_duplexer, which is 0.
        /// </summary>
        In_the_automatic_duplexer,
        In_the_device,
        In_the_device_under_EP_Cartridge,
        In_the_fuser_area,
        In_the_input_bin_area,
        In_the_output_bin_area,
        In_the_transfer_area
    }

    /// <summary>
    /// Input bin an alert is about.
    /// </summary>
    public enum AlertDetailsInputBin
    {
        /// <summary>
        /// The tray number is one above the enum value: Tray1 is 0 and Tray3 is 2, so casting to
        /// int does not give the tray number.
        /// </summary>
        Tray1,
        Tray2,
        Tray3,
        Tray4,
        Tray5,
        Tray6,
        Tray7
    }

    /// <summary>
    /// Media size an alert is about.
    /// </summary>
    public enum AlertDetailsMediaSize
    {
        /// <summary>
        /// There is no XmlEnum mapping, so the device's text must equal a name such as A4_Plus or
        /// Envelope_10 exactly.
        /// </summary>
        A0,
        A1,
        A2,
        A3,
        A4,
        A4_Plus,
        A4_Small,
        A5,
        A5_Landscape,
        A6,
        Arch_A,
        Arch_B,
        Arch_D,
        Arch_E,
        B4,
        B4_JIS,
        B5,
        C,
        Envelope_10,
        Envelope_C5,
        Envl_Monarch,
        Europe_B5_Envelope,
        Executive,
        Folio,
        ISO_B5,
        JIS_B6,
        Japanese_You4_Envelope,
        Legal,
        Letter,
        Other_Mixed,
        Super_A3,
        Tabloid
    }

    /// <summary>
    /// Media type an alert is about.
    /// </summary>
    public enum AlertDetailsMediaType
    {
        /// <summary>
        /// Matching is exact here as well: Tracing and Tracing_ANSI_D are separate members, not a
        /// prefix match.
        /// </summary>
        Archival,
        Bond,
        Brochure,
        Cardstock,
        Color,
        Drawing_Paper,
        ECO_Friendly,
        Envelope,
        Glossy,
        Glossy_Film,
        Heavy,
        High_Gloss,
        Label,
        Labels_Colored,
        Labels_High_Grade,
        Letterhead,
        Light,
        Matte_Glossy,
        Matte_Transparency,
        Midweight,
        Photorealistic,
        Plain,
        Premium_Letterhead,
        Preprinted,
        Prepunched,
        Printer,
        Recycled,
        Rough,
        Rugged,
        Tracing,
        Tracing_ANSI_D,
        Vellum,
        Vellum_ANSI_C
    }

    /// <summary>
    /// What the user is asked to do.
    /// </summary>
    public enum AlertDetailsUserAction
    {
        /// <summary>
        /// Only two actions are listed; any other text in AlertDetailsUserAction makes
        /// deserialization fail.
        /// </summary>
        Configure_Device,
        Load_Media
    }

    /// <summary>
    /// Text wrappers keep whatever the device sends, so they never fail on an unknown value;
    /// XmlText binds the element's content to Value.
    /// </summary>
    public class StringId { [XmlText] public string Value { get; set; } }

    /// <summary>
    /// ToString returns the device's text, so formatting this object, for example in string
    /// concatenation, shows the jam clear access location itself rather than the class name.
    /// </summary>
    public class AlertDetailsJamClearAccessLocation { [XmlText] public string Value { get; set; } public override string ToString() { return Value; } }

    /// <summary>
    /// Has the same text wrapper form as StringId but no ToString override, so formatting it shows
    /// the type name.
    /// </summary>
    public class AlertDetailsOutputBin { [XmlText] public string Value { get; set; } }
}
