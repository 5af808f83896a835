using System.Xml.Serialization;

// Types of the LEDM dictionaries schema (http://www.hp.com/schemas/imaging/con/dictionaries/1.0/)
// that the trees of this library use. Value lists that no code reads keep the device's text.
namespace Com.HP.HPXML.DD
{
	public enum access
	{
		readOnly,
		readWrite,
		writeOnly
	}

	public enum OnOff
	{
		on,
		off
	}

	/// <summary>
	/// Event categories; a device event carries one.
	/// </summary>
	public enum Category
	{
		DeviceAlertTableChanged,
		DeviceEmailButtonEvent,
		DevicePowerUpEvent,
		DeviceScanButtonEvent,
		JobJobEvent
	}

	/// <summary>
	/// Lower and upper limit of a value.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class UIAttributeRange
	{
		public uint Min { get; set; }
		public uint Max { get; set; }
	}

	/// <summary>
	/// Longest string a value may have.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class UIAttributeString
	{
		public int MaxLength { get; set; }
	}

	/// <summary>
	/// A count the device keeps, as the device writes it.
	/// </summary>
	public class Counter { [XmlText] public string Value { get; set; } }

	public class Version { }

	public class Range { }

	public class EnableDisable { [XmlText] public string Value { get; set; } }

	public class PortConfiguration { [XmlText] public string Value { get; set; } }

	public class MultiAdapterPolicy { [XmlText] public string Value { get; set; } }

	public class ConsumableStateAction { [XmlText] public string Value { get; set; } }

	public class ConsumableLowUseAlgorithm { [XmlText] public string Value { get; set; } }

	public class ConsumableReplaceabilityType { [XmlText] public string Value { get; set; } }

	public class ConsumableTypeEnum { [XmlText] public string Value { get; set; } }

	public class RegionName { [XmlText] public string Value { get; set; } }

	public class PersistentMarkerState { [XmlText] public string Value { get; set; } }

	public class ConsumableUsageType { [XmlText] public string Value { get; set; } }

	public class ConsumableLabelCodes { [XmlText] public string Value { get; set; } }

	public class AudioVolume { [XmlText] public string Value { get; set; } }
}
