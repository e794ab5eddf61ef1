/*
 * Routes user messages either straight to a WinForms message box or, in library mode, out through
 * static events so a host can present them. Initialize sets the mode, and ShowMessageInternal
 * calls it with false if nothing else did, so the default is a direct message box. Both public
 * overloads pass MessageKind.None into ShowMessageInternal, so the Kind it stores in MessageData
 * comes from the icon. The button set decides which event is raised. For a multi-button request
 * the host writes its choice into MessageData.Result, which is returned to the caller.
 */
using System;
using System.Windows.Forms;

namespace AlneZo
{
    public class DiMessageHelper
    {
        private static bool _isInitialized;
        private static bool _isLibrary;

        /// <summary>
        /// Raised with a null sender for OK-only messages; the caller gets DialogResult.OK at once
        /// and no answer is read back.
        /// </summary>
        public static event EventHandler<MessageData> ShowMessageRequest;
        /// <summary>
        /// Raised with a null sender for any other button set; a handler must store the user's
        /// choice in MessageData.Result, or the caller receives that property's default value.
        /// </summary>
        public static event EventHandler<MessageData> ShowMessageBoxRequest;

        public static void Initialize(bool isLibrary)
        {
            _isInitialized = true;
            _isLibrary = isLibrary;
        }

        public static void ShowMessage(string text)
        {
            ShowMessageInternal(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, SharedEnums.MessageKind.None);
        }

        public static DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowMessageInternal(message, caption, buttons, icon, SharedEnums.MessageKind.None);
        }

        private static DialogResult ShowMessageInternal(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, SharedEnums.MessageKind kind)
        {
            if (!_isInitialized)
            {
                Initialize(false);
            }

            if (!_isLibrary)
            {
                // Outside library mode the events are never raised, even if handlers are
                // subscribed.
                return MessageBox.Show(text, caption, buttons, icon);
            }

            MessageData data = new MessageData(text, caption, buttons, icon, GetKind(icon, kind));
            if (buttons == MessageBoxButtons.OK)
            {
                if (ShowMessageRequest != null)
                {
                    // no response needed
                    ShowMessageRequest(null, data);
                    return DialogResult.OK;
                }
            }
            else
            {
                if (ShowMessageBoxRequest != null)
                {
                    ShowMessageBoxRequest(null, data);
                    return data.Result;
                }
            }
            
            // Reached in library mode when no handler is subscribed to the event chosen above, so
            // the caller gets DialogResult.None.
            return DialogResult.None;
        }

        private static SharedEnums.MessageKind GetKind(MessageBoxIcon icon, SharedEnums.MessageKind originalKind)
        {
            if (originalKind != SharedEnums.MessageKind.None)
            {
                return originalKind;
            }
            
            // In the WinForms enum, Hand shares its value with Error and Stop, and Exclamation
            // with Warning, so those icons map here too; every other icon leaves Kind as None.
            switch (icon)
            {
                case MessageBoxIcon.Hand:
                    return SharedEnums.MessageKind.Error;
                case MessageBoxIcon.Exclamation:
                    return SharedEnums.MessageKind.Warning;              
            }
            return SharedEnums.MessageKind.None;
        }

        public class MessageData : EventArgs
        {
            public string Text { get; set; }
            public string Caption { get; set; }
            public MessageBoxButtons Buttons { get; set; }
            public MessageBoxIcon Icon { get; set; }
            public DialogResult Result { get; set; }
            public SharedEnums.MessageKind Kind { get; set; }

            public MessageData()
            {
            }

            public MessageData(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, SharedEnums.MessageKind kind)
            {
                Text = text;
                Caption = caption;
                Buttons = buttons;
                Icon = icon;
                Kind = kind;
            }
        }
    }
}
