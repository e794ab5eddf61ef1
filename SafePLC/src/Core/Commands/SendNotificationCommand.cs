/*
 * Broadcasts a string parameter as a NotificationMessage through the MvvmLight default messenger,
 * and writes nothing to the script. ShowGlobalSearchCommand reuses this with a fixed notification
 * and a Ctrl+F gesture.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;

namespace SafePLC.Core.Commands
{
    class SendNotificationCommand: BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            // A null, non-string or empty parameter throws ArgumentNullException.
            if (String.IsNullOrEmpty(parameter as string))
                throw new ArgumentNullException("parameter");

            Messenger.Default.Send(new NotificationMessage(parameter as string));
            return true;
        }

        protected override void WriteCommnadToScript(object parameter)
        {
        }
    }

    class ShowGlobalSearchCommand : SendNotificationCommand
    {
        public ShowGlobalSearchCommand()
        {
            Gesture = new KeyGesture(Key.F, ModifierKeys.Control, 
                LocalizationMgr.GetString("IDS_Key_Ctrl", true) + "F");
        }
        protected override bool OnExecute(object parameter)
        {
            // Ignores the given parameter and always sends the ShowGlobalSearch notification.
            return base.OnExecute("ShowGlobalSearch");
        }
    }
}
