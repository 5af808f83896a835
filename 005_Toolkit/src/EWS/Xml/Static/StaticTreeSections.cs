/*
 * Plain classes of public fields, one per section, named by group and then section. A section that
 * has a section of its own inside it, such as the configuration page's print settings or the fax
 * forwarding settings, gets a separate class held in a field of its parent. Two sections declare
 * no fields and take all of theirs from the class they inherit: the status network configuration
 * and the PCL print settings.
 */
namespace Toolkit.EWS.Xml.Static
{
    /// <summary>
    /// The sections of the static tree's Status, SystemSettings, PrintSettings and FaxSettings
    /// groups. Each member describes the value of the page field with the same name; a section
    /// without members is read but not used.
    /// </summary>
    public class StatusTypeDeviceStatusPage
    {
    }

    public class StatusTypeSuppliesStatusPage
    {
    }

    public class StatusTypeConfigurationPage
    {
        public StatusTypeConfigurationPagePrintSettings PrintSettings;
    }

    public class StatusTypeConfigurationPagePrintSettings
    {
        public DataDefinitions BlackPrintDensity;
    }

    /// <summary>
    /// Adds no members, so its fields are exactly those of NetworkingSettingsTypeNetConfig.
    /// </summary>
    public class StatusTypeNetConfig : NetworkingSettingsTypeNetConfig
    {
    }

    public class StatusTypeEventLogPage
    {
    }

    public class SystemSettingsTypeDeviceInformation
    {
    }

    public class SystemSettingsTypePrintQuality
    {
    }

    /// <summary>
    /// Four fields for each of black, magenta, cyan and yellow: highlight, midtone and shadow
    /// density, then contrast.
    /// </summary>
    public class SystemSettingsTypeDensity
    {
        public DataDefinitions BlackHighlightDensity;

        public DataDefinitions BlackMidtoneDensity;

        public DataDefinitions BlackShadowDensity;

        public DataDefinitions BlackContrast;

        public DataDefinitions MagentaHighlightDensity;

        public DataDefinitions MagentaMidtoneDensity;

        public DataDefinitions MagentaShadowDensity;

        public DataDefinitions MagentaContrast;

        public DataDefinitions CyanHighlightDensity;

        public DataDefinitions CyanMidtoneDensity;

        public DataDefinitions CyanShadowDensity;

        public DataDefinitions CyanContrast;

        public DataDefinitions YellowHighlightDensity;

        public DataDefinitions YellowMidtoneDensity;

        public DataDefinitions YellowShadowDensity;

        public DataDefinitions YellowContrast;
    }

    public class SystemSettingsTypePaperHandling
    {
    }

    public class SystemSettingsTypeSystemSetup
    {
        public DataDefinitions SleepTimeout;

        public DataDefinitions ConnectionTimeout;

        public DataDefinitions CartridgeLowThreshold;
    }

    public class SystemSettingsTypeService
    {
    }

    public class PrintSettingsTypePrinting
    {
        public DataDefinitions Copies;
    }

    /// <summary>
    /// Adds no members, so its fields are exactly those of PCL5eType.
    /// </summary>
    public class PrintSettingsTypePcl : PCL5eType
    {
    }

    public class PrintSettingsTypePhotoCard
    {
    }

    public class PrintSettingsTypeDensity
    {
    }

    public class FaxSettingsTypeFaxTasks
    {
        /// <summary>
        /// The forwarding fields sit one level down, in a section class of their own.
        /// </summary>
        public FaxSettingsTypeFaxTasksFaxForwarding FaxForwarding;
    }

    public class FaxSettingsTypeFaxTasksFaxForwarding
    {
        public DataDefinitions FaxForwardNumber;
    }

    public class FaxSettingsTypeFaxPhoneBook
    {
    }
}
