// The user-management plug-in contract that the editor loads a service through (UserRightsManager)
// and that 109's sample service implements; no first-commit file declares it.
using System;
using System.Collections.Generic;
using System.Windows;

namespace UserManagementAPI
{
    /// <summary>Gives a plug-in a window to show its dialogs in.</summary>
    public interface IWindowProvider
    {
        Window GetWindow();
    }
}
