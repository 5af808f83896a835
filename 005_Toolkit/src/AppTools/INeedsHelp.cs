namespace Toolkit.AppTools
{
/// <summary><p>Title: INeedsHelp</p>
/// <p> Description: Implies that this entity has help to offer.</p></summary>
public interface INeedsHelp
{
  /// <summary>
  /// Shows whatever help the implementer offers; takes no context.
  /// </summary>
  void DisplayHelp();
}
}
