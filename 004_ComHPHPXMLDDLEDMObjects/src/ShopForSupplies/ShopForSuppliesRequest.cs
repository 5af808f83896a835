/*
 * Maps a shop-for-supplies request onto XML: one Referrer element holding text plus an optional
 * type attribute.
 */
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.ShopForSupplies
{
	/// <summary>
	/// A request for the device's shop-for-supplies page.
	/// </summary>
	public class ShopForSuppliesRequest
	{
		public Referrer Referrer { get; set; }
	}

	public class Referrer
	{
		[XmlAttribute]
		public ReferrerType type { get; set; }

		/// <summary>
		/// XmlSerializer writes the type attribute only while this is true.
		/// </summary>
		[XmlIgnore]
		public bool typeSpecified { get; set; }

		[XmlText]
		public string Value { get; set; }
	}

	public enum ReferrerType
	{
		xreferrerpath
	}
}
