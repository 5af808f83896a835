/*
 * Holds one device event: the device address, the sender, its name and severity, and the value
 * before and after a change, all readable and writable through properties.
 */
namespace Toolkit.AppTools
{
	public class EventInfo
	{
		private string deviceAddress;
		private EventName eventName;
		private object newValue;
		private object oldValue;
		private object sender;
		private SeverityType severityType;

		/// <summary>
		/// Leaves eventName and severityType at their enum types' default values; the four
		/// reference fields get null.
		/// </summary>
		public EventInfo()
		{
			deviceAddress = null;
			sender = null;
			oldValue = null;
			newValue = null;
		}
		/// <summary>
		/// Stores each argument as given, without checks, so nulls pass through unchanged.
		/// </summary>
		public EventInfo(string deviceAddress, object sender, 
			EventName eventName, SeverityType severityType,
			object oldValue, object newValue)
		{
			this.deviceAddress = deviceAddress;
			this.sender = sender;
			this.eventName = eventName;
			this.severityType = severityType;
			this.oldValue = oldValue;
			this.newValue = newValue;

		}

		public string DeviceAddress
		{
			get { 
				return deviceAddress; 
			}
			set { 
				deviceAddress = value; 
			}
		}
		
		public EventName  EventName
		{
			get
			{
				return eventName;
			}
			set
			{
				eventName = value;
			}
		}
		
		public object NewValue
		{
			get {
				return newValue; 
			}
			set { newValue = value; }
		}
		
		public object OldValue
		{
			get { return oldValue; }
			set { oldValue = value; }
		}
		
		public object Sender
		{
			get { return sender; }
			set { sender = value; }
		}
		
		public SeverityType SeverityType
		{
			get { return severityType; }
			set { severityType = value; }
		}
	
	}

}
