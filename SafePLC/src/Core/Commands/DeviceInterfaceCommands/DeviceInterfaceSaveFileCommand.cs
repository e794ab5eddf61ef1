/*
 * Forwards a save request to the active device interface view model, returning false when there is
 * none.
 */
using System;
using System.Windows;
using SafePLC.Core.Utilities;
using Microsoft.Win32;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.View;
using System.Windows.Controls;
using SafePLC.MVVM.Model;
using Diagnosis;
using SafePLC.Core.Dialogs;
using SafePLC.Core.ProgramGenerator;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core.Utilities.UserRights;
using SafePLC.Core.Utilities.ErrorReporting;
using SafePLC.Core.Utilities.ErrorReporting.Base;

namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
    class DeviceInterfaceSaveFileCommand : DeviceInterfaceBaseCommand
    {
        /// <summary>
        /// Saves through the active device interface view model; without one nothing is saved.
        /// </summary>
        protected override bool OnExecute(Object parameter)
        {
            if (ActiveDiVM == null)
                return false;
            ActiveDiVM.SaveFile();
            // True only means an active interface existed and SaveFile returned; it does not
            // report how the save itself went.
            return true;
        }
    }
}
