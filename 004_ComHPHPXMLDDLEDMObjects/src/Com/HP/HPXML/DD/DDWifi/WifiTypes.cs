using System.Xml.Serialization;

// Value types of the wifi schema (http://www.hp.com/schemas/imaging/con/wifi/2009/06/26); each
// keeps the device's text.
namespace Com.HP.HPXML.DD.DDWifi
{
	public class GuardInterval { [XmlText] public string Value { get; set; } }

	public class TxBufferSize { [XmlText] public string Value { get; set; } }

	public class WMM { [XmlText] public string Value { get; set; } }

	public class WpsReason { [XmlText] public string Value { get; set; } }

	public class WpsStatus { [XmlText] public string Value { get; set; } }

	public class EncryptionType { [XmlText] public string Value { get; set; } }
}
