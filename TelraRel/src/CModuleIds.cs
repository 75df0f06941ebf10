namespace TelraRel
{
  /// <summary>
  /// Plain int constants, so they can be used as switch case labels.
  /// </summary>
  public class CModuleIds
  {
    #region Module-Ids

    /// <summary>
    /// Entspricht den Werten aus Tabelle [Module]
    /// </summary>
    public const int cFlaechentausch = 20;
    /// <summary>
    /// Entspricht den Werten aus Tabelle [Module]
    /// </summary>
    public const int cPacht = 10;

    #endregion Module-Ids
  }
}
