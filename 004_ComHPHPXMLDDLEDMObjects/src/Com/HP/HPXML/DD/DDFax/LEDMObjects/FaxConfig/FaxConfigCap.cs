/*
 * Lets XmlSerializer load the fax configuration capabilities into a three-level tree. FaxConfigCap
 * is the root, with one group each for sending, receiving and the system, and each group holds
 * Support classes whose arrays list the values the device accepts. Reading a value means walking
 * root, group, Support class and array. Any level the XML omits is left null, so each step needs a
 * null check.
 */
using System.Xml.Serialization;

// The fax configuration capabilities: the settings the device offers for sending, receiving and
// the fax system.
namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
    /// <summary>
    /// The root must carry this namespace; XmlSerializer rejects a document whose root element is
    /// in another namespace with an InvalidOperationException.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/faxconfigcap/2009/03/03", IsNullable = false)]
    public class FaxConfigCap
    {
        public SendSettingsCap SendSettingsCap { get; set; }
        public ReceiveSettingsCap ReceiveSettingsCap { get; set; }
        public SystemSettingsCap SystemSettingsCap { get; set; }
    }

    public class SendSettingsCap
    {
        public SendResolutionSupport SendResolutionSupport { get; set; }
        public SendGlassSizeSupport SendGlassSizeSupport { get; set; }
        public SendDialingModeSupport SendDialingModeSupport { get; set; }
        public ConfirmFaxNumberSupport ConfirmFaxNumberSupport { get; set; }
    }

    public class SendResolutionSupport
    {
        /// <summary>
        /// The element name comes from the attribute, not from the FaxResolution type, so each
        /// FaxSendResolution child becomes one array item in document order.
        /// </summary>
        [XmlElement("FaxSendResolution")]
        public FaxResolution[] FaxSendResolution { get; set; }
    }

    public class SendGlassSizeSupport
    {
        [XmlElement("SendGlassSize")]
        public SendGlassSize[] SendGlassSize { get; set; }
    }

    public class SendDialingModeSupport
    {
        [XmlElement("DialingMode")]
        public DialingMode[] DialingMode { get; set; }
    }

    public class ConfirmFaxNumberSupport
    {
        /// <summary>
        /// A single value rather than an array, unlike the other Support classes.
        /// </summary>
        public EnableDisable ConfirmFaxNumber { get; set; }
    }

    public class ReceiveSettingsCap
    {
        public ReceiveAnswerModeSupport ReceiveAnswerModeSupport { get; set; }
        public ReceiveDistinctiveRingSupport ReceiveDistinctiveRingSupport { get; set; }
    }

    public class ReceiveAnswerModeSupport
    {
        [XmlElement("ReceiveAnswerMode")]
        public ReceiveAnswerMode[] ReceiveAnswerMode { get; set; }
    }

    public class ReceiveDistinctiveRingSupport
    {
        [XmlElement("ReceiveDistinctiveRing")]
        public ReceiveDistinctiveRing[] ReceiveDistinctiveRing { get; set; }
    }

    /// <summary>
    /// The largest group, with six Support classes, each of which can be absent on its own.
    /// </summary>
    public class SystemSettingsCap
    {
        public SystemSpeedSupport SystemSpeedSupport { get; set; }
        public SystemModemVolumeSupport SystemModemVolumeSupport { get; set; }
        public SystemRingerVolumeSupport SystemRingerVolumeSupport { get; set; }
        public SystemAutoPrintT30TraceSupport SystemAutoPrintT30TraceSupport { get; set; }
        public SystemAutoPrintConfirmationSupport SystemAutoPrintConfirmationSupport { get; set; }
        public SystemAutoPrintErrorSupport SystemAutoPrintErrorSupport { get; set; }
    }

    public class SystemSpeedSupport
    {
        [XmlElement("SystemSpeed")]
        public SystemSpeed[] SystemSpeed { get; set; }
    }

    public class SystemModemVolumeSupport
    {
        /// <summary>
        /// The modem and ringer volume lists share the AudioVolume type and differ only in element
        /// name: FaxModemVolume here and FaxRingerVolume below.
        /// </summary>
        [XmlElement("FaxModemVolume")]
        public AudioVolume[] FaxModemVolume { get; set; }
    }

    public class SystemRingerVolumeSupport
    {
        [XmlElement("FaxRingerVolume")]
        public AudioVolume[] FaxRingerVolume { get; set; }
    }

    public class SystemAutoPrintT30TraceSupport
    {
        [XmlElement("SystemAutoPrintT30Trace")]
        public SystemAutoPrintT30Trace[] SystemAutoPrintT30Trace { get; set; }
    }

    public class SystemAutoPrintConfirmationSupport
    {
        [XmlElement("SystemAutoPrintConfirmation")]
        public SystemAutoPrintConfirmation[] SystemAutoPrintConfirmation { get; set; }
    }

    public class SystemAutoPrintErrorSupport
    {
        [XmlElement("SystemAutoPrintError")]
        public SystemAutoPrintError[] SystemAutoPrintError { get; set; }
    }
}
