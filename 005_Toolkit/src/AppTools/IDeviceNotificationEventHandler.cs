namespace Toolkit.AppTools
{
	/// <summary>
	/// Registers and unregisters listeners for device notification events.
	/// </summary>
	public interface IDeviceNotificationEventHandler
	{
		/// <summary>
		/// Subscribes a listener for the given events; being flags, one call can cover several
		/// events. The bool reports success.
		/// </summary>
		bool AddDeviceNotificationEventDelegate(
			IDeviceNotificationEventListener listener,
			EventName eventName );

		/// <summary>
		/// Removes the listener without naming events.
		/// </summary>
		bool RemoveDeviceNotificationEventDelegate(
			IDeviceNotificationEventListener listener );

		/// <summary>
		/// Removes the listener only for the named events.
		/// </summary>
		bool RemoveDeviceNotificationEventDelegate(
			IDeviceNotificationEventListener listener,
			EventName eventName );
	}
}
