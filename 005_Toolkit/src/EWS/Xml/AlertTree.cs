using System;
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <summary>
	/// XmlSerializer pairs each bool XSpecified field with member X. LowReached and
	/// CartridgeOutOverrideActive are written only when their Specified flag is true, and reading
	/// sets that flag when the element is present.
	/// </summary>
	public class AlertSuppliesStatusStats 
	{		
		/// <remarks/>
		public sbyte Status;
		/// <remarks/>
		public string Brand;
		
		/// <remarks/>
		public string ConsumableState;		
		/// <remarks/>
		public string PartNumber;

		/// <remarks/>
		public decimal PercentRemaining;
		/// <remarks/>
		public short PagesRemaining;
		/// <remarks/>
		public bool LowReached;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LowReachedSpecified;
		
		/// <remarks/>
		public bool CartridgeOutOverrideActive;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeOutOverrideActiveSpecified;
	}
	
	// New format
	// <Status id="0" VALUE="5"/>
	// This is the code definition/deinition, the above status code is a key for the code definition below containing additional information
	// <Code VALUE="65556"/> 
	public class AlertStatusListDefinitions
	{
		/// <summary>
		/// sbyte keeps ids within -128..127. Each Status item in AlertTree.DeviceStatus carries one
		/// id and one Code.
		/// </summary>
		public sbyte id;	// Key to status definition.		
		public Int32 Code;	// The actual device "device condition" code.
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class AlertTree
	{
		/// <remarks/>
		public sbyte DeviceReady;

		/// <remarks/>
		public sbyte Scanning;

		/// <remarks/>
		public sbyte ADFLoaded;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Status", IsNullable=false)]
		public AlertStatusListDefinitions[] DeviceStatus;

		/// <remarks/>
		public AlertTreeSupplyStatus SupplyStatus;
	}

	/// <remarks/>
	public class AlertTreeSupplyStatus
	{
		/// <remarks/>
		public AlertSuppliesStatusStats BlackSupply;
		
		/// <remarks/>
		public AlertSuppliesStatusStats CyanSupply;
		
		/// <remarks/>
		public AlertSuppliesStatusStats MagentaSupply;
		
		/// <remarks/>
		public AlertSuppliesStatusStats YellowSupply;
		
		/// <remarks/>
		public AlertSuppliesStatusStats ImagingDrumSupply;
	}
}
