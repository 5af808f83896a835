/*
 * Empty classes let XmlSerializer accept each capability element and drop everything inside it. A
 * property of one of these types therefore only tells whether the element was present (non-null)
 * or absent (null).
 */
using System.Xml.Serialization;

// Capability elements of the IO management capabilities that no code reads.
namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt
{
	public class AutomaticCrossOverModeSupport { }

	public class LinkNegotiationSupport { }

	public class DeviceConnectivityPortTypeSupport { }

	public class IsConnectedSupport { }

	public class NetworkStatusSupport { }

	public class PowerSupport { }

	public class IoDeviceConfigSupport { }

	public class IoDeviceProtocolConfigSupport { }

	public class IPv4NetworkSupport { }

	public class IPv6NetworkSupport { }

	public class NetworkStatisticsSupport { }

	public class NetworkStatistics2Support { }

	public class IsSelectedSupport { }

	public class ProtocolSupport { }

	public class EssProtocolSupport { }

	public class IbssAlwaysUpSupport { }

	public class IbssProtocolSupport { }

	/// <summary>
	/// Severity alone keeps its element text, unchecked against any list.
	/// </summary>
	public class Severity { [XmlText] public string Value { get; set; } }
}
