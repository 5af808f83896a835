using System.Xml.Serialization;

// The LEDM events schema (http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16): the event
// table, subscriptions and the eventing capabilities.
namespace Com.HP.HPXML.DD.LEDMObjects.Eventing
{
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable = false)]
	public class EventTable
	{
		[XmlElement("Event")]
		public Event[] Event { get; set; }
	}

	public class Event
	{
		/// <summary>
		/// "main-incremental" sequence number of the event.
		/// </summary>
		public string AgingStamp { get; set; }

		public Category EventCategory { get; set; }

		[XmlElement("Payload")]
		public Payload[] Payload { get; set; }
	}

	/// <summary>
	/// A resource the event is about.
	/// </summary>
	public class Payload
	{
		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string ResourceURI { get; set; }

		[XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
		public string ResourceType { get; set; }
	}

	/// <summary>
	/// One subscription: how events reach the client, for how long the device retries, and which
	/// events (all when EventList is left out).
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable = false)]
	public class EventSubscription
	{
		private Persistency _persistency;

		public string SubscriptionId { get; set; }

		[XmlElement("ClientAccessData", typeof(ClientAccessData))]
		public object Item { get; set; }

		public string RetryDurationInSeconds { get; set; }

		/// <summary>
		/// Written only once set.
		/// </summary>
		public Persistency Persistency
		{
			get { return _persistency; }
			set
			{
				_persistency = value;
				PersistencySpecified = true;
			}
		}

		[XmlIgnore]
		public bool PersistencySpecified { get; set; }

		[XmlArrayItem("EventCategory", IsNullable = false)]
		public Category[] EventList { get; set; }
	}

	public class ClientAccessData
	{
		public ProtocolType ProtocolType { get; set; }

		[XmlIgnore]
		public bool ProtocolTypeSpecified { get; set; }

		/// <summary>
		/// A NetworkInterface, or the name of the USB interface.
		/// </summary>
		[XmlElement("NetworkInterface", typeof(NetworkInterface))]
		[XmlElement("UsbInterface", typeof(string))]
		public object Item { get; set; }
	}

	public class NetworkInterface
	{
		/// <summary>
		/// The client's host name or IP address, as ItemElementName tells.
		/// </summary>
		[XmlElement("Hostname", typeof(string))]
		[XmlElement("IPAddress", typeof(string))]
		[XmlChoiceIdentifier("ItemElementName")]
		public string Item { get; set; }

		[XmlIgnore]
		public ItemChoiceType ItemElementName { get; set; }

		public string ClientPort { get; set; }

		public string ClientRelativeURL { get; set; }
	}

	[XmlType(IncludeInSchema = false)]
	public enum ItemChoiceType
	{
		Hostname,
		IPAddress
	}

	public enum Persistency
	{
		PowerCycleSafe
	}

	/// <summary>
	/// How events are delivered: PJL and JSPJL, POST and POSTPUSH over USB; HTTP, MULTICAST_HTTP,
	/// UDP and TCP over the network.
	/// </summary>
	public enum ProtocolType
	{
		PJL,
		JSPJL,
		HTTP,
		MULTICAST_HTTP,
		POST,
		POSTPUSH,
		UDP,
		TCP
	}

	public class DeliveryOption { [XmlText] public string Value { get; set; } }

	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable = false)]
	public class SubscriptionList
	{
		[XmlElement("EventSubscription")]
		public EventSubscription[] Subscription { get; set; }
	}

	/// <summary>
	/// What the device's eventing offers. Without a SupportedEventList a subscription cannot name
	/// its events.
	/// </summary>
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16")]
	[XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/events/2007/09/16", IsNullable = false)]
	public class EventCapabilities
	{
		[XmlArrayItem("EventCategory", IsNullable = false)]
		public Category[] SupportedEventList { get; set; }

		[XmlArrayItem("DeliveryOption", IsNullable = false)]
		public DeliveryOption[] DeliveryOptionList { get; set; }

		public int MaxRetryDuration { get; set; }

		public int MaxPersistentSubscriptions { get; set; }

		public int ClientURLMaxSize { get; set; }
	}

	/// <summary>
	/// The events a subscription asks for.
	/// </summary>
	public class EventList
	{
		public Category[] EventCategory { get; set; }
	}
}
