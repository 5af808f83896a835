namespace Toolkit.AppTools
{
	/// <summary>
	/// Receives device notification events.
	/// </summary>
	public interface IDeviceNotificationEventListener
	{
		/// <summary>
		/// Called with the details of one event.
		/// </summary>
		void OnDeviceNotificationEvent( EventInfo notificationEvent );
	}
}
