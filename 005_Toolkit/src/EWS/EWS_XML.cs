/*
 * Describes two XML documents as plain classes for XmlSerializer. PrintModes carries option lists,
 * media type settings and signed byte switch values. DeviceStatusPage carries a list of status
 * entries and per-colour supply statistics. Each public field maps to a child element of the same
 * name with no namespace, and nested classes map to nested elements, so the class tree mirrors the
 * element tree and renaming a field renames the element read or written. Many value fields are
 * paired with an ignored bool ending in Specified, which the serializer uses to record whether the
 * element was present and to decide whether to write it.
 */
using System.Xml;
using System.Xml.Serialization;
using Toolkit.AppTools;
using Tools.Utilities;

namespace Toolkit.EWS
{
    namespace Xml
    {
        /// <summary>
        /// The root element is PrintModes in the empty namespace, and IsNullable false keeps the
        /// serializer from writing an xsi:nil root. Reference-typed fields left null are omitted on
        /// write and stay null when their element is absent on read, so callers must null-check
        /// each list or definition before use.
        /// </summary>
        [XmlRoot(Namespace = "", IsNullable = false)]
        public class PrintModes
        {
            /// <summary>
            /// The serializer writes elements in the order these fields are declared, so reordering
            /// them changes the written document even though reading matches elements by name. Note
            /// that the list group puts MidWeight before Intermediate while the definition group
            /// below puts Intermediate first.
            /// </summary>
            public MediaTypeListDefinitions PlainMediaTypeList;

            public MediaTypeListDefinitions LightMediaTypeList;

            public MediaTypeListDefinitions MidWeightMediaTypeList;

            public MediaTypeListDefinitions IntermediateMediaTypeList;

            public MediaTypeListDefinitions HeavyMediaTypeList;

            public MediaTypeListDefinitions ExtraHeavyMediaTypeList;

            public MediaTypeListDefinitions LightGlossyMediaTypeList;

            public MediaTypeListDefinitions MidWeightGlossyMediaTypeList;

            public MediaTypeListDefinitions GlossyMediaTypeList;

            public MediaTypeListDefinitions HeavyGlossyMediaTypeList;

            public MediaTypeListDefinitions ExtraHeavyGlossyMediaTypeList;

            public MediaTypeListDefinitions CardGlossyMediaTypeList;

            public MediaTypeListDefinitions LetterheadMediaTypeList;

            public MediaTypeListDefinitions PreprintedMediaTypeList;

            public MediaTypeListDefinitions PrepunchedMediaTypeList;

            public MediaTypeListDefinitions ColoredMediaTypeList;

            public MediaTypeListDefinitions LabelsMediaTypeList;

            public MediaTypeListDefinitions EnvelopeMediaTypeList;

            public MediaTypeListDefinitions HeavyEnvelopeMediaTypeList;

            public MediaTypeListDefinitions RoughMediaTypeList;

            public MediaTypeListDefinitions HeavyRoughMediaTypeList;

            public MediaTypeListDefinitions BondMediaTypeList;

            public MediaTypeListDefinitions RecycledMediaTypeList;

            public MediaTypeListDefinitions ToughMediaTypeList;

            public MediaTypeListDefinitions TransparencyMediaTypeList;

            public MediaTypeListDefinitions HPmatte90MediaTypeList;

            public MediaTypeListDefinitions HPmatte105MediaTypeList;

            public MediaTypeListDefinitions HPmatte120MediaTypeList;

            public MediaTypeListDefinitions HPmatte160MediaTypeList;

            public MediaTypeListDefinitions HPsupermatte160MediaTypeList;

            public MediaTypeListDefinitions HPmatte200MediaTypeList;

            public MediaTypeListDefinitions HPphotomatte200MediaTypeList;

            public MediaTypeListDefinitions HPglossy130MediaTypeList;

            public MediaTypeListDefinitions HPprofglossy130MediaTypeList;

            public MediaTypeListDefinitions HPglossy160MediaTypeList;

            public MediaTypeListDefinitions HPtriglossy160MediaTypeList;

            public MediaTypeListDefinitions HPsuperglossy160MediaTypeList;

            public MediaTypeListDefinitions HPglossy220MediaTypeList;

            public MediaTypeListDefinitions HPphoto220MediaTypeList;

            public OffOnListDefinitions BackgroundTonerList;

            public OffOnListDefinitions ExtraCleaningList;

            public OffOnListDefinitions DrumBandingList;

            public OffOnListDefinitions TrailingEdgeFullList;

            public OffOnListDefinitions TrailingEdgeHalfList;

            public OffOnListDefinitions MottlePreventionList;

            public OffOnListDefinitions CaCO3PaperOptimizeList;

            public OffOnListDefinitions TalcPaperOptimizeList;

            public OffOnListDefinitions Background1OptimizeList;

            public OffOnListDefinitions Background2OptimizeList;

            public OffOnListDefinitions TransparencyOptimizeList;

            public OffOnListDefinitions RegistrationOptimizeList;

            public OffOnListDefinitions LongPaperOptimizeList;

            public OffOnListDefinitions PreRotationOptimizeList;

            public OffOnListDefinitions ReTransferOptimizeList;

            public OffOnListDefinitions FuserTempOptimizeList;

            public OffOnListDefinitions Tray1OptimizeList;

            public OffOnListDefinitions BeltContactOptimizeList;

            /// <summary>
            /// One voltage list type serves the cleaning voltage and each of the Y, M, C and K
            /// voltages. The list element here is TransferBeltVoltageCleaningList, while its value
            /// element below is spelled TransferBeltCleaningVoltage, so match each by its exact
            /// spelling.
            /// </summary>
            public TransferBeltListDefinitions TransferBeltList;

            public TransferBeltCleaningListDefinitions TransferBeltCleaningList;

            public TransferBeltVoltageListDefinitions TransferBeltVoltageCleaningList;

            public TransferBeltVoltageListDefinitions TransferBeltVoltageYList;

            public TransferBeltVoltageListDefinitions TransferBeltVoltageMList;

            public TransferBeltVoltageListDefinitions TransferBeltVoltageCList;

            public TransferBeltVoltageListDefinitions TransferBeltVoltageKList;

            public MediaTypeDefinitions PlainMediaType;

            public MediaTypeDefinitions LightMediaType;

            public MediaTypeDefinitions IntermediateMediaType;

            public MediaTypeDefinitions MidWeightMediaType;

            public MediaTypeDefinitions HeavyMediaType;

            public MediaTypeDefinitions ExtraHeavyMediaType;

            public MediaTypeDefinitions LightGlossyMediaType;

            public MediaTypeDefinitions MidWeightGlossyMediaType;

            public MediaTypeDefinitions GlossyMediaType;

            public MediaTypeDefinitions HeavyGlossyMediaType;

            public MediaTypeDefinitions ExtraHeavyGlossyMediaType;

            public MediaTypeDefinitions CardGlossyMediaType;

            public MediaTypeDefinitions LetterheadMediaType;

            public MediaTypeDefinitions PreprintedMediaType;

            public MediaTypeDefinitions PrepunchedMediaType;

            public MediaTypeDefinitions ColoredMediaType;

            public MediaTypeDefinitions LabelsMediaType;

            public MediaTypeDefinitions EnvelopeMediaType;

            public MediaTypeDefinitions HeavyEnvelopeMediaType;

            public MediaTypeDefinitions RoughMediaType;

            public MediaTypeDefinitions HeavyRoughMediaType;

            public MediaTypeDefinitions BondMediaType;

            public MediaTypeDefinitions RecycledMediaType;

            public MediaTypeDefinitions ToughMediaType;

            public MediaTypeDefinitions TransparencyMediaType;

            public MediaTypeDefinitions HPmatte90MediaType;

            public MediaTypeDefinitions HPmatte105MediaType;

            public MediaTypeDefinitions HPmatte120MediaType;

            public MediaTypeDefinitions HPmatte160MediaType;

            public MediaTypeDefinitions HPsupermatte160MediaType;

            public MediaTypeDefinitions HPmatte200MediaType;

            public MediaTypeDefinitions HPphotomatte200MediaType;

            public MediaTypeDefinitions HPglossy130MediaType;

            public MediaTypeDefinitions HPprofglossy130MediaType;

            public MediaTypeDefinitions HPglossy160MediaType;

            public MediaTypeDefinitions HPsuperglossy160MediaType;

            public MediaTypeDefinitions HPtriglossy160MediaType;

            public MediaTypeDefinitions HPglossy220MediaType;

            public MediaTypeDefinitions HPphoto220MediaType;

            /// <summary>
            /// Each setting is a signed byte, so the element text must parse as an integer from
            /// -128 to 127, or Deserialize throws InvalidOperationException. A value type cannot be
            /// null, so an absent element leaves 0.
            /// </summary>
            public sbyte BackgroundToner;

            /// <summary>
            /// XmlSerializer sets this true when BackgroundToner is read and writes BackgroundToner
            /// only when it is true. A new instance has it false, so assigning the value alone does
            /// not emit the element. Every Specified pair below in this class works the same way.
            /// </summary>
            [XmlIgnore]
            public bool BackgroundTonerSpecified;

            public sbyte ExtraCleaning;

            [XmlIgnore]
            public bool ExtraCleaningSpecified;

            public sbyte DrumBanding;

            [XmlIgnore]
            public bool DrumBandingSpecified;

            public sbyte TrailingEdgeFull;

            [XmlIgnore]
            public bool TrailingEdgeFullSpecified;

            public sbyte TrailingEdgeHalf;

            [XmlIgnore]
            public bool TrailingEdgeHalfSpecified;

            public sbyte MottlePrevention;

            [XmlIgnore]
            public bool MottlePreventionSpecified;

            public sbyte CaCO3PaperOptimize;

            [XmlIgnore]
            public bool CaCO3PaperOptimizeSpecified;

            public sbyte TalcPaperOptimize;

            [XmlIgnore]
            public bool TalcPaperOptimizeSpecified;

            public sbyte Background1Optimize;

            [XmlIgnore]
            public bool Background1OptimizeSpecified;

            public sbyte Background2Optimize;

            [XmlIgnore]
            public bool Background2OptimizeSpecified;

            public sbyte TransparencyOptimize;

            [XmlIgnore]
            public bool TransparencyOptimizeSpecified;

            public sbyte RegistrationOptimize;

            [XmlIgnore]
            public bool RegistrationOptimizeSpecified;

            public sbyte LongPaperOptimize;

            [XmlIgnore]
            public bool LongPaperOptimizeSpecified;

            public sbyte PreRotationOptimize;

            [XmlIgnore]
            public bool PreRotationOptimizeSpecified;

            public sbyte ReTransferOptimize;

            [XmlIgnore]
            public bool ReTransferOptimizeSpecified;

            public sbyte FuserTempOptimize;

            [XmlIgnore]
            public bool FuserTempOptimizeSpecified;

            public sbyte Tray1Optimize;

            [XmlIgnore]
            public bool Tray1OptimizeSpecified;

            public sbyte BeltContactOptimize;

            [XmlIgnore]
            public bool BeltContactOptimizeSpecified;

            public sbyte TransferBelt;

            [XmlIgnore]
            public bool TransferBeltSpecified;

            public sbyte TransferBeltCleaning;

            [XmlIgnore]
            public bool TransferBeltCleaningSpecified;

            public sbyte TransferBeltCleaningVoltage;

            [XmlIgnore]
            public bool TransferBeltCleaningVoltageSpecified;

            public sbyte TransferBeltVoltageY;

            [XmlIgnore]
            public bool TransferBeltVoltageYSpecified;

            public sbyte TransferBeltVoltageM;

            [XmlIgnore]
            public bool TransferBeltVoltageMSpecified;

            public sbyte TransferBeltVoltageC;

            [XmlIgnore]
            public bool TransferBeltVoltageCSpecified;

            public sbyte TransferBeltVoltageK;

            [XmlIgnore]
            public bool TransferBeltVoltageKSpecified;

            /// <summary>
            /// Unlike the settings above, this field has no Specified companion, so it is always
            /// written (as 0 when never set) and reads as 0 when absent.
            /// </summary>
            public sbyte RestoreExtendedPrintModes;
        }

        /// <summary>
        /// Holds statistics for one supply, and the same shape is reused for each colour slot and
        /// the imaging drum. Status is a signed byte and PercentRemaining a decimal, so fractional
        /// percentages parse as they stand.
        /// </summary>
        public class SuppliesStatusStats
        {
            public sbyte Status;

            public string Brand;

            public string ConsumableState;

            public decimal PercentRemaining;

            /// <summary>
            /// An int holds the large page counts reported for high-yield supplies.
            /// </summary>
            public int PagesRemaining;

            /// <summary>
            /// LowReached and CartridgeOutOverrideActive use the Specified pattern. A document
            /// without these elements leaves both the value and its Specified flag false, which
            /// lets callers tell false from absent.
            /// </summary>
            public bool LowReached;

            [XmlIgnore]
            public bool LowReachedSpecified;

            public bool CartridgeOutOverrideActive;

            [XmlIgnore]
            public bool CartridgeOutOverrideActiveSpecified;
        }

        /// <summary>
        /// One entry of the device status list, read from each Status element. Code is an int and
        /// Priority a signed byte, and both fall back to 0 when their elements are missing.
        /// </summary>
        public class StatusListDefinitions
        {
            public sbyte Priority;

            public int Code;
        }

        /// <summary>
        /// Root of the status document, named DeviceStatusPage in the empty namespace; either child
        /// is null when its element is absent.
        /// </summary>
        [XmlRoot(Namespace = "", IsNullable = false)]
        public class DeviceStatusPage
        {
            public DeviceStatusPageDeviceStatus DeviceStatus;

            public DeviceStatusPageSuppliesStatus SuppliesStatus;

        }

        public class DeviceStatusPageDeviceStatus
        {
            /// <summary>
            /// Read from a StatusList element whose Status children become array entries in
            /// document order. An empty StatusList element gives an empty array, while a missing
            /// one leaves the field null.
            /// </summary>
            [XmlArrayItem("Status", IsNullable = false)]
            public StatusListDefinitions[] StatusList;
        }

        /// <summary>
        /// Fixed slots for four toner colours and the imaging drum; a slot is null when the
        /// document omits that supply.
        /// </summary>
        public class DeviceStatusPageSuppliesStatus
        {
            public SuppliesStatusStats BlackSupply;

            public SuppliesStatusStats CyanSupply;

            public SuppliesStatusStats MagentaSupply;
            
            public SuppliesStatusStats YellowSupply;

            public SuppliesStatusStats ImagingDrumSupply;
        }
    }
}
