/*
 * Plain field-only classes that XmlSerializer maps to and from XML, one public field per child
 * element, with no methods, logic or shared state. Each class groups the numeric values for one
 * setting or device area, held as sbyte or short fields. A field with a bool partner of the same
 * name plus "Specified", marked XmlIgnore, is optional: XmlSerializer writes the value only when
 * the partner is true, and sets the partner to true when it reads that element. A field without
 * such a partner is written whenever its object is, even when left at zero. Callers must set each
 * Specified flag along with its value, since both start as false and zero.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml.Static
{
    /// <summary>
    /// Wraps a single Status value, so the containing element gets one child named Status of type
    /// DeviceStatusTypeStatus and nothing else.
    /// </summary>
    public class DeviceStatusType
    {
        public DeviceStatusTypeStatus Status;
    }

    /// <summary>
    /// Both fields lack a Specified partner, so every serialized instance carries both
    /// RegularCourier and DarkCourier elements, and a document missing one of them reads back as 0
    /// for that field.
    /// </summary>
    public class CourierDefinitions
    {
        /// <summary>
        /// An sbyte accepts only -128 to 127, so XML text such as 200 for this element makes
        /// XmlSerializer throw during deserialization instead of truncating the value.
        /// </summary>
        public sbyte RegularCourier;

        public sbyte DarkCourier;
    }

    public class FontSourceDefinitions
    {
        /// <summary>
        /// Serialized as the XML Schema boolean text true or false, and always written because
        /// there is no InternalFontSpecified partner.
        /// </summary>
        public bool InternalFont;
    }

    /// <summary>
    /// Only LetterPaper and LegalPaper are always written; every other size in this class is gated
    /// by its own Specified flag, so a default-constructed instance serializes to just those two
    /// elements, each with the value 0.
    /// </summary>
    public class DefaultPaperSizeDefinitions
    {
        /// <summary>
        /// No LetterPaperSpecified exists here, unlike in TraySizeDefinitions, so this value is
        /// emitted even when it was never assigned.
        /// </summary>
        public sbyte LetterPaper;

        public sbyte LegalPaper;

        public sbyte ExecPaper;

        /// <summary>
        /// Example: setting ExecPaper to 3 while leaving this flag false writes no ExecPaper
        /// element, so a round trip reads ExecPaper back as 0 and ExecPaperSpecified as false.
        /// </summary>
        [XmlIgnore()]
        public bool ExecPaperSpecified;

        /// <summary>
        /// Reading a document that contains StatementPaper sets StatementPaperSpecified to true, so
        /// reserializing the same object writes the element back out.
        /// </summary>
        public sbyte StatementPaper;

        [XmlIgnore()]
        public bool StatementPaperSpecified;

        public sbyte FolioPaper;

        [XmlIgnore()]
        public bool FolioPaperSpecified;

        public sbyte TabloidPaper;

        [XmlIgnore()]
        public bool TabloidPaperSpecified;

        public sbyte P4x6Paper;

        [XmlIgnore()]
        public bool P4x6PaperSpecified;

        public sbyte P5x8Paper;

        [XmlIgnore()]
        public bool P5x8PaperSpecified;

        public sbyte A3Paper;

        [XmlIgnore()]
        public bool A3PaperSpecified;

        public sbyte A4Paper;

        [XmlIgnore()]
        public bool A4PaperSpecified;

        public sbyte A5Paper;

        [XmlIgnore()]
        public bool A5PaperSpecified;

        public sbyte A6Paper;

        [XmlIgnore()]
        public bool A6PaperSpecified;

        public sbyte B4Paper;

        [XmlIgnore()]
        public bool B4PaperSpecified;

        public sbyte JB4Paper;

        [XmlIgnore()]
        public bool JB4PaperSpecified;

        public sbyte B5Paper;

        [XmlIgnore()]
        public bool B5PaperSpecified;

        public sbyte JB5Paper;

        [XmlIgnore()]
        public bool JB5PaperSpecified;

        /// <summary>
        /// The digits in the name become part of the XML element name as written, because
        /// XmlSerializer uses the field name verbatim when no XmlElement attribute renames it.
        /// </summary>
        public sbyte SixteenK184x260Paper;

        [XmlIgnore()]
        public bool SixteenK184x260PaperSpecified;

        public sbyte SixteenK195x270Paper;

        [XmlIgnore()]
        public bool SixteenK195x270PaperSpecified;

        public sbyte SixteenK197x273Paper;

        [XmlIgnore()]
        public bool SixteenK197x273PaperSpecified;

        public sbyte EightK273x394Paper;

        [XmlIgnore()]
        public bool EightK273x394PaperSpecified;

        public sbyte JPostcard;

        [XmlIgnore()]
        public bool JPostcardSpecified;

        public sbyte JDoublePostcard;

        [XmlIgnore()]
        public bool JDoublePostcardSpecified;

        public sbyte N6Envelope;

        [XmlIgnore()]
        public bool N6EnvelopeSpecified;

        public sbyte N10Envelope;

        [XmlIgnore()]
        public bool N10EnvelopeSpecified;

        public sbyte MonarchEnvelope;

        [XmlIgnore()]
        public bool MonarchEnvelopeSpecified;

        public sbyte B5Envelope;

        [XmlIgnore()]
        public bool B5EnvelopeSpecified;

        public sbyte C5Envelope;

        [XmlIgnore()]
        public bool C5EnvelopeSpecified;

        public sbyte DLEnvelope;

        [XmlIgnore()]
        public bool DLEnvelopeSpecified;

        /// <summary>
        /// CustomMedia follows the same rule as the other optional sizes: set CustomMediaSpecified
        /// as well, or the value is dropped on output.
        /// </summary>
        public sbyte CustomMedia;

        [XmlIgnore()]
        public bool CustomMediaSpecified;
    }

    /// <summary>
    /// Carries the same size fields as DefaultPaperSizeDefinitions plus AnySizePaper, but every
    /// field here, LetterPaper and LegalPaper included, has a Specified partner, so a new instance
    /// serializes as an empty element.
    /// </summary>
    public class TraySizeDefinitions
    {
        public sbyte AnySizePaper;

        /// <summary>
        /// Example: to describe a tray that accepts only A4, set A4Paper and A4PaperSpecified;
        /// every other size then produces no element at all.
        /// </summary>
        [XmlIgnore()]
        public bool AnySizePaperSpecified;

        /// <summary>
        /// Unlike in DefaultPaperSizeDefinitions, LetterPaper is optional here, so code that moves
        /// values between the two classes must also set LetterPaperSpecified or the value
        /// disappears on output.
        /// </summary>
        public sbyte LetterPaper;

        [XmlIgnore()]
        public bool LetterPaperSpecified;

        public sbyte LegalPaper;

        [XmlIgnore()]
        public bool LegalPaperSpecified;

        public sbyte ExecPaper;

        [XmlIgnore()]
        public bool ExecPaperSpecified;

        public sbyte StatementPaper;

        [XmlIgnore()]
        public bool StatementPaperSpecified;

        public sbyte FolioPaper;

        [XmlIgnore()]
        public bool FolioPaperSpecified;

        public sbyte TabloidPaper;

        [XmlIgnore()]
        public bool TabloidPaperSpecified;

        public sbyte P4x6Paper;

        [XmlIgnore()]
        public bool P4x6PaperSpecified;

        public sbyte P5x8Paper;

        [XmlIgnore()]
        public bool P5x8PaperSpecified;

        public sbyte A3Paper;

        [XmlIgnore()]
        public bool A3PaperSpecified;

        public sbyte A4Paper;

        [XmlIgnore()]
        public bool A4PaperSpecified;

        public sbyte A5Paper;

        [XmlIgnore()]
        public bool A5PaperSpecified;

        public sbyte A6Paper;

        [XmlIgnore()]
        public bool A6PaperSpecified;

        public sbyte B4Paper;

        [XmlIgnore()]
        public bool B4PaperSpecified;

        public sbyte JB4Paper;

        [XmlIgnore()]
        public bool JB4PaperSpecified;

        public sbyte B5Paper;

        [XmlIgnore()]
        public bool B5PaperSpecified;

        public sbyte JB5Paper;

        [XmlIgnore()]
        public bool JB5PaperSpecified;

        public sbyte SixteenK184x260Paper;

        [XmlIgnore()]
        public bool SixteenK184x260PaperSpecified;

        public sbyte SixteenK195x270Paper;

        [XmlIgnore()]
        public bool SixteenK195x270PaperSpecified;

        public sbyte SixteenK197x273Paper;

        [XmlIgnore()]
        public bool SixteenK197x273PaperSpecified;

        public sbyte EightK273x394Paper;

        [XmlIgnore()]
        public bool EightK273x394PaperSpecified;

        public sbyte JPostcard;

        [XmlIgnore()]
        public bool JPostcardSpecified;

        public sbyte JDoublePostcard;

        [XmlIgnore()]
        public bool JDoublePostcardSpecified;

        public sbyte N6Envelope;

        [XmlIgnore()]
        public bool N6EnvelopeSpecified;

        public sbyte N10Envelope;

        [XmlIgnore()]
        public bool N10EnvelopeSpecified;

        public sbyte MonarchEnvelope;

        [XmlIgnore()]
        public bool MonarchEnvelopeSpecified;

        public sbyte B5Envelope;

        [XmlIgnore()]
        public bool B5EnvelopeSpecified;

        public sbyte C5Envelope;

        [XmlIgnore()]
        public bool C5EnvelopeSpecified;

        public sbyte DLEnvelope;

        [XmlIgnore()]
        public bool DLEnvelopeSpecified;

        /// <summary>
        /// The last optional pair in the class; any size added here needs both the value field and
        /// an XmlIgnore bool named with the Specified suffix to stay optional.
        /// </summary>
        public sbyte CustomMedia;

        [XmlIgnore()]
        public bool CustomMediaSpecified;
    }

    /// <summary>
    /// Paper types use short rather than sbyte, so their values range from -32768 to 32767; every
    /// field is optional, and an XML value outside that range makes deserialization throw.
    /// </summary>
    public class DefaultPaperTypeDefinitions
    {
        /// <summary>
        /// PlainType is optional here as well, so an object whose Specified flags are all false
        /// writes an empty DefaultPaperTypeDefinitions element.
        /// </summary>
        public short PlainType;

        [XmlIgnore()]
        public bool PlainTypeSpecified;

        public short LightType;

        [XmlIgnore()]
        public bool LightTypeSpecified;

        public short IntermediateType;

        [XmlIgnore()]
        public bool IntermediateTypeSpecified;

        public short MidWeightType;

        [XmlIgnore()]
        public bool MidWeightTypeSpecified;

        public short HeavyType;

        [XmlIgnore()]
        public bool HeavyTypeSpecified;

        public short ExtraHeavyType;

        [XmlIgnore()]
        public bool ExtraHeavyTypeSpecified;

        public short LightGlossyType;

        [XmlIgnore()]
        public bool LightGlossyTypeSpecified;

        public short GlossyType;

        [XmlIgnore()]
        public bool GlossyTypeSpecified;

        public short HeavyGlossyType;

        [XmlIgnore()]
        public bool HeavyGlossyTypeSpecified;

        public short ExtraHeavyGlossyType;

        [XmlIgnore()]
        public bool ExtraHeavyGlossyTypeSpecified;

        public short CardGlossyType;

        [XmlIgnore()]
        public bool CardGlossyTypeSpecified;

        public short TransparencyType;

        [XmlIgnore()]
        public bool TransparencyTypeSpecified;

        public short LabelsType;

        [XmlIgnore()]
        public bool LabelsTypeSpecified;

        public short LetterheadType;

        [XmlIgnore()]
        public bool LetterheadTypeSpecified;

        public short PreprintedType;

        [XmlIgnore()]
        public bool PreprintedTypeSpecified;

        public short PrepunchedType;

        [XmlIgnore()]
        public bool PrepunchedTypeSpecified;

        public short ColoredType;

        [XmlIgnore()]
        public bool ColoredTypeSpecified;

        public short RoughType;

        [XmlIgnore()]
        public bool RoughTypeSpecified;

        public short HeavyRoughType;

        [XmlIgnore()]
        public bool HeavyRoughTypeSpecified;

        public short BondType;

        [XmlIgnore()]
        public bool BondTypeSpecified;

        public short RecycledType;

        [XmlIgnore()]
        public bool RecycledTypeSpecified;

        public short EnvelopeType;

        [XmlIgnore()]
        public bool EnvelopeTypeSpecified;

        public short HeavyEnvelopeType;

        [XmlIgnore()]
        public bool HeavyEnvelopeTypeSpecified;

        public short ToughType;

        [XmlIgnore()]
        public bool ToughTypeSpecified;

        public short VellumType;

        [XmlIgnore()]
        public bool VellumTypeSpecified;
    }

    /// <summary>
    /// Mirrors DefaultPaperTypeDefinitions with an added AnyType first, using the same short fields
    /// and the same rule that every value is paired with a Specified flag.
    /// </summary>
    public class TrayTypeDefinitions
    {
        /// <summary>
        /// Example: setting AnyType to 1 with AnyTypeSpecified true and nothing else yields a
        /// single AnyType child holding 1.
        /// </summary>
        public short AnyType;

        [XmlIgnore()]
        public bool AnyTypeSpecified;

        public short PlainType;

        [XmlIgnore()]
        public bool PlainTypeSpecified;

        public short LightType;

        [XmlIgnore()]
        public bool LightTypeSpecified;

        public short IntermediateType;

        [XmlIgnore()]
        public bool IntermediateTypeSpecified;

        public short MidWeightType;

        [XmlIgnore()]
        public bool MidWeightTypeSpecified;

        public short HeavyType;

        [XmlIgnore()]
        public bool HeavyTypeSpecified;

        public short ExtraHeavyType;

        [XmlIgnore()]
        public bool ExtraHeavyTypeSpecified;

        public short LightGlossyType;

        [XmlIgnore()]
        public bool LightGlossyTypeSpecified;

        public short GlossyType;

        [XmlIgnore()]
        public bool GlossyTypeSpecified;

        public short HeavyGlossyType;

        [XmlIgnore()]
        public bool HeavyGlossyTypeSpecified;

        public short ExtraHeavyGlossyType;

        [XmlIgnore()]
        public bool ExtraHeavyGlossyTypeSpecified;

        public short CardGlossyType;

        [XmlIgnore()]
        public bool CardGlossyTypeSpecified;

        public short TransparencyType;

        [XmlIgnore()]
        public bool TransparencyTypeSpecified;

        public short LabelsType;

        [XmlIgnore()]
        public bool LabelsTypeSpecified;

        public short LetterheadType;

        [XmlIgnore()]
        public bool LetterheadTypeSpecified;

        public short PreprintedType;

        [XmlIgnore()]
        public bool PreprintedTypeSpecified;

        public short PrepunchedType;

        [XmlIgnore()]
        public bool PrepunchedTypeSpecified;

        public short ColoredType;

        [XmlIgnore()]
        public bool ColoredTypeSpecified;

        public short RoughType;

        [XmlIgnore()]
        public bool RoughTypeSpecified;

        public short HeavyRoughType;

        [XmlIgnore()]
        public bool HeavyRoughTypeSpecified;

        public short BondType;

        [XmlIgnore()]
        public bool BondTypeSpecified;

        public short RecycledType;

        [XmlIgnore()]
        public bool RecycledTypeSpecified;

        public short EnvelopeType;

        [XmlIgnore()]
        public bool EnvelopeTypeSpecified;

        public short HeavyEnvelopeType;

        [XmlIgnore()]
        public bool HeavyEnvelopeTypeSpecified;

        public short ToughType;

        [XmlIgnore()]
        public bool ToughTypeSpecified;

        /// <summary>
        /// VellumType ends the list; keep the field names identical to DefaultPaperTypeDefinitions
        /// so values copied between the classes keep matching element names.
        /// </summary>
        public short VellumType;

        [XmlIgnore()]
        public bool VellumTypeSpecified;
    }

    /// <summary>
    /// Both actions are optional, so an instance with neither flag set serializes as an element
    /// with no children.
    /// </summary>
    public class PaperOutActionDefinitions
    {
        public sbyte CancelPaperOut;

        [XmlIgnore()]
        public bool CancelPaperOutSpecified;

        public sbyte OverrideSize;

        [XmlIgnore()]
        public bool OverrideSizeSpecified;
    }

    /// <summary>
    /// Both binding values lack Specified partners and are always written together.
    /// </summary>
    public class DuplexBindDefinitions
    {
        public sbyte DuplexBindLongEdge;

        public sbyte DuplexBindShortEdge;
    }

    /// <summary>
    /// Print-mode values are short and all optional; CardStockMode appears here while the paper
    /// type classes carry CardGlossyType instead, so names do not map one to one between this class
    /// and those.
    /// </summary>
    public class PaperTypeModesDefinitions
    {
        public short NormalMode;

        [XmlIgnore()]
        public bool NormalModeSpecified;

        public short LightMode;

        [XmlIgnore()]
        public bool LightModeSpecified;

        public short HeavyMode;

        [XmlIgnore()]
        public bool HeavyModeSpecified;

        public short ExtraHeavyMode;

        [XmlIgnore()]
        public bool ExtraHeavyModeSpecified;

        public short CardStockMode;

        [XmlIgnore()]
        public bool CardStockModeSpecified;

        public short LightGlossyMode;

        [XmlIgnore()]
        public bool LightGlossyModeSpecified;

        public short GlossyMode;

        [XmlIgnore()]
        public bool GlossyModeSpecified;

        public short HeavyGlossyMode;

        [XmlIgnore()]
        public bool HeavyGlossyModeSpecified;

        public short ExtraHeavyGlossyMode;

        [XmlIgnore()]
        public bool ExtraHeavyGlossyModeSpecified;

        public short LabelMode;

        [XmlIgnore()]
        public bool LabelModeSpecified;

        public short TransparencyMode;

        [XmlIgnore()]
        public bool TransparencyModeSpecified;

        public short EnvelopeMode;

        [XmlIgnore()]
        public bool EnvelopeModeSpecified;

        public short HeavyEnvelopeMode;

        [XmlIgnore()]
        public bool HeavyEnvelopeModeSpecified;

        public short ToughMode;

        [XmlIgnore()]
        public bool ToughModeSpecified;

        public short VellumMode;

        [XmlIgnore()]
        public bool VellumModeSpecified;
    }

    /// <summary>
    /// All seven DIMM values are always written, because none has a Specified partner.
    /// </summary>
    public class DIMMTypeDefinitions
    {
        public sbyte DimmEmpty;

        public sbyte DimmUnknown;

        public sbyte DimmUnsupported;

        public sbyte DimmReadOnlyMemory;

        public sbyte DimmVolatileRandomAccess;

        public sbyte DimmFlashFileSystemMemory;

        public sbyte DimmRamRom;
    }

    /// <summary>
    /// The lowercase field names become the element names exactly as written, so the XML must use
    /// langEN, langFR and so on with that casing, since XML element matching is case-sensitive.
    /// </summary>
    public class LanguageDefinitions
    {
        /// <summary>
        /// Every language field is always written; a missing element on input leaves its field at
        /// 0.
        /// </summary>
        public sbyte langEN;

        public sbyte langFR;

        public sbyte langDE;

        public sbyte langIT;

        public sbyte langES;

        public sbyte langSV;

        public sbyte langDA;

        public sbyte langNO;

        public sbyte langNL;

        public sbyte langFI;

        public sbyte langPT;

        public sbyte langTR;

        public sbyte langPL;

        public sbyte langRU;

        public sbyte langCS;

        public sbyte langHU;
    }

    /// <summary>
    /// Every loc field lacks a Specified partner, so each serialized instance writes all of them,
    /// one element per field.
    /// </summary>
    public class LocationDefinitions
    {
        public sbyte locAR;

        public sbyte locAU;

        public sbyte locAT;

        public sbyte locBE;

        public sbyte locBR;

        public sbyte locBG;

        public sbyte locCA;

        public sbyte locCL;

        public sbyte locHR;

        public sbyte locCN;

        public sbyte locCZ;

        public sbyte locDK;

        public sbyte locFI;

        public sbyte locFR;

        public sbyte locDE;

        public sbyte locGR;

        public sbyte locHK;

        public sbyte locHU;

        public sbyte locIN;

        public sbyte locID;

        public sbyte locIE;

        public sbyte locIL;

        public sbyte locIT;

        public sbyte locJO;

        public sbyte locKR;

        public sbyte locLB;

        public sbyte locLU;

        public sbyte locMY;

        public sbyte locMX;

        public sbyte locNL;

        public sbyte locNZ;

        /// <summary>
        /// Treated exactly like its neighbours: always written, and read back as 0 when absent.
        /// </summary>
        public sbyte locNK;

        public sbyte locNO;

        public sbyte locPK;

        public sbyte locPE;

        public sbyte locPH;

        public sbyte locPL;

        public sbyte locPT;

        public sbyte locRO;

        public sbyte locRU;

        public sbyte locSG;

        public sbyte locSK;

        public sbyte locZA;

        public sbyte locES;

        public sbyte locLK;

        public sbyte locSE;

        public sbyte locCH;

        public sbyte locTW;

        public sbyte locTH;

        public sbyte locTR;

        public sbyte locGB;

        public sbyte locUS;

        public sbyte locVN;

        public sbyte locJP;
    }

    /// <summary>
    /// Res600 is always written while Res1200 depends on Res1200Specified, so the smallest output
    /// is a single Res600 element.
    /// </summary>
    public class DisplayResolutionDefinitions
    {
        public sbyte Res600;

        public sbyte Res1200;

        [XmlIgnore()]
        public bool Res1200Specified;
    }

    /// <summary>
    /// Res600 is the only field here without a Specified partner; the other five resolutions appear
    /// in output only when their flags are set.
    /// </summary>
    public class PrintResolutionDefinitions
    {
        /// <summary>
        /// Example: ProRes1200 set to 1 with its flag false and Res600 left at 0 serializes as just
        /// a Res600 element holding 0.
        /// </summary>
        public sbyte ProRes1200;

        [XmlIgnore()]
        public bool ProRes1200Specified;

        public sbyte FastRes1200;

        [XmlIgnore()]
        public bool FastRes1200Specified;

        public sbyte Res300;

        [XmlIgnore()]
        public bool Res300Specified;

        public sbyte Res600;

        public sbyte Res1200;

        [XmlIgnore()]
        public bool Res1200Specified;

        public sbyte Res2400;

        [XmlIgnore()]
        public bool Res2400Specified;
    }

    /// <summary>
    /// Holds seven DataDefinitions members with the same names as PCL5cType, so both produce child
    /// elements with identical names and differ only in the enclosing element.
    /// </summary>
    public class PCL5eType
    {
        public DataDefinitions FontSource;

        public DataDefinitions FontNumber;

        public DataDefinitions FontPitch;

        public DataDefinitions FontPointSize;

        public DataDefinitions SymbolSet;

        public DataDefinitions FormLines;

        public DataDefinitions LineTermination;
    }

    /// <summary>
    /// Field-for-field the same as PCL5eType; a change to one class's members should be matched in
    /// the other to keep the two XML shapes aligned.
    /// </summary>
    public class PCL5cType
    {
        public DataDefinitions FontSource;

        public DataDefinitions FontNumber;

        public DataDefinitions FontPitch;

        public DataDefinitions FontPointSize;

        public DataDefinitions SymbolSet;

        public DataDefinitions FormLines;

        public DataDefinitions LineTermination;
    }

    /// <summary>
    /// Has a single PS_PrintError member, written as one child element of that name.
    /// </summary>
    public class PostScriptType
    {
        public DataDefinitions PS_PrintError;
    }

    /// <summary>
    /// All five personalities are optional, so a device with none set serializes to an empty
    /// element, and each one present on input turns its Specified flag on.
    /// </summary>
    public class InstalledPersonalitiesDefinitions
    {
        public sbyte PCL;

        [XmlIgnore()]
        public bool PCLSpecified;

        public sbyte PCLXL;

        [XmlIgnore()]
        public bool PCLXLSpecified;

        public sbyte PS;

        [XmlIgnore()]
        public bool PSSpecified;

        /// <summary>
        /// PCL5c here is an sbyte value under this class's element, separate from the PCL5cType
        /// class, which has its own structure.
        /// </summary>
        public sbyte PCL5c;

        [XmlIgnore()]
        public bool PCL5cSpecified;

        public sbyte HostBased;

        [XmlIgnore()]
        public bool HostBasedSpecified;
    }

    /// <summary>
    /// Three reprint values, all always written.
    /// </summary>
    public class JamRecoveryDefinitions
    {
        public sbyte ReprintOn;

        public sbyte ReprintOff;

        public sbyte ReprintAuto;
    }

    /// <summary>
    /// Same two fields as CopyOrientationDefinitions; the classes are separate types, so an
    /// instance of one cannot be assigned where the other is expected.
    /// </summary>
    public class OrientationDefinitions
    {
        public sbyte Portrait;

        public sbyte Landscape;
    }

    /// <summary>
    /// Five density steps, all written on every serialization since none is optional.
    /// </summary>
    public class BlackPrintDensityDefinitions
    {
        public sbyte Light;

        public sbyte LightNormal;

        public sbyte Normal;

        public sbyte NormalDark;

        public sbyte Dark;
    }

    /// <summary>
    /// Every report page is optional, so callers pick which ones appear by setting each value and
    /// its Specified flag together.
    /// </summary>
    public class PrintInfoPagesDefinitions
    {
        public sbyte ConfigPage;

        [XmlIgnore()]
        public bool ConfigPageSpecified;

        public sbyte DemoPage;

        [XmlIgnore()]
        public bool DemoPageSpecified;

        public sbyte UsagePage;

        [XmlIgnore()]
        public bool UsagePageSpecified;

        public sbyte NetworkConfigPage;

        [XmlIgnore()]
        public bool NetworkConfigPageSpecified;

        public sbyte PCLFontList;

        [XmlIgnore()]
        public bool PCLFontListSpecified;

        public sbyte PclXLFontList;

        [XmlIgnore()]
        public bool PclXLFontListSpecified;

        public sbyte PSFontList;

        [XmlIgnore()]
        public bool PSFontListSpecified;

        public sbyte SuppliesStatusReport;

        [XmlIgnore()]
        public bool SuppliesStatusReportSpecified;

        public sbyte MenuStructure;

        [XmlIgnore()]
        public bool MenuStructureSpecified;
    }

    /// <summary>
    /// Only HPRoman9, ISOLatin9 and PCp858 are optional in this class; every other symbol set is
    /// always written, even when left at 0.
    /// </summary>
    public class SymbolSetDefinitions
    {
        public sbyte PC8;

        public sbyte HPRoman8;

        /// <summary>
        /// Example: leaving HPRoman9Specified false while HPRoman8 is set writes HPRoman8 but no
        /// HPRoman9 element.
        /// </summary>
        public sbyte HPRoman9;

        [XmlIgnore()]
        public bool HPRoman9Specified;

        public sbyte ISOLatin1;

        public sbyte ISOLatin2;

        public sbyte ISOLatin5;

        public sbyte ISOLatin6;

        public sbyte ISOLatin9;

        [XmlIgnore()]
        public bool ISOLatin9Specified;

        public sbyte PC775Baltic;

        public sbyte PC8DNDanishNorwegian;

        public sbyte PC850Multilingual;

        public sbyte PCp852;

        public sbyte PCp858;

        [XmlIgnore()]
        public bool PCp858Specified;

        public sbyte HPPC8Turkish;

        public sbyte HPPC1004;

        public sbyte Windows31Latin1;

        public sbyte Windows31Latin2;

        public sbyte Windows31Latin5;

        public sbyte Windows1257Baltic;

        public sbyte HPDeskTop;

        public sbyte HPPSText;

        public sbyte HPLegal;

        public sbyte ISO4UnitedKingdom;

        public sbyte ISO6;

        public sbyte ISO11SwedishforNames;

        public sbyte ISO15Italian;

        public sbyte ISO17Spanish;

        public sbyte ISO21German;

        public sbyte ISO60DanishNorwegian;

        public sbyte ISO69French;

        public sbyte Windows30Latin1;

        public sbyte MCText;

        public sbyte PC866Cyrillic;

        public sbyte PC866Ukraine;

        public sbyte WinCyrillic;

        public sbyte ISOCyrillic;

        public sbyte PC8Greek;

        public sbyte PC851Greek;

        public sbyte WinGreek;

        public sbyte ISOGreek;

        public sbyte Greek8;

        public sbyte PC862Hebrew;

        public sbyte ISOHebrew;

        public sbyte Hebrew7;

        public sbyte Hebrew8;

        public sbyte PC864Arabic;

        public sbyte Arabic8;

        public sbyte HPWArabic;
    }

    /// <summary>
    /// Four alert values, each always written.
    /// </summary>
    public class ScanToAlertsDefinitions
    {
        public sbyte ADFDoorOpen;

        public sbyte ADFJam;

        public sbyte ADFMispick;

        public sbyte ScanCanceled;
    }

    /// <summary>
    /// Four power save durations, all always written.
    /// </summary>
    public class PowerSaveDefinitions
    {
        public sbyte TwoHours;

        public sbyte FourHours;

        public sbyte EightHours;

        public sbyte TwelveHours;
    }

    /// <summary>
    /// These volume steps are sbyte, while LineMonitorVolumeDefinitions uses short for the same
    /// four names, so values above 127 fit only in the latter.
    /// </summary>
    public class OtherVolumesDefinitions
    {
        public sbyte Off;

        public sbyte Soft;

        public sbyte Medium;

        public sbyte Loud;
    }

    /// <summary>
    /// Eleven contrast steps, none optional, so each serialization emits all eleven.
    /// </summary>
    public class ContrastDefinitions
    {
        public sbyte Light;

        public sbyte MostlyLight;

        public sbyte SomewhatLight;

        public sbyte SlightlyLight;

        public sbyte LightNormal;

        public sbyte Normal;

        public sbyte DarkNormal;

        public sbyte SlightlyDark;

        public sbyte SomewhatDark;

        public sbyte MostlyDark;

        public sbyte Dark;
    }

    /// <summary>
    /// Five copy quality values, all always written.
    /// </summary>
    public class CopyQualityDefinitions
    {
        public sbyte Text;

        public sbyte Draft;

        public sbyte Mixed;

        public sbyte FilmPhoto;

        public sbyte Picture;
    }

    /// <summary>
    /// Two collation values, both always written.
    /// </summary>
    public class CollationDefinitions
    {
        public sbyte CollateDisabled;

        public sbyte CollateForward;
    }

    /// <summary>
    /// Three reduce or enlarge options, all always written.
    /// </summary>
    public class ReduceEnlargeSettingsDefinitions
    {
        public sbyte StandardSizes;

        public sbyte PagesPerSheet;

        public sbyte Custom;
    }

    /// <summary>
    /// Its seven fields share names with the first seven of DeviceReduceEnlargeDefinitions, which
    /// adds TwoUpType, FourUpType and CustomType.
    /// </summary>
    public class StandardSizesDefinitions
    {
        public sbyte OriginalType;

        public sbyte LegalToLetterType;

        public sbyte LegalToA4Type;

        public sbyte A4ToLetterType;

        public sbyte LetterToA4Type;

        public sbyte FullPageType;

        public sbyte FitToPageType;
    }

    /// <summary>
    /// Two values, both always written.
    /// </summary>
    public class PagesPerSheetDefinitions
    {
        public sbyte Two;

        public sbyte Four;
    }

    public class CopyOrientationDefinitions
    {
        public sbyte Portrait;

        public sbyte Landscape;
    }

    /// <summary>
    /// Extends the StandardSizesDefinitions names with three more entries; every field is written
    /// because none is optional.
    /// </summary>
    public class DeviceReduceEnlargeDefinitions
    {
        public sbyte OriginalType;

        public sbyte LegalToLetterType;

        public sbyte LegalToA4Type;

        public sbyte A4ToLetterType;

        public sbyte LetterToA4Type;

        public sbyte FullPageType;

        public sbyte FitToPageType;

        public sbyte TwoUpType;

        public sbyte FourUpType;

        public sbyte CustomType;
    }

    /// <summary>
    /// Same names as OtherVolumesDefinitions but typed short, allowing values from -32768 to 32767.
    /// </summary>
    public class LineMonitorVolumeDefinitions
    {
        public short Off;

        public short Soft;

        public short Medium;

        public short Loud;
    }

    /// <summary>
    /// Three trace options, all always written; its Never field is unrelated to the Never field of
    /// FaxCallReportDefinitions.
    /// </summary>
    public class T30TraceOptionsDefinitions
    {
        public sbyte IfError;

        public sbyte AtEndOfCall;

        public sbyte Never;
    }

    /// <summary>
    /// Seven report values, none optional.
    /// </summary>
    public class FaxReportsDefinitions
    {
        public sbyte FaxActivityLog;

        public sbyte FaxCallReport;

        public sbyte FaxPhoneBook;

        public sbyte T30Trace;

        public sbyte BlockedFaxList;

        public sbyte BillingReport;

        public sbyte AllFaxReports;
    }

    /// <summary>
    /// Six call report settings, each written on every serialization.
    /// </summary>
    public class FaxCallReportDefinitions
    {
        public sbyte EveryFaxError;

        public sbyte SendFaxError;

        public sbyte ReceiveFaxError;

        public sbyte EveryFax;

        public sbyte SendFaxOnly;

        public sbyte Never;
    }

    /// <summary>
    /// Two clock format values, both always written.
    /// </summary>
    public class HourTypeDefinitions
    {
        public sbyte TwelveHour;

        public sbyte TwentyFourHour;
    }

    /// <summary>
    /// Four fax resolutions, all always written.
    /// </summary>
    public class FaxResolutionDefinitions
    {
        public sbyte Standard;

        public sbyte Fine;

        public sbyte SuperFine;

        public sbyte Photo;
    }

    /// <summary>
    /// Two dial modes, both always written.
    /// </summary>
    public class DialModeDefinitions
    {
        public sbyte Tone;

        public sbyte Pulse;
    }

    /// <summary>
    /// Only two glass sizes, both always written; unlike the paper size classes, neither has a
    /// Specified partner.
    /// </summary>
    public class FaxGlassPageSizeDefinitions
    {
        public sbyte LetterPaper;

        public sbyte A4Paper;
    }

    /// <summary>
    /// Two answer modes, both always written.
    /// </summary>
    public class AnswerModeDefinitions
    {
        public sbyte Automatic;

        public sbyte Manual;
    }

    /// <summary>
    /// Five ring patterns, all always written.
    /// </summary>
    public class AnswerRingPatternDefinitions
    {
        public sbyte AllRings;

        public sbyte SingleRing;

        public sbyte DoubleRing;

        public sbyte TripleRing;

        public sbyte DoubleAndTripleRing;
    }

    /// <summary>
    /// Nine session types, none optional.
    /// </summary>
    public class FaxSessionTypeDefinitions
    {
        public sbyte Send;

        public sbyte Receive;

        public sbyte PollSend;

        public sbyte PollReceive;

        public sbyte ReceiveOrPoll;

        public sbyte ReceiveMonitor;

        public sbyte Monitor;

        public sbyte Redial;

        public sbyte DelayedSend;
    }

    /// <summary>
    /// Twenty-one result codes, all without Specified partners, so every serialized instance writes
    /// each one and any code missing on input reads back as 0.
    /// </summary>
    public class FaxResultCodeDefinitions
    {
        public sbyte NoStatus;

        public sbyte OK;

        public sbyte CommunicationError;

        public sbyte Stop;

        public sbyte Busy;

        public sbyte NoAnswer;

        public sbyte NoDialTone;

        public sbyte NoDocument;

        public sbyte DocumentJam;

        public sbyte DoorOpen;

        public sbyte PowerFailure;

        public sbyte Blacklist;

        public sbyte StorageFull;

        public sbyte OutOfMemory;

        public sbyte PhoneLineUnavailable;

        public sbyte FaxDiscarded;

        public sbyte PCDisconnect;

        public sbyte RemoteNotColor;

        public sbyte NoFaxDetected;

        public sbyte PartialFaxDetected;

        public sbyte Pending;
    }
}
