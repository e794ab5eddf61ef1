using System.Windows.Input;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using GalaSoft.MvvmLight.Messaging;
using SafePLC.MVVM.Model.Library;
using SafePLC.Core.Xml;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;
using GalaSoft.MvvmLight;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.MVVM.View.Dialogs;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// This ICommand implementation triggers a key pressed event on the main view model.
    /// </summary>
    sealed internal class KeyPressedCommand : BaseCommand
    {
        #region Base Command Members

        protected override bool OnExecute(object parameter)
        {
            //Is executed on every key up event in the window
            Key activeKey = (Key)parameter;
            // The parameter must be a boxed Key, otherwise the cast throws.
            MainVM.InvokeKeyPressedEvent(activeKey);
            return true;
        }

        #endregion
    }
}
