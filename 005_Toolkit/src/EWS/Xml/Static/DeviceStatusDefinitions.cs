/*
 * Holds a flat table of integer values, one per named device status condition, laid out for
 * System.Xml.Serialization.XmlSerializer. Each int field maps to a child element with exactly the
 * same name, and the bool beside it, whose name adds Specified, follows the serializer's
 * convention. On reading, the serializer sets that flag true only when the element was present. On
 * writing, it emits the element only when the flag is true. The class has no methods, so callers
 * fill or read the fields directly, and the last field alone has no flag.
 */
using System.Xml.Serialization;
using System.Xml;

namespace Toolkit.EWS.Xml.Static
{
    /// <summary>
    /// With no XmlRoot or XmlType attribute, the root element is named after the class, and every
    /// child element is named after its field, in no namespace. Renaming the class or any field
    /// therefore changes the XML it reads and writes, and documents using the old name stop filling
    /// that field. XmlSerializer needs the implicit public parameterless constructor, so adding a
    /// constructor with parameters also needs an explicit parameterless one. A fresh instance
    /// serializes to the root element holding only the final flagless element, with value 0.
    /// </summary>
    public class DeviceStatusDefinitions
    {
        /// <summary>
        /// Worked example: reading an element named DevStatusReady with text 5 sets this field to 5
        /// and the flag below to true. If the element is absent, the field stays 0 and the flag
        /// stays false. Writing an instance where this field is 3 but the flag is false omits the
        /// element entirely, so setting a value also needs the flag set.
        /// </summary>
        public int DevStatusReady;
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML as its own element, while the serializer still
        /// uses it to decide whether the paired int field is emitted. It pairs with its int field
        /// only by name, so renaming one without the other breaks the pairing.
        /// </summary>
        [XmlIgnore]
        public bool DevStatusReadySpecified;
        /// <summary>
        /// A present element whose text is 0 still sets the flag true. That lets a reader tell a
        /// stated 0 from a missing entry, but only by checking the flag, because the int reads 0 in
        /// both cases.
        /// </summary>
        public int DevStatusInitializing;
        [XmlIgnore]
        public bool DevStatusInitializingSpecified;
        public int DevStatusCancelingJob;
        [XmlIgnore]
        public bool DevStatusCancelingJobSpecified;
        public int DevStatusPrintingInternal;
        [XmlIgnore]
        public bool DevStatusPrintingInternalSpecified;
        public int DevStatusPrintingDemo;
        [XmlIgnore]
        public bool DevStatusPrintingDemoSpecified;
        /// <summary>
        /// This element is matched by its exact name, so it is distinct from the two longer
        /// Printing names above. A document carrying only one of them fills only that pair.
        /// </summary>
        public int DevStatusPrinting;
        [XmlIgnore]
        public bool DevStatusPrintingSpecified;
        public int DevStatusCleaning;
        [XmlIgnore]
        public bool DevStatusCleaningSpecified;
        public int DevStatusCoolDown;
        [XmlIgnore]
        public bool DevStatusCoolDownSpecified;
        /// <summary>
        /// This starts per-colour groups in which each colour is a separate element and flag. A
        /// document listing only black fills only the black pair and leaves the other three at 0
        /// and false.
        /// </summary>
        public int DevStatusTonerLowBlack;
        [XmlIgnore]
        public bool DevStatusTonerLowBlackSpecified;
        public int DevStatusTonerLowCyan;
        [XmlIgnore]
        public bool DevStatusTonerLowCyanSpecified;
        public int DevStatusTonerLowMagenta;
        [XmlIgnore]
        public bool DevStatusTonerLowMagentaSpecified;
        public int DevStatusTonerLowYellow;
        [XmlIgnore]
        public bool DevStatusTonerLowYellowSpecified;
        /// <summary>
        /// The doubled Low in these names makes them separate elements from the single-Low group
        /// above. Each of the two groups is read and written on its own.
        /// </summary>
        public int DevStatusTonerLowLowBlack;
        [XmlIgnore]
        public bool DevStatusTonerLowLowBlackSpecified;
        public int DevStatusTonerLowLowCyan;
        [XmlIgnore]
        public bool DevStatusTonerLowLowCyanSpecified;
        public int DevStatusTonerLowLowMagenta;
        [XmlIgnore]
        public bool DevStatusTonerLowLowMagentaSpecified;
        public int DevStatusTonerLowLowYellow;
        [XmlIgnore]
        public bool DevStatusTonerLowLowYellowSpecified;
        /// <summary>
        /// These four are separate from the Low and LowLow groups. Nothing in this class derives
        /// one group's values or flags from another's.
        /// </summary>
        public int DevStatusTonerOutBlack;
        [XmlIgnore]
        public bool DevStatusTonerOutBlackSpecified;
        public int DevStatusTonerOutCyan;
        [XmlIgnore]
        public bool DevStatusTonerOutCyanSpecified;
        public int DevStatusTonerOutMagenta;
        [XmlIgnore]
        public bool DevStatusTonerOutMagentaSpecified;
        public int DevStatusTonerOutYellow;
        [XmlIgnore]
        public bool DevStatusTonerOutYellowSpecified;
        /// <summary>
        /// This name and the next differ only in Supply versus Supplies, so they are two
        /// independent elements. An element spelled differently from every field is skipped on
        /// reading, since XmlSerializer passes unknown elements to its UnknownElement event and
        /// otherwise ignores them. The closest field then stays 0 with its flag false.
        /// </summary>
        public int DevStatusCartridgeSupplyOverride;
        [XmlIgnore]
        public bool DevStatusCartridgeSupplyOverrideSpecified;
        public int DevStatusCartridgeSuppliesOverride;
        [XmlIgnore]
        public bool DevStatusCartridgeSuppliesOverrideSpecified;
        /// <summary>
        /// The Override groups are matched by their own names and are independent of the plain
        /// TonerOut fields above. Setting one pair's flag affects no other pair.
        /// </summary>
        public int DevStatusTonerOutOverrideBlack;
        [XmlIgnore]
        public bool DevStatusTonerOutOverrideBlackSpecified;
        public int DevStatusTonerOutOverrideCyan;
        [XmlIgnore]
        public bool DevStatusTonerOutOverrideCyanSpecified;
        public int DevStatusTonerOutOverrideMagenta;
        [XmlIgnore]
        public bool DevStatusTonerOutOverrideMagentaSpecified;
        public int DevStatusTonerOutOverrideYellow;
        [XmlIgnore]
        public bool DevStatusTonerOutOverrideYellowSpecified;
        public int DevStatusCartridgeNonHP;
        [XmlIgnore]
        public bool DevStatusCartridgeNonHPSpecified;
        public int DevStatusCartridgeNonHPCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeNonHPCyanSpecified;
        public int DevStatusCartridgeNonHPYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeNonHPYellowSpecified;
        public int DevStatusCartridgeNonHPMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeNonHPMagentaSpecified;
        public int DevStatusCartridgeNonHPBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeNonHPBlackSpecified;
        /// <summary>
        /// Another four-colour group. The order of colours varies between groups in this class, but
        /// reading matches each element by name, so a caller can fill any colour's pair
        /// independently.
        /// </summary>
        public int DevStatusTonerWrongBlack;
        [XmlIgnore]
        public bool DevStatusTonerWrongBlackSpecified;
        public int DevStatusTonerWrongCyan;
        [XmlIgnore]
        public bool DevStatusTonerWrongCyanSpecified;
        public int DevStatusTonerWrongMagenta;
        [XmlIgnore]
        public bool DevStatusTonerWrongMagentaSpecified;
        public int DevStatusTonerWrongYellow;
        [XmlIgnore]
        public bool DevStatusTonerWrongYellowSpecified;
        public int DevStatusCartridgeIllegalCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeIllegalCyanSpecified;
        public int DevStatusCartridgeIllegalYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeIllegalYellowSpecified;
        public int DevStatusCartridgeIllegalMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeIllegalMagentaSpecified;
        public int DevStatusCartridgeIllegalBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeIllegalBlackSpecified;
        public int DevStatusCartridgeUnauthorizedCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeUnauthorizedCyanSpecified;
        public int DevStatusCartridgeUnauthorizedYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeUnauthorizedYellowSpecified;
        public int DevStatusCartridgeUnauthorizedMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeUnauthorizedMagentaSpecified;
        public int DevStatusCartridgeUnauthorizedBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeUnauthorizedBlackSpecified;
        /// <summary>
        /// This name has no colour suffix, so it is its own element. It is not set by, and does not
        /// set, the four coloured Unauthorized pairs above it.
        /// </summary>
        public int DevStatusCartridgeUnauthorized;
        [XmlIgnore]
        public bool DevStatusCartridgeUnauthorizedSpecified;
        /// <summary>
        /// The three calibration pairs are independent. A document can carry any subset of them,
        /// and each absent one stays 0 with its flag false.
        /// </summary>
        public int DevStatusCalibrationDMAX;
        [XmlIgnore]
        public bool DevStatusCalibrationDMAXSpecified;
        public int DevStatusCalibrationDHALF;
        [XmlIgnore]
        public bool DevStatusCalibrationDHALFSpecified;
        public int DevStatusCalibrationCPR;
        [XmlIgnore]
        public bool DevStatusCalibrationCPRSpecified;
        /// <summary>
        /// Element text must parse as an int. Non-numeric text, or a number outside the Int32 range
        /// such as 3000000000, makes XmlSerializer.Deserialize throw InvalidOperationException, and
        /// no partly filled instance is returned.
        /// </summary>
        public int DevStatusPrintOverrun;
        [XmlIgnore]
        public bool DevStatusPrintOverrunSpecified;
        /// <summary>
        /// The three JBig pairs carry separate values. Their flags are read and written one by one,
        /// with nothing tying the three together.
        /// </summary>
        public int DevStatusJBigError;
        [XmlIgnore]
        public bool DevStatusJBigErrorSpecified;
        public int DevStatusJBigWriteDMAError;
        [XmlIgnore]
        public bool DevStatusJBigWriteDMAErrorSpecified;
        public int DevStatusJBigReadDMAError;
        [XmlIgnore]
        public bool DevStatusJBigReadDMAErrorSpecified;
        /// <summary>
        /// XML names are case-sensitive, so this Misprint spelling and the MisPrint spelling of the
        /// pairs below must each be matched exactly. An element spelled MisPrintPaperSize would not
        /// fill this field.
        /// </summary>
        public int DevStatusMisprintPaperSize;
        [XmlIgnore]
        public bool DevStatusMisprintPaperSizeSpecified;
        public int DevStatusInputPaperMispick;
        [XmlIgnore]
        public bool DevStatusInputPaperMispickSpecified;
        public int DevStatusMisprintReservation;
        [XmlIgnore]
        public bool DevStatusMisprintReservationSpecified;
        public int DevStatusMisPrintBD;
        [XmlIgnore]
        public bool DevStatusMisPrintBDSpecified;
        public int DevStatusMisPrintSendingError;
        [XmlIgnore]
        public bool DevStatusMisPrintSendingErrorSpecified;
        /// <summary>
        /// The four memory-error pairs follow the same per-colour rule: each colour is read and
        /// written only through its own element.
        /// </summary>
        public int DevStatusCartridgeMemoryErrorBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeMemoryErrorBlackSpecified;
        public int DevStatusCartridgeMemoryErrorCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeMemoryErrorCyanSpecified;
        public int DevStatusCartridgeMemoryErrorMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeMemoryErrorMagentaSpecified;
        public int DevStatusCartridgeMemoryErrorYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeMemoryErrorYellowSpecified;
        public int DevStatusCartridgeBadLabelMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeBadLabelMagentaSpecified;
        public int DevStatusCartridgeBadLabelYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeBadLabelYellowSpecified;
        public int DevStatusCartridgeBadLabelCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeBadLabelCyanSpecified;
        public int DevStatusCartridgeBadLabelBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeBadLabelBlackSpecified;
        /// <summary>
        /// The Multi pair is a separate element from the four coloured BadLabel pairs. It is not
        /// computed from them.
        /// </summary>
        public int DevStatusCartridgeBadLabelMulti;
        [XmlIgnore]
        public bool DevStatusCartridgeBadLabelMultiSpecified;
        /// <summary>
        /// This element is independent of the longer FD variant that follows, since each is matched
        /// by its full name.
        /// </summary>
        public int DevStatusDoorOpen;
        [XmlIgnore]
        public bool DevStatusDoorOpenSpecified;
        public int DevStatusDoorOpenFD;
        [XmlIgnore]
        public bool DevStatusDoorOpenFDSpecified;
        /// <summary>
        /// This is a separate element from the later DevStatusManualFeed pair, despite the similar
        /// wording. A document using one name fills only that field.
        /// </summary>
        public int DevStatusInputManualFeed;
        [XmlIgnore]
        public bool DevStatusInputManualFeedSpecified;
        public int DevStatusInfoBeginManualDuplex;
        [XmlIgnore]
        public bool DevStatusInfoBeginManualDuplexSpecified;
        public int DevStatusInputManualDuplex;
        [XmlIgnore]
        public bool DevStatusInputManualDuplexSpecified;
        /// <summary>
        /// The Missing, MostlyDead, Used and TonerDam groups each hold their own per-colour
        /// elements. The TonerDamMult pair sits alongside the coloured TonerDam pairs as a separate
        /// element.
        /// </summary>
        public int DevStatusCartridgeMissingBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeMissingBlackSpecified;
        public int DevStatusCartridgeMissingCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeMissingCyanSpecified;
        public int DevStatusCartridgeMissingMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeMissingMagentaSpecified;
        public int DevStatusCartridgeMissingYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeMissingYellowSpecified;
        public int DevStatusCartridgeMostlyDeadCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeMostlyDeadCyanSpecified;
        public int DevStatusCartridgeMostlyDeadYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeMostlyDeadYellowSpecified;
        public int DevStatusCartridgeMostlyDeadMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeMostlyDeadMagentaSpecified;
        public int DevStatusCartridgeMostlyDeadBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeMostlyDeadBlackSpecified;
        public int DevStatusCartridgeUsedBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeUsedBlackSpecified;
        public int DevStatusCartridgeUsedCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeUsedCyanSpecified;
        public int DevStatusCartridgeUsedMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeUsedMagentaSpecified;
        public int DevStatusCartridgeUsedYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeUsedYellowSpecified;
        public int DevStatusCartridgeTonerDamMult;
        [XmlIgnore]
        public bool DevStatusCartridgeTonerDamMultSpecified;
        public int DevStatusCartridgeTonerDamBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeTonerDamBlackSpecified;
        public int DevStatusCartridgeTonerDamCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeTonerDamCyanSpecified;
        public int DevStatusCartridgeTonerDamMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeTonerDamMagentaSpecified;
        public int DevStatusCartridgeTonerDamYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeTonerDamYellowSpecified;
        /// <summary>
        /// Tray 1 begins with its PaperOut pair, followed by 28 Load pairs, one per media name from
        /// Letter through CustomMedia. Trays 2 and 3 repeat the same 28 media names with their own
        /// tray number, so 84 Load pairs exist in all.
        /// </summary>
        public int DevStatusPaperOutTray1;
        [XmlIgnore]
        public bool DevStatusPaperOutTray1Specified;
        public int DevStatusLoadTray1Letter;
        [XmlIgnore]
        public bool DevStatusLoadTray1LetterSpecified;
        public int DevStatusLoadTray1Legal;
        [XmlIgnore]
        public bool DevStatusLoadTray1LegalSpecified;
        public int DevStatusLoadTray1Exec;
        [XmlIgnore]
        public bool DevStatusLoadTray1ExecSpecified;
        public int DevStatusLoadTray1Folio;
        [XmlIgnore]
        public bool DevStatusLoadTray1FolioSpecified;
        public int DevStatusLoadTray1Tabloid;
        [XmlIgnore]
        public bool DevStatusLoadTray1TabloidSpecified;
        /// <summary>
        /// Media names made of digits and letters, such as P4x6 or SixteenK184x260, are used in the
        /// element names exactly as written here. A document must spell them the same way for the
        /// values to be read.
        /// </summary>
        public int DevStatusLoadTray1P4x6;
        [XmlIgnore]
        public bool DevStatusLoadTray1P4x6Specified;
        public int DevStatusLoadTray1P5x8;
        [XmlIgnore]
        public bool DevStatusLoadTray1P5x8Specified;
        public int DevStatusLoadTray1A3;
        [XmlIgnore]
        public bool DevStatusLoadTray1A3Specified;
        public int DevStatusLoadTray1A4;
        [XmlIgnore]
        public bool DevStatusLoadTray1A4Specified;
        public int DevStatusLoadTray1A5;
        [XmlIgnore]
        public bool DevStatusLoadTray1A5Specified;
        public int DevStatusLoadTray1A6;
        [XmlIgnore]
        public bool DevStatusLoadTray1A6Specified;
        public int DevStatusLoadTray1B4;
        [XmlIgnore]
        public bool DevStatusLoadTray1B4Specified;
        public int DevStatusLoadTray1JB4;
        [XmlIgnore]
        public bool DevStatusLoadTray1JB4Specified;
        public int DevStatusLoadTray1B5;
        [XmlIgnore]
        public bool DevStatusLoadTray1B5Specified;
        public int DevStatusLoadTray1JB5;
        [XmlIgnore]
        public bool DevStatusLoadTray1JB5Specified;
        public int DevStatusLoadTray1SixteenK184x260;
        [XmlIgnore]
        public bool DevStatusLoadTray1SixteenK184x260Specified;
        public int DevStatusLoadTray1SixteenK195x270;
        [XmlIgnore]
        public bool DevStatusLoadTray1SixteenK195x270Specified;
        public int DevStatusLoadTray1SixteenK197x273;
        [XmlIgnore]
        public bool DevStatusLoadTray1SixteenK197x273Specified;
        public int DevStatusLoadTray1EightK273x394;
        [XmlIgnore]
        public bool DevStatusLoadTray1EightK273x394Specified;
        /// <summary>
        /// The postcard and envelope entries are ordinary pairs like the paper sizes. Each is read
        /// and written only under its own tray-numbered name.
        /// </summary>
        public int DevStatusLoadTray1JPostcard;
        [XmlIgnore]
        public bool DevStatusLoadTray1JPostcardSpecified;
        public int DevStatusLoadTray1JDoublePostcard;
        [XmlIgnore]
        public bool DevStatusLoadTray1JDoublePostcardSpecified;
        public int DevStatusLoadTray1N6Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray1N6EnvelopeSpecified;
        public int DevStatusLoadTray1N10Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray1N10EnvelopeSpecified;
        public int DevStatusLoadTray1Monarch;
        [XmlIgnore]
        public bool DevStatusLoadTray1MonarchSpecified;
        public int DevStatusLoadTray1B5Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray1B5EnvelopeSpecified;
        public int DevStatusLoadTray1C5Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray1C5EnvelopeSpecified;
        public int DevStatusLoadTray1DLEnvelope;
        [XmlIgnore]
        public bool DevStatusLoadTray1DLEnvelopeSpecified;
        /// <summary>
        /// The CustomMedia pair closes tray 1's media list. The same media names reappear under
        /// trays 2 and 3 without sharing any values with tray 1.
        /// </summary>
        public int DevStatusLoadTray1CustomMedia;
        [XmlIgnore]
        public bool DevStatusLoadTray1CustomMediaSpecified;
        /// <summary>
        /// This pair has no tray number and no counterpart in the tray 2 or tray 3 groups. It is
        /// matched only by this exact name.
        /// </summary>
        public int DevStatusManualFeed;
        [XmlIgnore]
        public bool DevStatusManualFeedSpecified;
        /// <summary>
        /// Tray 2 repeats tray 1's layout under its own names. A value given for a tray 2 element
        /// never fills the tray 1 or tray 3 field with the same media name.
        /// </summary>
        public int DevStatusPaperOutTray2;
        [XmlIgnore]
        public bool DevStatusPaperOutTray2Specified;
        public int DevStatusLoadTray2Letter;
        [XmlIgnore]
        public bool DevStatusLoadTray2LetterSpecified;
        public int DevStatusLoadTray2Legal;
        [XmlIgnore]
        public bool DevStatusLoadTray2LegalSpecified;
        public int DevStatusLoadTray2Exec;
        [XmlIgnore]
        public bool DevStatusLoadTray2ExecSpecified;
        public int DevStatusLoadTray2Folio;
        [XmlIgnore]
        public bool DevStatusLoadTray2FolioSpecified;
        public int DevStatusLoadTray2Tabloid;
        [XmlIgnore]
        public bool DevStatusLoadTray2TabloidSpecified;
        public int DevStatusLoadTray2P4x6;
        [XmlIgnore]
        public bool DevStatusLoadTray2P4x6Specified;
        public int DevStatusLoadTray2P5x8;
        [XmlIgnore]
        public bool DevStatusLoadTray2P5x8Specified;
        public int DevStatusLoadTray2A3;
        [XmlIgnore]
        public bool DevStatusLoadTray2A3Specified;
        public int DevStatusLoadTray2A4;
        [XmlIgnore]
        public bool DevStatusLoadTray2A4Specified;
        public int DevStatusLoadTray2A5;
        [XmlIgnore]
        public bool DevStatusLoadTray2A5Specified;
        public int DevStatusLoadTray2A6;
        [XmlIgnore]
        public bool DevStatusLoadTray2A6Specified;
        public int DevStatusLoadTray2B4;
        [XmlIgnore]
        public bool DevStatusLoadTray2B4Specified;
        public int DevStatusLoadTray2JB4;
        [XmlIgnore]
        public bool DevStatusLoadTray2JB4Specified;
        public int DevStatusLoadTray2B5;
        [XmlIgnore]
        public bool DevStatusLoadTray2B5Specified;
        public int DevStatusLoadTray2JB5;
        [XmlIgnore]
        public bool DevStatusLoadTray2JB5Specified;
        public int DevStatusLoadTray2SixteenK184x260;
        [XmlIgnore]
        public bool DevStatusLoadTray2SixteenK184x260Specified;
        public int DevStatusLoadTray2SixteenK195x270;
        [XmlIgnore]
        public bool DevStatusLoadTray2SixteenK195x270Specified;
        public int DevStatusLoadTray2SixteenK197x273;
        [XmlIgnore]
        public bool DevStatusLoadTray2SixteenK197x273Specified;
        public int DevStatusLoadTray2EightK273x394;
        [XmlIgnore]
        public bool DevStatusLoadTray2EightK273x394Specified;
        public int DevStatusLoadTray2JPostcard;
        [XmlIgnore]
        public bool DevStatusLoadTray2JPostcardSpecified;
        public int DevStatusLoadTray2JDoublePostcard;
        [XmlIgnore]
        public bool DevStatusLoadTray2JDoublePostcardSpecified;
        public int DevStatusLoadTray2N6Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray2N6EnvelopeSpecified;
        public int DevStatusLoadTray2N10Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray2N10EnvelopeSpecified;
        public int DevStatusLoadTray2Monarch;
        [XmlIgnore]
        public bool DevStatusLoadTray2MonarchSpecified;
        public int DevStatusLoadTray2B5Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray2B5EnvelopeSpecified;
        public int DevStatusLoadTray2C5Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray2C5EnvelopeSpecified;
        public int DevStatusLoadTray2DLEnvelope;
        [XmlIgnore]
        public bool DevStatusLoadTray2DLEnvelopeSpecified;
        public int DevStatusLoadTray2CustomMedia;
        [XmlIgnore]
        public bool DevStatusLoadTray2CustomMediaSpecified;
        /// <summary>
        /// Tray 3 follows the same layout again, ending at its CustomMedia pair.
        /// </summary>
        public int DevStatusPaperOutTray3;
        [XmlIgnore]
        public bool DevStatusPaperOutTray3Specified;
        public int DevStatusLoadTray3Letter;
        [XmlIgnore]
        public bool DevStatusLoadTray3LetterSpecified;
        public int DevStatusLoadTray3Legal;
        [XmlIgnore]
        public bool DevStatusLoadTray3LegalSpecified;
        public int DevStatusLoadTray3Exec;
        [XmlIgnore]
        public bool DevStatusLoadTray3ExecSpecified;
        public int DevStatusLoadTray3Folio;
        [XmlIgnore]
        public bool DevStatusLoadTray3FolioSpecified;
        public int DevStatusLoadTray3Tabloid;
        [XmlIgnore]
        public bool DevStatusLoadTray3TabloidSpecified;
        public int DevStatusLoadTray3P4x6;
        [XmlIgnore]
        public bool DevStatusLoadTray3P4x6Specified;
        public int DevStatusLoadTray3P5x8;
        [XmlIgnore]
        public bool DevStatusLoadTray3P5x8Specified;
        public int DevStatusLoadTray3A3;
        [XmlIgnore]
        public bool DevStatusLoadTray3A3Specified;
        public int DevStatusLoadTray3A4;
        [XmlIgnore]
        public bool DevStatusLoadTray3A4Specified;
        public int DevStatusLoadTray3A5;
        [XmlIgnore]
        public bool DevStatusLoadTray3A5Specified;
        public int DevStatusLoadTray3A6;
        [XmlIgnore]
        public bool DevStatusLoadTray3A6Specified;
        public int DevStatusLoadTray3B4;
        [XmlIgnore]
        public bool DevStatusLoadTray3B4Specified;
        public int DevStatusLoadTray3JB4;
        [XmlIgnore]
        public bool DevStatusLoadTray3JB4Specified;
        public int DevStatusLoadTray3B5;
        [XmlIgnore]
        public bool DevStatusLoadTray3B5Specified;
        public int DevStatusLoadTray3JB5;
        [XmlIgnore]
        public bool DevStatusLoadTray3JB5Specified;
        public int DevStatusLoadTray3SixteenK184x260;
        [XmlIgnore]
        public bool DevStatusLoadTray3SixteenK184x260Specified;
        public int DevStatusLoadTray3SixteenK195x270;
        [XmlIgnore]
        public bool DevStatusLoadTray3SixteenK195x270Specified;
        public int DevStatusLoadTray3SixteenK197x273;
        [XmlIgnore]
        public bool DevStatusLoadTray3SixteenK197x273Specified;
        public int DevStatusLoadTray3EightK273x394;
        [XmlIgnore]
        public bool DevStatusLoadTray3EightK273x394Specified;
        public int DevStatusLoadTray3JPostcard;
        [XmlIgnore]
        public bool DevStatusLoadTray3JPostcardSpecified;
        public int DevStatusLoadTray3JDoublePostcard;
        [XmlIgnore]
        public bool DevStatusLoadTray3JDoublePostcardSpecified;
        public int DevStatusLoadTray3N6Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray3N6EnvelopeSpecified;
        public int DevStatusLoadTray3N10Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray3N10EnvelopeSpecified;
        public int DevStatusLoadTray3Monarch;
        [XmlIgnore]
        public bool DevStatusLoadTray3MonarchSpecified;
        public int DevStatusLoadTray3B5Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray3B5EnvelopeSpecified;
        public int DevStatusLoadTray3C5Envelope;
        [XmlIgnore]
        public bool DevStatusLoadTray3C5EnvelopeSpecified;
        public int DevStatusLoadTray3DLEnvelope;
        [XmlIgnore]
        public bool DevStatusLoadTray3DLEnvelopeSpecified;
        public int DevStatusLoadTray3CustomMedia;
        [XmlIgnore]
        public bool DevStatusLoadTray3CustomMediaSpecified;
        /// <summary>
        /// This is a separate element, not derived from the three per-tray PaperOut pairs. Setting
        /// those flags does not set this one, nor the reverse.
        /// </summary>
        public int DevStatusPaperOutAll;
        [XmlIgnore]
        public bool DevStatusPaperOutAllSpecified;
        /// <summary>
        /// One pair exists for each named jam area: three trays, then drum, fuser, output and
        /// duplex, seven in all. Each is read and written independently.
        /// </summary>
        public int DevStatusPaperJamTray1Area;
        [XmlIgnore]
        public bool DevStatusPaperJamTray1AreaSpecified;
        public int DevStatusPaperJamTray2Area;
        [XmlIgnore]
        public bool DevStatusPaperJamTray2AreaSpecified;
        public int DevStatusPaperJamTray3Area;
        [XmlIgnore]
        public bool DevStatusPaperJamTray3AreaSpecified;
        public int DevStatusPaperJamDrumArea;
        [XmlIgnore]
        public bool DevStatusPaperJamDrumAreaSpecified;
        public int DevStatusPaperJamFuserArea;
        [XmlIgnore]
        public bool DevStatusPaperJamFuserAreaSpecified;
        public int DevStatusPaperJamOutputArea;
        [XmlIgnore]
        public bool DevStatusPaperJamOutputAreaSpecified;
        public int DevStatusPaperJamDuplexArea;
        [XmlIgnore]
        public bool DevStatusPaperJamDuplexAreaSpecified;
        /// <summary>
        /// The paper path failure pairs, and the general paper path pair further down, are three
        /// separate elements matched by name.
        /// </summary>
        public int DevStatusPaperPathRampUpFail;
        [XmlIgnore]
        public bool DevStatusPaperPathRampUpFailSpecified;
        public int DevStatusPaperPathRotationFail;
        [XmlIgnore]
        public bool DevStatusPaperPathRotationFailSpecified;
        /// <summary>
        /// The scanner laser group lists its colours in the order yellow, magenta, cyan, black.
        /// Each colour is still matched only by its own name.
        /// </summary>
        public int DevStatusScannerLaserFailYellow;
        [XmlIgnore]
        public bool DevStatusScannerLaserFailYellowSpecified;
        public int DevStatusScannerLaserFailMagenta;
        [XmlIgnore]
        public bool DevStatusScannerLaserFailMagentaSpecified;
        public int DevStatusScannerLaserFailCyan;
        [XmlIgnore]
        public bool DevStatusScannerLaserFailCyanSpecified;
        public int DevStatusScannerLaserFailBlack;
        [XmlIgnore]
        public bool DevStatusScannerLaserFailBlackSpecified;
        /// <summary>
        /// Six fuser pairs follow, each its own element. A document giving only some of them leaves
        /// the rest at 0 with their flags false.
        /// </summary>
        public int DevStatusFuserWarmUpFail;
        [XmlIgnore]
        public bool DevStatusFuserWarmUpFailSpecified;
        public int DevStatusFuserLowTempFail;
        [XmlIgnore]
        public bool DevStatusFuserLowTempFailSpecified;
        public int DevStatusFuserHighTempFail;
        [XmlIgnore]
        public bool DevStatusFuserHighTempFailSpecified;
        public int DevStatusFuserHeaterWireFail;
        [XmlIgnore]
        public bool DevStatusFuserHeaterWireFailSpecified;
        public int DevStatusFuserLowTempSubThermFail;
        [XmlIgnore]
        public bool DevStatusFuserLowTempSubThermFailSpecified;
        public int DevStatusFuserHighTempSubThermFail;
        [XmlIgnore]
        public bool DevStatusFuserHighTempSubThermFailSpecified;
        public int DevStatusControllerFail;
        [XmlIgnore]
        public bool DevStatusControllerFailSpecified;
        /// <summary>
        /// The two sensor warning pairs are separate elements. The CPR pair here does not share a
        /// value with the calibration CPR pair earlier in the class.
        /// </summary>
        public int DevStatusSensorDensityWarn;
        [XmlIgnore]
        public bool DevStatusSensorDensityWarnSpecified;
        public int DevStatusSensorCPRWarn;
        [XmlIgnore]
        public bool DevStatusSensorCPRWarnSpecified;
        public int DevStatusConnectionDuplexorFail;
        [XmlIgnore]
        public bool DevStatusConnectionDuplexorFailSpecified;
        /// <summary>
        /// These Dead pairs are distinct from the MostlyDead pairs above, because matching uses the
        /// full name.
        /// </summary>
        public int DevStatusCartridgeDeadCyan;
        [XmlIgnore]
        public bool DevStatusCartridgeDeadCyanSpecified;
        public int DevStatusCartridgeDeadYellow;
        [XmlIgnore]
        public bool DevStatusCartridgeDeadYellowSpecified;
        public int DevStatusCartridgeDeadMagenta;
        [XmlIgnore]
        public bool DevStatusCartridgeDeadMagentaSpecified;
        public int DevStatusCartridgeDeadBlack;
        [XmlIgnore]
        public bool DevStatusCartridgeDeadBlackSpecified;
        public int DevStatusFanError;
        [XmlIgnore]
        public bool DevStatusFanErrorSpecified;
        /// <summary>
        /// This pair and the fan error pair above are independent elements with their own flags.
        /// </summary>
        public int DevStatusEngComFatalError;
        [XmlIgnore]
        public bool DevStatusEngComFatalErrorSpecified;
        public int DevStatusPaperPathError;
        [XmlIgnore]
        public bool DevStatusPaperPathErrorSpecified;
        /// <summary>
        /// This field has no Specified companion, so writing always emits the element, even when
        /// the value is 0. Reading leaves it 0 when the element is absent, so a stated 0 and a
        /// missing element look the same here, unlike every other field in the class.
        /// </summary>
        public int DevStatusUnknown;
    }
}
