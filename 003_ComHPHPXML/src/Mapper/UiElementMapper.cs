/*
 * Holds what every UI element mapper shares: the Ui* enums whose values mappers hand to a page, a
 * base class that keeps the XmlObjectManager a mapper reads its trees through, an LEDM base that
 * loads key=value text maps from an assembly's embedded resources, and an alert id with priority
 * plus a comparer that sorts alert data by priority. XmlObjectManager creates mappers by class
 * name through reflection, passing itself and a settable flag. A concrete mapper made that way
 * therefore needs a public constructor taking (XmlObjectManager, bool) that hands the manager down
 * to these bases.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Base of the UI element mappers: each turns a device's trees into the values a UI page shows.
    /// The values are the nested Ui* enums; Unknown is the one a value the page cannot show gets.
    /// </summary>
    public abstract class UiElementMapper
    {
        /// <summary>
        /// Each Ui* enum but UiAlertDetailsCategory starts with Unknown, which is value 0 and so
        /// also the value of a field never set. The other members count up from 1 in the order
        /// written, so inserting a member renumbers every one after it.
        /// </summary>
        public enum UiStatusCategory
        {
            Unknown,
            OutputFull,
            OutputSensorFull,
            OutputNearlyFull,
            CartridgeLoPlatLo,
            CartridgeLoPlatMid,
            CartridgeSizeMisMatch,
            CartridgeAlmostOut,
            CartridgeNeedsReplacement,
            CartridgeCleanerClean,
            CartridgeDocumenterClean,
            CartridgeNoConsumable,
            CartridgeLowandStorageFull,
            IntermediateConsumablesLow,
            CartridgeNeedsCompatibilityChecking,
            CartridgeSupplyLifeWarning,
            CartridgePrintingNotSupported,
            CartridgeMissing,
            CartridgeSpace,
            CartridgeSpaceWarning,
            CartridgeVeryLowandStorageFull,
            ColorIntermediateMissingWarning,
            DrumEnd,
            DrumNearEnd,
            DrumWastebinFull,
            DrumWastebinNearlyFull,
            DuplexIntermediateFull,
            FormatterSpaceFull,
            InkCleanerNoCartPlatMissing,
            IntermediateContamination,
            IntestCleaningFunctionFailure,
            IntestCleaningMissing,
            IntestCleaningNearlyEmpty,
            IntestCleaningOk,
            MarkerSupplyMemoryLifePerformancesBad,
            MarkerWiperPadFull,
            RemoveSealingTape,
            SecureDisUnsecure,
            UnsupportedSupplyReplace,
            SrvAccessDoor,
            SrvCarriagePositionError,
            SrvCoolingFanFailure,
            SrvDeviceNonSupportedCrum,
            SrvDeviceNonSupportedCrumServWarning,
            SrvDeviceNonSupportedCrumWarning,
            SrvDeviceNoSupply
        }

        public enum UiProductStatusAlertID
        {
            Unknown,
            Auto_continue,
            Cartridge_Is_Low,
            Cartridge_Low,
            Cartridge_very_low,
            Cartridge_Too_Low_To_Print,
            Cartridge_Missing,
            Cartridge_Missing_Or_Installed_Incorrectly,
            Intermediate_Cartridge_Low,
            Intermediate_Cartridge_Very_Low,
            Intermediate_Cartridge_Missing,
            Intermediate_Cartridge_Missing_Or_Installed_Incorrectly,
            Cartridge_Not_Authenticated,
            Cartridge_Size_Mismatch,
            Cartridge_not_authenticated_installed_incorrectly,
            Cartridge_can_not_be_authenticated,
            Cartridge_Size_Mismatch_OK,
            Cartridge_Damaged,
            Foreign_interface_can_not_be_supported,
            Intermediate_Transfer_Unit_Missing,
            Intermediate_Transfer_Unit_Missing_Or_Installed_Incorrectly,
            Load_Paper,
            Paper_Jam,
            Hard_disk_Too_full_to_perform_job,
            Hard_disk_informs_user_too_full,
            Output_Jam,
            Service_Attendance_Required,
            Update_Not_Genuine,
            Clean_The_Scanner_Glass,
            In_Clinic,
            Device_Scanner_Cleaning_Glass_Error,
            Device_Scanner_Cleaning_Glass_Warning,
            ADF_paper_jam,
            ADF_output_jam,
            Input_Jam,
            Device_Scanner_Defer_Cleaning_Glass_Missing
        }

        /// <summary>
        /// With Unknown at 0, Critical is 1, Warning 2 and Ok 3, so numeric order runs Critical,
        /// Warning, Ok.
        /// </summary>
        public enum UiAlertSeverity
        {
            Unknown,
            Critical,
            Warning,
            Ok
        }

        /// <summary>
        /// The supplies status mapper turns the device label codes K, C, M and Y into Cartridge_K
        /// to Cartridge_Y and any other code into Unknown; getConsumableData looks a requested code
        /// up in that converted list.
        /// </summary>
        public enum UiConsumableLabelCodes
        {
            Unknown,
            Cartridge_K,
            Cartridge_C,
            Cartridge_M,
            Cartridge_Y
        }

        public enum UiDoorCoverLocation
        {
            Unknown,
            Left,
            Right,
            Face_up_output_Door,
            ADF_Cover,
            Bottom_Right
        }

        public enum UiJamLocation
        {
            Unknown,
            In_the_automatic_duplexer,
            In_the_device,
            In_the_device_under_EP_Cartridge,
            In_the_fuser_area,
            In_the_input_bin_area,
            In_the_output_bin_area,
            In_the_transfer_area
        }

        /// <summary>
        /// Tray1 to Tray7 are values 1 to 7 because Unknown holds 0; for example,
        /// (int)UiInputBin.Tray3 is 3.
        /// </summary>
        public enum UiInputBin
        {
            Unknown,
            Tray1,
            Tray2,
            Tray3,
            Tray4,
            Tray5,
            Tray6,
            Tray7
        }

        public enum UiMediaSize
        {
            Unknown,
            A0,
            A1,
            A2,
            A3,
            A4,
            A4Plus,
            A4Small,
            A5,
            A5Landscape,
            A6,
            B4,
            JISB4,
            JISB5,
            ISOB5,
            JISB6,
            C5Envelope,
            Env10Envelope,
            ISOB5Envelope,
            MonarchEnvelope,
            You4Envelope,
            Executive,
            Folio,
            Legal,
            Letter,
            Letter9x12in,
            Letter12x18in,
            Letter17x22in,
            Letter24x36in,
            Letter36x48in,
            Other,
            SuperA3,
            Tabloid
        }

        public enum UiMediaType
        {
            Unknown,
            Plain,
            Preprinted,
            Labels,
            HPPhotogloss,
            HighGlossPro,
            HPMatte180gsm,
            Transparency,
            HPPremiumChoiceLaserjetTransparency,
            HPBond,
            HPPremiumChoiceLetterhead,
            HPRecycledLaserJet,
            HPEcoFriendly,
            HPColorLaserJet,
            HPPhotorealistic,
            Brochure,
            Printer,
            Heavy,
            Rough,
            HPMatte120gsm,
            Rugged,
            AdvancedPhotoSpecialOffer,
            HPTracingBond,
            HPSpecialOfferBuisnessShet,
            HPPhotoGlossSpecialOffer,
            ColorLaserjetTansparency,
            HPPremiumChoiceMatte160gsm,
            HPPremiumChoiceGlossy160gsm,
            Envelope,
            Cardstock,
            Letterhead,
            Prepunched,
            Light,
            Midweight
        }

        public enum UiAlertDetailsUserAction
        {
            Unknown,
            Load_Media,
            Configure_Device
        }

        /// <summary>
        /// It has no Unknown: ConsumableLabelCode is 0, so an unset field of this type reads as
        /// ConsumableLabelCode.
        /// </summary>
        public enum UiAlertDetailsCategory
        {
            ConsumableLabelCode,
            ErrorCode,
            DoorCoverLoc,
            JamLoc,
            JamClearAccessLoc,
            UserAction,
            InputBin,
            MediaSize,
            MediaType
        }

        /// <summary>
        /// Set once by the constructor and only exposed for reading, so a mapper stays tied to the
        /// manager it was made with; null is not rejected here.
        /// </summary>
        private XmlObjectManager _objectManager;

        protected UiElementMapper(XmlObjectManager objectManager)
        {
            _objectManager = objectManager;
        }

        public XmlObjectManager ObjectManager
        {
            get { return _objectManager; }
        }
    }

    /// <summary>
    /// Base of the mappers of LEDM devices.
    /// </summary>
    public abstract class LedmUiElementMapper : UiElementMapper
    {
        /// <summary>
        /// Adds nothing to construction; LEDM mappers derive from it to get LoadStringMap.
        /// </summary>
        protected LedmUiElementMapper(XmlObjectManager objectManager)
            : base(objectManager)
        {
        }

        /// <summary>
        /// Reads a "key=value" properties resource embedded in the named assembly (lines starting
        /// with '#' and blank lines are skipped); a missing resource gives an empty map.
        /// </summary>
        protected NameValueCollection LoadStringMap(string assemblyName, string resourceName)
        {
            // The map is returned even when nothing is added to it, so callers never get null; a
            // NameValueCollection made this way compares keys without regard to case.
            NameValueCollection map = new NameValueCollection();
            // Assembly.Load throws when no assembly by that name can be found; only a missing
            // resource inside a found assembly takes the empty-map path below.
            Stream stream = Assembly.Load(assemblyName).GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                return map;
            }
            // Disposing the reader also closes the resource stream.
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Only the first '=' splits the line: "a=b=c" gives key a and value b=c.
                    int equals = line.IndexOf('=');
                    // The '#' test looks past leading spaces. The equals > 0 test drops lines with
                    // no '=' (IndexOf gives -1, as on a blank line) and lines whose first
                    // character is '='.
                    if (!line.TrimStart().StartsWith("#") && equals > 0)
                    {
                        // Key and value are trimmed, so "  Cartridge_K = Black " stores Black
                        // under Cartridge_K; a later line with the same key replaces the earlier
                        // value instead of adding to it.
                        map[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
            }
            return map;
        }
    }

    /// <summary>
    /// A UI alert id with the priority its alert is sorted by (1 first).
    /// </summary>
    public class ProductStatusAlertIDAndPriority
    {
        public ProductStatusAlertIDAndPriority(UiElementMapper.UiProductStatusAlertID alertID, int priority)
        {
            AlertID = alertID;
            Priority = priority;
        }

        /// <summary>
        /// Private setters fix both values once the constructor has run.
        /// </summary>
        public UiElementMapper.UiProductStatusAlertID AlertID { get; private set; }
        public int Priority { get; private set; }
    }

    /// <summary>
    /// Orders AlertTableData by priority, the lowest number (the most important) first.
    /// </summary>
    public class ProductStatusAlertIDSorter : IComparer
    {
        /// <summary>
        /// Casts both arguments to AlertTableData, so any other object type makes the comparison
        /// throw InvalidCastException.
        /// </summary>
        public int Compare(object x, object y)
        {
            // Ascending int comparison: priorities 3, 1, 2 sort to 1, 2, 3. Equal priorities
            // return 0, and an unstable sort such as ArrayList.Sort may leave them in any order.
            return ((AlertTableData)x).Priority.CompareTo(((AlertTableData)y).Priority);
        }
    }
}
