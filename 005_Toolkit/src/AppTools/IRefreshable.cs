namespace Toolkit.AppTools
{
	/// <summary>
	/// This method is called so that this device can refresh it self to reflect current real world settings.
	/// </summary>
	public interface IRefreshable
	{
    /// <summary>
    /// Pulls current settings from the device into this object.
    /// </summary>
    void RefreshSettings();
	}
}
