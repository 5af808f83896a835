/*
 * Reads the device's network identity under two root namespaces. IoConfigDyn1 and IoConfigDyn2
 * share the root name and the base class's hardware and IPv4 address fields, and each adds its own
 * IPv6Network list of IPConfig entries. Only the root namespace decides which class a document
 * fits.
 */
using System.Xml.Serialization;

// The IO configuration tree: the network identity of the device. Version 1.5 lists the IPv6
// addresses in another form than version 1.0.
namespace Com.HP.HPXML.DD.LEDMObjects
{
	public class IoConfigDyn
	{
		/// <summary>
		/// These base-class elements are inherited by both versions, and XmlSerializer handles them
		/// before the subclass's IPv6Network.
		/// </summary>
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string HardwareAddress { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string IPv4Address { get; set; }
	}

	/// <summary>
	/// Shares its root name with IoConfigDyn2, so the namespace alone decides the match. A
	/// serializer for either class throws on a document of the other.
	/// </summary>
	[XmlRoot("IoConfigDyn", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/1.0", IsNullable = false)]
	public class IoConfigDyn1 : IoConfigDyn
	{
		/// <summary>
		/// IPConfig items sit inside an IPv6Network wrapper element; a missing wrapper leaves the
		/// array null.
		/// </summary>
		[XmlArrayItem("IPConfig", IsNullable = false)]
		public IPConfig1[] IPv6Network { get; set; }
	}

	[XmlRoot("IoConfigDyn", Namespace = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/1.5", IsNullable = false)]
	public class IoConfigDyn2 : IoConfigDyn
	{
		[XmlArrayItem("IPConfig", IsNullable = false)]
		public IPConfig2[] IPv6Network { get; set; }
	}

	public class IPConfig1
	{
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string IPAddress { get; set; }
	}

	public class IPConfig2
	{
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string IPAddress { get; set; }
	}
}
