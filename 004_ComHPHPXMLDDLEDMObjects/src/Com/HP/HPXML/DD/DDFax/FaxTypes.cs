/*
 * Gives each simple fax value its own class, with one string Value bound by [XmlText] to the
 * element's text. The capability arrays can then hold these values without XmlSerializer checking
 * the text against any list.
 */
using System.Xml.Serialization;

// Value types of the fax schema (http://www.hp.com/schemas/imaging/con/fax/2008/06/13); each
// keeps the device's text.
namespace Com.HP.HPXML.DD.DDFax
{
    public class ProductFeatures { [XmlText] public string Value { get; set; } }

    public class FaxResolution { [XmlText] public string Value { get; set; } }

    public class SendGlassSize { [XmlText] public string Value { get; set; } }

    public class DialingMode { [XmlText] public string Value { get; set; } }

    public class ReceiveAnswerMode { [XmlText] public string Value { get; set; } }

    public class ReceiveDistinctiveRing { [XmlText] public string Value { get; set; } }

    public class SystemSpeed { [XmlText] public string Value { get; set; } }

    public class SystemAutoPrintT30Trace { [XmlText] public string Value { get; set; } }

    public class SystemAutoPrintConfirmation { [XmlText] public string Value { get; set; } }

    public class SystemAutoPrintError { [XmlText] public string Value { get; set; } }

    /// <summary>
    /// Like its siblings it does not override Equals, so two instances compare by reference; match
    /// values by their Value text.
    /// </summary>
    public class BlockedFaxMatch { [XmlText] public string Value { get; set; } }
}
