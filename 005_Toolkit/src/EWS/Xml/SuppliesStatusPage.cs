/*
 * XmlSerializer mapping for a supplies status document: a root element with one optional child
 * element per supply, each deserialized into its own class whose fields map to child elements of
 * the same name. The four toner classes carry identical fields, and the image drum class has the
 * same core set without the manufacture, capacity and override fields. Value-type fields are
 * paired with XmlIgnore Specified flags that record presence, so a reader can tell a missing value
 * from a zero.
 */
using System.Xml;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// An empty Namespace means the root element and its children are matched with no XML
	/// namespace.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SuppliesStatusPage
	{
		#region Data Members

		/// <summary>
		/// Each supply field stays null when its element is absent, so every consumer has to
		/// null-check it before reading values.
		/// </summary>
		public SuppliesStatusPageBlackSupply BlackSupply;
		
		public SuppliesStatusPageCyanSupply CyanSupply;
		
		public SuppliesStatusPageMagentaSupply MagentaSupply;
		
		public SuppliesStatusPageYellowSupply YellowSupply;
		
		public SuppliesStatusPageImageDrumSupply ImageDrumSupply;
		
		#endregion
	}

	/// <summary>
	/// On write, elements follow field declaration order and use the field names exactly, for
	/// example Manufacture_Date.
	/// </summary>
	public class SuppliesStatusPageBlackSupply
	{
		#region Data Members

		/// <summary>
		/// sbyte accepts only -128 to 127; an out-of-range status in the XML makes deserialization
		/// fail rather than clamp.
		/// </summary>
		public sbyte SuppliesStatus;

		public string Brand;

		public string ConsumableState;

		public int ErrorCode;

		/// <summary>
		/// XmlSerializer sets this to true when ErrorCode was read, and writes ErrorCode only when
		/// it is true; otherwise ErrorCode keeps its default of 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ErrorCodeSpecified;

		public string PartNumber;

		/// <summary>
		/// Parsed culture-invariantly, so the XML must use a period as the decimal separator, e.g.
		/// 42.5.
		/// </summary>
		public decimal PercentRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PercentRemainingSpecified;

		/// <summary>
		/// ushort caps at 65535 and rejects negatives; a value such as 70000 makes deserialization
		/// fail.
		/// </summary>
		public ushort PagesRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PagesRemainingSpecified;

		public bool LowReached;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LowReachedSpecified;

		public uint SerialNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SerialNumberSpecified;

		public ushort PageCount;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageCountSpecified;

		/// <summary>
		/// Dates and capacities are kept as raw strings, so no format is checked, and an absent
		/// element leaves the field null.
		/// </summary>
		public string InstallDate;

		public string LastUseDate;
		
		public string Manufacture_Date;
		
		public string Capacity_Units;
		
		public string Total_Capacity;

		public bool CartridgeOutOverrideActive;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeOutOverrideActiveSpecified;

		#endregion
	}

	/// <summary>
	/// Has no Manufacture_Date, Capacity_Units, Total_Capacity or CartridgeOutOverrideActive
	/// fields; XmlSerializer ignores those elements under the drum by default.
	/// </summary>
	public class SuppliesStatusPageImageDrumSupply
	{
		#region Data Members

		public sbyte SuppliesStatus;

		public string Brand;

		public string ConsumableState;

		public int ErrorCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ErrorCodeSpecified;

		public string PartNumber;

		public decimal PercentRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PercentRemainingSpecified;

		public ushort PagesRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PagesRemainingSpecified;

		public bool LowReached;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LowReachedSpecified;

		public uint SerialNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SerialNumberSpecified;

		public ushort PageCount;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageCountSpecified;

		public string InstallDate;

		public string LastUseDate;
		
		#endregion
	}

	/// <summary>
	/// Same fields as the black supply class; a field added to one toner class is not picked up by
	/// the others.
	/// </summary>
	public class SuppliesStatusPageYellowSupply
	{
		#region Data Members

		public sbyte SuppliesStatus;

		public string Brand;

		public string ConsumableState;

		public int ErrorCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ErrorCodeSpecified;

		public string PartNumber;

		public decimal PercentRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PercentRemainingSpecified;

		public ushort PagesRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PagesRemainingSpecified;

		public bool LowReached;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LowReachedSpecified;

		public uint SerialNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SerialNumberSpecified;

		public ushort PageCount;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageCountSpecified;

		public string InstallDate;

		public string LastUseDate;
		
		public string Manufacture_Date;
		
		public string Capacity_Units;
		
		public string Total_Capacity;

		public bool CartridgeOutOverrideActive;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeOutOverrideActiveSpecified;

		#endregion
	}

	/// <summary>
	/// Mirrors the black and yellow classes field for field.
	/// </summary>
	public class SuppliesStatusPageMagentaSupply
	{
		#region Data Members

		public sbyte SuppliesStatus;

		public string Brand;

		public string ConsumableState;

		public int ErrorCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ErrorCodeSpecified;

		public string PartNumber;

		public decimal PercentRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PercentRemainingSpecified;

		public ushort PagesRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PagesRemainingSpecified;

		public bool LowReached;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LowReachedSpecified;

		public uint SerialNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SerialNumberSpecified;

		public ushort PageCount;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageCountSpecified;

		public string InstallDate;

		public string LastUseDate;
		
		public string Manufacture_Date;
		
		public string Capacity_Units;
		
		public string Total_Capacity;

		public bool CartridgeOutOverrideActive;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeOutOverrideActiveSpecified;

		#endregion
	}

	/// <summary>
	/// Mirrors the other toner classes; CartridgeOutOverrideActive is written only when its
	/// Specified flag is true.
	/// </summary>
	public class SuppliesStatusPageCyanSupply
	{
		#region Data Members

		public sbyte SuppliesStatus;

		public string Brand;

		public string ConsumableState;

		public int ErrorCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ErrorCodeSpecified;

		public string PartNumber;

		public decimal PercentRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PercentRemainingSpecified;

		public ushort PagesRemaining;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PagesRemainingSpecified;

		public bool LowReached;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LowReachedSpecified;

		public uint SerialNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SerialNumberSpecified;

		public ushort PageCount;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageCountSpecified;

		public string InstallDate;

		public string LastUseDate;
		
		public string Manufacture_Date;
		
		public string Capacity_Units;
		
		public string Total_Capacity;

		public bool CartridgeOutOverrideActive;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeOutOverrideActiveSpecified;

		#endregion
	}
}
