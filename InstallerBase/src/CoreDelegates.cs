using System;


namespace InstallerBase
{

  // Delegate defintion
  /// <summary>
  /// For InstallerComponents to handle the different states on finishing installing or uninstalling.
  /// CurrentInstallerComponent | success
  /// </summary>
  public delegate void InstallerComponentStatusDelegate(
    InstallerComponent current,
    bool status
  );


  /// <summary>
  /// InstallerComponents with a InstallerComponent as parameter.
  /// </summary>
  public delegate void InstallerComponentDelegate(
    InstallerComponent current
  );

  /// <summary>
  /// InstallerComponents with two given InstallerComponents as parameter. One of new one and also of old one which contained old state.
  /// </summary>
  public delegate void InstallerComponentNewDelegate(
    InstallerComponent current,
    InstallerComponent newOne
    );

}
