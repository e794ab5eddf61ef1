using System.Windows;
using System.Windows.Input;

namespace InstallerBase
{

  /// <summary>
  /// Interface for change the cursor. I.e. in AdminForm or MainWindow
  /// </summary>
  public interface IChangeCursorParent
  {

    /// <summary>
    /// Can modified or ask main cursor in parent window.
    /// </summary>
    /// <remarks>For set the main cursor directly, instead of "Mouse.OverrideCursor".</remarks>
    Cursor MainCursor { get; set; }



  }
}
