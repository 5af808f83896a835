using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// The device's ProductInformation page: the product identity of the configuration page,
	/// and whether the device is a derivative model.
	/// </summary>
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class ProductInformation : ProductInformationDefinitions
	{
		public bool IsDerivative;
		[XmlIgnore]
		public bool IsDerivativeSpecified;
	}
}
