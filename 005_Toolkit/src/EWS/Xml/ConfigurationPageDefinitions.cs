using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// The product identity section of the configuration page. The resolutions are codes of the
	/// static tree's MaxPrintResolutionSupport and MaxColorPrintResolutionSupport lists.
	/// </summary>
	public class ProductInformationDefinitions
	{
		public string ProductName;
		public string FormatterNumber;
		public string ProductSerialNumber;
		public string ServiceID;
		public string FirmwareDatecode;
		public sbyte MaxPrintResolution;
		public sbyte MaxColorPrintResolution;
		[XmlIgnore]
		public bool MaxColorPrintResolutionSpecified;
		public string ControllerNumber;
		public string TelecomVersion;
		public bool ADFInstalled;
		[XmlIgnore]
		public bool ADFInstalledSpecified;
	}

	/// <summary>
	/// The date and time section; the configuration page does not show it.
	/// </summary>
	public class DateTimeDefinitions
	{
	}

	/// <summary>
	/// The device information settings plus the device location, a code of the static tree's
	/// DeviceLocationSupport list.
	/// </summary>
	public class ProductSettingDefinitions : DeviceInformation
	{
		public sbyte DeviceLocation;
		[XmlIgnore]
		public bool DeviceLocationSpecified;
	}

	/// <summary>
	/// Memory sizes in MB.
	/// </summary>
	public class MemoryDefinitions
	{
		public int TotalMemory;
		public int AvailableMemory;
	}

	public class InstalledPersonalitiesAndOptionDefinitions
	{
		public DIMM1Definitions DIMM1;
	}

	/// <summary>
	/// Sizes in MB; the types are codes of the static tree's DIMM1_TypeSupport list.
	/// </summary>
	public class DIMM1Definitions
	{
		public short DIMM1_Side1Size;
		public sbyte DIMM1_Side1Type;
		public short DIMM1_Side2Size;
		public sbyte DIMM1_Side2Type;
	}
}
