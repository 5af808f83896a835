namespace Toolkit.AppTools
{
  /// <summary>
  /// Same signature as MasterSwitchCallBack, so an IMasterSwitch method can be bound to this
  /// delegate.
  /// </summary>
  public delegate void DevicePollingEventHandler(object sender, DevicePollingEventArgs e);

  /// <summary>
  /// The <c>IMasterSwitch</c> interface is used to inform the implementer
  /// that a DevicePollingEventTrigger has occurred.
  /// </summary>
  public interface IMasterSwitch
  {
    /// <summary>Method used for communication from the Device Polling Engine to
    /// its personalized enclosure.</summary>
    /// <param name="sender">The item that is triggering this event.</param>
    /// <param name="e">The event arguments.</param>
    void MasterSwitchCallBack(object sender, DevicePollingEventArgs e);
  }
}
