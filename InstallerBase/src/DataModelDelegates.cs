using System.Runtime.CompilerServices;

namespace InstallerBase
{
  /// <summary>
  /// Signs a changed state of a component.
  /// </summary>
  /// <param name="compData">component data</param>
  /// <param name="newState">state from component</param>
  /// <param name="oldState">vormal state from component</param>
  public delegate void DataModel_Component_StateChanged(
    DataModel_Component compData,
    uint newState,
    uint oldState
  );


  /// <summary>
  /// Signs new icon path.
  /// </summary>
  /// <param name="newIconPath"></param>
  public delegate void DataModel_Component_IconChanged(
    string newIconPath
  );

}
