namespace Toolkit.AppTools
{
	/// <summary>
  /// Summary description for IDeviceObject.
	/// </summary>
  public interface IDeviceObject
  {
    /// <summary>
    /// Releases what the device object holds.
    /// </summary>
    void CleanUp();
  }
}
