/*
 * Plain data classes that XmlSerializer maps to a FaxLog root holding repeated FaxLogEntry
 * elements, each read from child elements plus an EntryID attribute.
 */
namespace Toolkit.EWS.Xml
{
    using System.Xml.Serialization;

	[System.Xml.Serialization.XmlRoot(Namespace="", IsNullable=false)]
	public class FaxLog
	{
		[System.Xml.Serialization.XmlElementAttribute("FaxLogEntry")]
		public FaxLogEntryDefinitions[] FaxLogEntry;
	}

	public class FaxLogEntryDefinitions
	{		
		public short Type;
		
		public string FaxNumber;

		public string TimeDate;

		public string Duration;

		public int NumPages;

		public short ResultCode;

		public string SWFaxLogEntryID;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int EntryID;

		/// <summary>
		/// XmlSerializer uses a bool field named after a member plus "Specified" to decide whether
		/// EntryID is written, and XmlIgnore keeps the flag itself out of the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EntryIDSpecified;
	}
}
