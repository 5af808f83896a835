namespace Toolkit.HTTP
{
  /// <summary><p>Title: Protocol Filter.</p>
  /// <p> Description: These are the versions of the HTTP Protocol that this
  /// server is capable of handling.</p></summary>
  public enum ProtocolFilter
  {
    /// <summary>
    /// Http1_0 is 0 and Http1_1 is 1, so a default value is Http1_0.
    /// </summary>
    Http1_0 = 0,
    Http1_1
  }
}
