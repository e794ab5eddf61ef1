namespace InstallerBase
{
  /// <summary>
  /// Signs a changed directory.
  /// </summary>
  /// <param name="sender">Sender of the change</param>
  /// <param name="e">Information about the changed directory</param>
  public delegate void DirectoryChangedDelegate(object sender, DirectoryChangedEventArgs e);

}
