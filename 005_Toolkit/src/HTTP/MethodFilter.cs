namespace Toolkit.HTTP
{
  /// <summary><p>Title: Method Filter.</p>
  /// <p> Description: These are the HTTP methods that this server is capable of handling.</p></summary>
  public enum MethodFilter
  {
    /// <summary>
    /// Members count up from 0, so Head is 0 and Post is 2.
    /// </summary>
    Head = 0,
    Get,
    Post
  }
}
