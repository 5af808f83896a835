namespace Toolkit.DeviceEnumeration
{
	/// <summary>
	/// Severity of a device's status.
	/// </summary>
	public enum DeviceStatusSeverity
	{
		/// <summary>
		/// Values rise with seriousness, so they can be compared as numbers.
		/// </summary>
		Normal  = 0,
		Warning = 1,
		Error   = 2
	}
}
