/*
 * Declares a callback that receives a UI element together with an installer component.
 */
using System.Windows;
using InstallerBase;

namespace GlobalSetupManager
{
    public delegate void Component_DataModel_Delegate(FrameworkElement current, InstallerComponent installerComponent);
}
