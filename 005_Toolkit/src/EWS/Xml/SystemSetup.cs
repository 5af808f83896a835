/*
 * XmlSerializer mapping for a device setup document whose nine settings are each optional: every
 * value field has a Specified twin that XmlSerializer sets on read and checks on write.
 */
using System.Xml;

namespace Toolkit.EWS.Xml
{
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SystemSetup
	{
		#region Data Members

		public sbyte JamRecovery;
		
		/// <summary>
		/// Leave this false to omit JamRecovery when serializing, so only the settings explicitly
		/// marked are written.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JamRecoverySpecified;
		
		public sbyte AutoContinue;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AutoContinueSpecified;
		
		/// <summary>
		/// short limits values to -32768..32767, and larger values in the XML make deserialization
		/// fail.
		/// </summary>
		public short SleepTimeout;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SleepTimeoutSpecified;
		
		public short ConnectionTimeout;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ConnectionTimeoutSpecified;
		
		public sbyte FastFirstPageOut;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FastFirstPageOutSpecified;
		
		public sbyte CartridgeOutOverride;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeOutOverrideSpecified;
		
		public sbyte CartridgeLowThreshold;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CartridgeLowThresholdSpecified;
		
		public sbyte AutoResolutionReduction;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AutoResolutionReductionSpecified;
		
		public short Location;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LocationSpecified;

		#endregion
	}
}
