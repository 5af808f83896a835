namespace Toolkit.AppTools
{
  /// <summary>
  /// The <c>SeverityType</c> enum contains a collection
  /// of constants for refeing statutes of the taskbar.
  /// </summary>
  public enum SeverityType
  {
    /// <summary>
    /// Values are 0, 1, 2 and 4, so each non zero severity is a distinct bit.
    /// </summary>
    NeutralSeverity       = 0,
    ErrorSeverity         = 1,
    WarningSeverity       = 2,
    /// <summary>
    /// The only member marked as not an alert.
    /// </summary>
    NotificationSeverity  = 4 // Superset to notify that this is not an alert
  };
}
