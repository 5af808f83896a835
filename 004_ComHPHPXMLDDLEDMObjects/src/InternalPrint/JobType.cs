using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.InternalPrint
{
    /// <summary>
    /// A kind of internal page, as the device names it (its JobTypesSupport lists them).
    /// </summary>
    public class JobType { [XmlText] public string Value { get; set; } }
}
