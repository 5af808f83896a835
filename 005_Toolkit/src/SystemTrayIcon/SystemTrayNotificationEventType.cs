namespace Toolkit.SystemTrayIcon
{
	using System;

	/// <summary>
	/// <p>Title: System Tray Notification Event Type.</p>
	/// <p> Description: The type of system tray notification event.</p>
	/// </summary>
	[Serializable]
	public enum SystemTrayNotificationEventType
	{
		/// <summary>
		/// Serializable, so renaming or reordering members changes stored or sent values.
		/// </summary>
		Hiding,
		Showing,
		StartingAnimation,
		StopingAnimation,
		IconChanged,
		DoubleClicked,
		Disposing
	}
}
