/*
 * Maps two product logs documents onto objects for XmlSerializer. ProductLogsDyn holds the logs
 * themselves, and ProductLogsCap describes the limits of their fields. ProductLogsDynHelper1 reads
 * the dynamic tree and sums the impression counters of its job entries, while the capability
 * classes give each field a string length or numeric range and keep the log size limits as text.
 */
using System.Xml.Serialization;

// The product logs trees: the colour usage job log, the error log and the event log, and their
// capabilities.
namespace Com.HP.HPXML.DD.LEDMObjects.ProductLogs
{
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productlogsdyn/2008/01/16", IsNullable = false)]
	public class ProductLogsDyn
	{
		/// <summary>
		/// The job log sits in a wrapper element with one JobEntry per job; with no wrapper the
		/// array is null, and the helper then counts zero entries.
		/// </summary>
		[XmlArrayItem("JobEntry", IsNullable = false)]
		public JobEntry[] ColorUsageJobLog { get; set; }

		/// <summary>
		/// The error log is taken as a single string, without structure.
		/// </summary>
		public string ErrorLog { get; set; }

		[XmlArrayItem("Event", IsNullable = false)]
		public Event[] EventLog { get; set; }
	}

	/// <summary>
	/// One job of the colour usage log.
	/// </summary>
	public class JobEntry
	{
		/// <summary>
		/// JobEntry has no XmlType, so each member names the dictionaries namespace itself, and
		/// these children are matched only in that namespace.
		/// </summary>
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string DriverJobDateTime { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string DriverJobUserID { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string DriverJobName { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string DriverJobApplicationID { get; set; }

		/// <summary>
		/// The helper parses these counters as int when summing them; a job without a given counter
		/// adds nothing to that total.
		/// </summary>
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public Counter MonochromeImpressions { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public Counter ColorImpressions { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public Counter TotalImpressions { get; set; }
	}

	/// <summary>
	/// An entry of the event log; its content is kept as the device writes it.
	/// </summary>
	public class Event { }

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/productlogscap/2008/01/16", IsNullable = false)]
	public class ProductLogsCap
	{
		public ColorUsageJobLogCap ColorUsageJobLogCap { get; set; }

		public EventLogCap EventLogCap { get; set; }

		/// <summary>
		/// Only a maximum length is described for the error log, readable through
		/// LedmHelper.GetStringLength.
		/// </summary>
		public UIAttributeString ErrorLogCap { get; set; }
	}

	public class ColorUsageJobLogCap
	{
		public JobListCap JobListCap { get; set; }

		/// <summary>
		/// Where the log is cleared (DELETE).
		/// </summary>
		public string ClearableUrl { get; set; }
	}

	public class JobListCap
	{
		public UIAttributeString DriverJobApplicationID { get; set; }
		public UIAttributeString DriverJobDateTime { get; set; }
		public UIAttributeString DriverJobName { get; set; }
		public UIAttributeString DriverJobUserID { get; set; }
		public UIAttributeRange ColorImpressions { get; set; }
		public UIAttributeRange MonochromeImpressions { get; set; }
		public UIAttributeRange TotalImpressions { get; set; }
		/// <summary>
		/// Kept as text, as is EventLogMaxSize below; nothing here turns a size limit into a
		/// number.
		/// </summary>
		public string ColorUsageJobLogJobListMaxSize { get; set; }
	}

	public class EventLogCap
	{
		public UIAttributeString EventCode { get; set; }
		public string EventLogMaxSize { get; set; }
		public UIAttributeRange SequenceNumber { get; set; }
		public UIAttributeRange TotalImpressions { get; set; }
	}
}
