using System.Xml.Serialization;

namespace Toolkit.EWS.Xml
{
	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class EventLogPage
	{
		/// <remarks/>
		public EventLogPageEventLog EventLog;
	}

	/// <remarks/>
	public class EventLogPageEventLog
	{
		/// <remarks/>
		public short NumberEntriesUse;
		/// <remarks/>
		public short MaximumNumberEntries;
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Event", IsNullable=false)]
		public EventListDefinitionEvent[] EventList;
	}

	/// <remarks/>
	public class EventListDefinitionEvent
	{
		/// <remarks/>
		public short id;
		/// <remarks/>
		public string Code;
		/// <remarks/>
		public int PageCount;
	}
}
