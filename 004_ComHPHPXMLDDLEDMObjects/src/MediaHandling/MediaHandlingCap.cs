using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.MediaHandling
{
    /// <summary>
    /// The media handling capabilities of the first schema; the 2009 schema (MediaHandlingCap2)
    /// extends them.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class MediaHandlingCap { }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/mediahandlingcap/2007/11/26")]
    public class InputTrayCap { }

    public class UnitSupport { }

    public class InputBin { [XmlText] public string Value { get; set; } }
}
