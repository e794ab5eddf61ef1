namespace InstallerBase
{
  /// <summary>
  /// Remaining time computer delegate
  /// </summary>
  /// <param name="instance">ProgressReaminTimeComputer</param>
  /// <param name="remainText">Creates value for UI "remain time"</param>
  public delegate void ProgressRemainTime_delegate(
    ProgressRemainTimeComputer instance,
    string remainText
  );

}
