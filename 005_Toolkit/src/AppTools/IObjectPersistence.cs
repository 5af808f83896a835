namespace Toolkit.AppTools
{
	using System;
	using System.Runtime.Serialization;

  /// <summary>
  /// Interface that prodives a class with persistence for future application run.<br/>
  /// Persisted items become available immediatly after the application restarts.
  /// </summary>
  public interface IObjectPersistence : ISerializable
  {
    /// <summary>
    /// Specifies the version number of data that's going to be persisted exactly in the same order as
    /// this method is called for.
    /// </summary>
    Version Version {get;}

  }
}
