/*
 * Maps the product configuration XML, a root holding one ProductInformation element with the
 * device's identity strings, onto objects for XmlSerializer.
 */
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.ProductConfig
{
	/// <summary>
	/// The product configuration: what the device is and what it is called.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productconfigdyn/2009/03/16", IsNullable = false)]
	public class ProductConfigDyn
	{
		public ProductInformation ProductInformation { get; set; }
	}

	/// <summary>
	/// The XmlType namespace places MakeAndModel and the other child elements in the dictionaries
	/// namespace, while the ProductInformation element itself keeps its parent's namespace.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
	public class ProductInformation
	{
		public string MakeAndModel { get; set; }
		public string SerialNumber { get; set; }
		public string FWVersionDate { get; set; }
		public string FriendlyName { get; set; }
	}
}
