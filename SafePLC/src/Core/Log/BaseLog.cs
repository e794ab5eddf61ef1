/*
 * Collects log entries into an in-memory text buffer and can also echo them to the main message
 * window and a dialog. Each Add method first appends a formatted line and then forwards it, so the
 * buffer keeps every entry even when output is suppressed; Clear empties it.
 */
using System;
using SafePLC.Core.Utilities;
using AlneZo;
using System.Text;

namespace SafePLC.Core.Log
{
    internal class BaseLog
    {
        private readonly StringBuilder _sb = new StringBuilder();


        /// <summary>
        /// True when the Error kind's description text appears anywhere in the buffered text, so
        /// any AddError since the last Clear makes it true.
        /// </summary>
        public bool HasError => _sb.IndexOf(SharedEnums.MessageKind.Error.GetDescription(), 0, true) != -1;



        public virtual void AddAction(string text, bool writeTimeStamp = true, bool writeToOutput = true)
        {
            AppendLine(text, SharedEnums.MessageKind.Action, writeTimeStamp);

            if (writeToOutput)
            {
                SafePlcApi.Current.Main.MessageWindow.AddApplicationLine(text, SharedEnums.MessageKind.Action);
            }
        }

        public virtual void AddWarning(string text, bool writeTimeStamp = true, bool writeToOutput = true, bool showMessageBox = false)
        {
            AppendLine(text, SharedEnums.MessageKind.Warning, writeTimeStamp);

            if (writeToOutput)
            {
                SafePlcApi.Current.Main.MessageWindow.AddApplicationLine(text, SharedEnums.MessageKind.Warning);
            }

            if (showMessageBox)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowWarning(text);
            }
        }

        public virtual void AddError(string text, bool writeTimeStamp = true, bool writeToOutput = true, bool showMessageBox = true)
        {
            AppendLine(text, SharedEnums.MessageKind.Error, writeTimeStamp);

            // Only errors check IsMainConstructed before writing to the message window, so an
            // error raised before the main window exists is still buffered and shown in the
            // dialog.
            if (writeToOutput && SafePlcApi.Current.IsMainConstructed)
            {
                SafePlcApi.Current.Main.MessageWindow.AddApplicationLine(text, SharedEnums.MessageKind.Error);
            }

            if (showMessageBox)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError(text);
            }                  
        }

        public void Clear()
        {
            _sb.Clear();
        }

        private void AppendLine(string text, SharedEnums.MessageKind kind, bool writeTimeStamp = true)
        {
            String timeStamp = "";

            if (writeTimeStamp)
            {
                timeStamp = DateTime.Now.ToString("HH:mm:ss.fff");
            }

            // Without a timestamp the line starts with the two separating spaces, then the kind's
            // description, a colon and the text.
            _sb.AppendLine(String.Format("{0}  {1}: {2}", timeStamp, kind.GetDescription(), text));
        }
    }
}
