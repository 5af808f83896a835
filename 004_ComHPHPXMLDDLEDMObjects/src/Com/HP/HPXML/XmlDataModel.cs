namespace Com.HP.HPXML
{
	/// <summary>
	/// Base of every object a device's XML is read into. ExtractXmlData gives the XML to send back
	/// to the device; objects that cannot be set throw from it.
	/// </summary>
	public abstract class XmlDataModel
	{
		public abstract string ExtractXmlData();
	}
}
