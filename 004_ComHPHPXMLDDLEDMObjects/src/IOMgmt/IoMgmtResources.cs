/*
 * Maps the IO management resources for XmlSerializer across the iomgmt, dictionaries and wifi
 * namespaces. It covers adapters and their hardware configuration, stored profiles that hold a
 * Wi-Fi profile with SSID and WPA passphrase, and the Wi-Fi networks seen. Byte fields travel as
 * hexBinary, and the Item fields are typed object, so readers must test and cast them.
 */
using System.Xml.Serialization;
using Com.HP.HPXML.DD.DDWifi;

// The IO management resources that the IO management interface reads and writes. Each root is
// named as the resource type in the IO management manifest.
namespace Com.HP.HPXML.DD.LEDMObjects.IOMgmt
{
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class Adapters
	{
		[XmlElement("Adapter")]
		public Adapter[] Adapter { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class Adapter
	{
		public HardwareConfig HardwareConfig { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class HardwareConfig
	{
		public string Name { get; set; }

		public string DeviceConnectivityPortType { get; set; }

		/// <summary>
		/// XmlSerializer sets IsConnectedSpecified when it reads the element and writes IsConnected
		/// only while that flag is true, so a false value is told apart from an absent one. Power
		/// and PowerSpecified work the same way.
		/// </summary>
		public bool IsConnected { get; set; }
		[XmlIgnore]
		public bool IsConnectedSpecified { get; set; }

		/// <summary>
		/// The text must be exactly on or off; any other value makes deserialization throw.
		/// </summary>
		public OnOff Power { get; set; }
		[XmlIgnore]
		public bool PowerSpecified { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class Profile
	{
		public AdapterProfile AdapterProfile { get; set; }
	}

	public class AdapterProfile
	{
		/// <summary>
		/// Only WifiProfile is mapped, so Item is either a WifiProfile or null, and callers must
		/// cast it.
		/// </summary>
		[XmlElement("WifiProfile", typeof(WifiProfile), Namespace = "http://www.hp.com/schemas/imaging/con/wifi/2009/06/26")]
		public object Item { get; set; }
	}

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/wifi/2009/06/26")]
	public class WifiProfile
	{
		/// <summary>
		/// hexBinary means the element text is hex digits, two per byte. The SSID is kept as bytes
		/// that need not be valid text.
		/// </summary>
		[XmlElement(DataType = "hexBinary")]
		public byte[] SSID { get; set; }

		public EncryptionType EncryptionType { get; set; }

		public KeyInfo KeyInfo { get; set; }
	}

	public class KeyInfo
	{
		[XmlElement("WpaPassPhraseInfo", typeof(WpaPassPhraseInfo))]
		public object Item { get; set; }
	}

	public class WpaPassPhraseInfo
	{
		/// <summary>
		/// The passphrase is hex-encoded in the same way and kept as raw bytes.
		/// </summary>
		[XmlElement(DataType = "hexBinary")]
		public byte[] PassPhrase { get; set; }
	}

	// Resources read as a whole; the lists give their entries.

	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class NetworkStats { }

	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class Profiles
	{
		[XmlElement("Profile")]
		public Profile[] Profile { get; set; }
	}

	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class WifiNetworks
	{
		[XmlElement("WifiNetwork")]
		public WifiNetwork[] WifiNetwork { get; set; }
	}

	/// <summary>
	/// A network the Wi-Fi adapter sees.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30")]
	public class WifiNetwork
	{
		/// <summary>
		/// The SSID element sits in the wifi namespace although WifiNetwork is in the iomgmt
		/// namespace; in any other namespace it is skipped and reads as null.
		/// </summary>
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/wifi/2009/06/26", DataType = "hexBinary")]
		public byte[] SSID { get; set; }
	}

	/// <summary>
	/// An empty root: reading checks only the root name and namespace and keeps none of the
	/// content.
	/// </summary>
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30", IsNullable = false)]
	public class VsaCodes { }
}
