using System;
using System.Linq;

namespace InstallerBase
{
  /// <summary>
  /// Culture Switching Delegate.
  /// Parameters: 
  /// - object sender is always the CultureManager
  /// - CultureSwitchEventArgs - contains the old and new culture info from CultureManager
  /// </summary>
  public delegate void CultureSwitchDelegate(object sender, CultureSwitchEventArgs e);




}
