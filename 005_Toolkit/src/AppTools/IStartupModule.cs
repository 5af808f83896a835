namespace Toolkit.AppTools
{
  using System.Collections;

  /// <summary>
  /// Indicates whether this instance is running or not.
  /// </summary>
  public enum ModuleStatus
  {
    /// <summary>
    /// Running is 0 and Stopped is 1, so a default ModuleStatus is Running.
    /// </summary>
    Running, Stopped
  }

  /// <summary>
  /// API to control universal starting and stopping of business logic on this device.
  /// </summary>
  public interface IStartupModule
  {
    /// <summary>
    /// Module is ready to be disposed of.
    /// </summary>
    bool          ModuleDisposed     {get;}

    /// <summary>
    /// Receives the table of modules to set up with.
    /// </summary>
    void InitializeModule            (Hashtable modules);
    /// <summary>
    /// Once shutdown is done, ModuleDisposed reports whether the module can be disposed.
    /// </summary>
    void ShutDown                    ();
  }
}
