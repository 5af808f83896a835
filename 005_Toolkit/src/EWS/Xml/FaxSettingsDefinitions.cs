/*
 * Fax settings group for XmlSerializer, with the redial options nested as their own element. Most
 * numeric fields have no Specified flag, so they are always written and read as 0 when missing;
 * only three fields can be left out of the output.
 */
using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	public class RedialModeDefinitions
	{
		public sbyte OnBusy;
		public sbyte OnNoAnswer;
		public sbyte OnCommError;
	}
	public class FaxSettingsDefinitions
	{
		public sbyte FaxResolution;
		public sbyte FaxContrast;
		public sbyte DialMode;
		/// <summary>
		/// Reference-typed, so this is null when the Redial element is absent and omitted from
		/// output while null; DialPrefixValue behaves the same way.
		/// </summary>
		public RedialModeDefinitions Redial;
		public sbyte DialPrefixUsed;
		/// <summary>
		/// XmlSerializer writes DialPrefixUsed only while this is true, and sets it to true when
		/// that element is read.
		/// </summary>
		[XmlIgnore]
		public bool DialPrefixUsedSpecified;
		public string DialPrefixValue;
		public sbyte DetectDialTone;
		public sbyte BillingCodes;
		public sbyte FaxGlassPageSize;
		public sbyte AnswerMode;
		public sbyte RingsToAnswer;
		public sbyte AnswerRingPattern;
		public sbyte ExtensionPhone;
		public sbyte SilenceDetection;
		public sbyte FitToPage;
		public sbyte StampReceivedFaxes;
		public sbyte FaxForwardEnabled;
		public sbyte BlockFaxes;
		public sbyte ReprintFaxes;
		[XmlIgnore]
		public bool ReprintFaxesSpecified;
		public sbyte FaxPrintDuplex;
		[XmlIgnore]
		public bool FaxPrintDuplexSpecified;
		public sbyte ErrorCorrection;
		public sbyte V34;
		public sbyte KeyPressVolume;
		public sbyte AlarmVolume;
		public sbyte RingVolume;
		public short LineMonitorVolume;
		public sbyte FaxCallReport;
		public sbyte AutoLogPrinting;
		public sbyte IncludeFirstPage;
		public sbyte T30TraceOptions;
	}
}
