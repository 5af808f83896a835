using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Reads version 1 of the eventing capabilities.
	/// </summary>
	public class EventCapabilitiesHelper1 : LedmHelper
	{
		private EventCapabilities _eventCapabilities;

		public EventCapabilitiesHelper1(EventCapabilities eventCapabilities)
		{
			_eventCapabilities = eventCapabilities;
		}

		public Category[] SupportedEventList
		{
			get { return _eventCapabilities.SupportedEventList; }
		}

		public DeliveryOption[] DeliveryOptionList
		{
			get { return _eventCapabilities.DeliveryOptionList; }
		}

		public int MaxRetryDuration
		{
			get { return _eventCapabilities.MaxRetryDuration; }
		}

		public int MaxPersistentSubscriptions
		{
			get { return _eventCapabilities.MaxPersistentSubscriptions; }
		}

		public int ClientURLMaxSize
		{
			get { return _eventCapabilities.ClientURLMaxSize; }
		}

		/// <summary>
		/// True when the device lists the events a subscription may ask for.
		/// </summary>
		public bool IsEventSubscribeListSupported
		{
			get { return _eventCapabilities.SupportedEventList != null; }
		}
	}
}
