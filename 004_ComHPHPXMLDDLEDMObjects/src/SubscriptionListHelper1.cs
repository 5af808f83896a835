using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Reads version 1 of the subscription list.
	/// </summary>
	public class SubscriptionListHelper1 : LedmHelper
	{
		private SubscriptionList _subscriptionList;

		public SubscriptionListHelper1(SubscriptionList subscriptionList)
		{
			_subscriptionList = subscriptionList;
		}

		public SubscriptionList SubscriptionList
		{
			get { return _subscriptionList; }
		}

		/// <summary>
		/// The details of the subscription with this id, or null when the list has none.
		/// </summary>
		public SubscriptionDetails GetSubscription(string subscriptionID)
		{
			if (_subscriptionList.Subscription != null)
			{
				foreach (EventSubscription subscription in _subscriptionList.Subscription)
				{
					if (subscription.SubscriptionId == subscriptionID)
					{
						EventSubscribeHelper1 reader = new EventSubscribeHelper1(subscription);
						SubscriptionDetails details = new SubscriptionDetails();
						details.ProtocolType = reader.ProtocolType;
						details.UsbInterface = reader.UsbInterface;
						details.CallbackPort = reader.ClientPort;
						details.CallbackUrl = reader.ClientRelativeUrl;
						details.CallbackHostname = reader.Hostname;
						details.CallbackIpAddress = reader.IpAddress;
						details.RetryDuration = reader.RetryDuration;
						return details;
					}
				}
			}
			return null;
		}
	}

	/// <summary>
	/// One subscription of the device's list: where and how it delivers events.
	/// </summary>
	public class SubscriptionDetails
	{
		public ProtocolType ProtocolType { get; set; }
		public string UsbInterface { get; set; }
		public string CallbackPort { get; set; }
		public string CallbackUrl { get; set; }
		public string CallbackHostname { get; set; }
		public string CallbackIpAddress { get; set; }
		public string RetryDuration { get; set; }
	}
}
