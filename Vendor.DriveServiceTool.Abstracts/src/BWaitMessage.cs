/*
 * Holds the text, abort settings and tag of a wait message, and reports its lifecycle to
 * subscribers through four events. ShowMessage, UpdateMessage and Close share a private open flag
 * that decides which event fires: updating a closed message opens it, and showing an open one
 * raises Closed before Opened. Abort requests and auto-abort settings take effect only while
 * Abortable is true. Dispose detaches every subscriber from all four events once.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using LogMan;
using System.Timers;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class BWaitMessage : IWaitMessage
    {

        public event WaitMessageHandler WaitMessageOpened;
        public event WaitMessageHandler WaitMessageClosed;
        public event WaitMessageHandler AfterUserAborted;
        public event WaitMessageHandler WaitMessageUpdated;

        private string message;
        private bool isAutoAbort;
        private bool abortable;
        private object tag;
        /// <summary>
        /// Defaults to TimeSpan.MaxValue with auto-abort off until SetAutoAbort succeeds.
        /// </summary>
        private TimeSpan autoAbortWaitTime = TimeSpan.MaxValue;
        private bool doTriggerEventLoop = true;
        private bool isOpen;
        private bool _disposed;

        public BWaitMessage()
        {
            isOpen = false;
        }

        public virtual string Message
        {
            get 
            {
                return message; 
            }
        }

        public void OnUserAbort()
        {
            // A user abort on a non-abortable message, or one with no subscribers, is silently
            // ignored.
            if (Abortable && (AfterUserAborted != null))
                AfterUserAborted(this);
        }

        public TimeSpan AutoAbortWaitTime
        {
            get 
            {
                return autoAbortWaitTime; 
            }
        }

        /// <summary>
        /// Returns false and changes nothing when the message is not abortable. A zero wait time is
        /// stored but turns auto-abort off; any other value, such as 30 seconds or a negative span,
        /// turns it on.
        /// </summary>
        public bool SetAutoAbort(TimeSpan WaitTime)
        {
            if (!Abortable)
                return false;
            autoAbortWaitTime = WaitTime;
            if (WaitTime.TotalMilliseconds == 0)
                isAutoAbort = false;
            else
                isAutoAbort = true;
            return true;
        }

        public bool IsAutoAbort
        {
            get { return isAutoAbort; }
        }

        public virtual bool Abortable
        {
            get 
            {
                return abortable; 
            }
            set 
            {
                abortable = value;
            }
        }


        public virtual object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        /// <summary>
        /// Clears text, tag and abortability only; the open flag and auto-abort settings are kept
        /// and no event is raised.
        /// </summary>
        public virtual void Reset()
        {
            Abortable = false;
            Tag = null;
            message = "";
        }

        public virtual void UpdateMessage(string message)
        {          
            // A closed message is shown instead, so subscribers get Opened rather than Updated.
            if (!isOpen)
            {
                ShowMessage(message);
                return;
            }
            this.message = message;
            if (WaitMessageUpdated != null)
            {
                WaitMessageUpdated(this);
            }
        }

        public virtual void ShowMessage(string message)
        {
            // Reshowing an open message raises Closed first, so subscribers see a close followed
            // by an open.
            if (isOpen && (WaitMessageClosed != null))
            {
                WaitMessageClosed(this);
            }
            this.message = message;
            if (WaitMessageOpened != null)
            {
                WaitMessageOpened(this);
            }
            // Set only after Opened handlers have run.
            isOpen = true;
        }

        public virtual void Close()
        {
            // Closing an already closed message raises no event.
            if (isOpen && (WaitMessageClosed != null))
            {
                WaitMessageClosed(this);
            }
            isOpen = false;
        }

        public virtual void Dispose(bool doIt)
        {
            // Repeated calls return here, so handlers are removed only once.
            if (_disposed) return;
            if (WaitMessageOpened != null)
            {
                // The invocation list is copied first so each handler can be unsubscribed while
                // the loop walks the copy.
                Delegate[] delArr = WaitMessageOpened.GetInvocationList();
                if (delArr != null)
                {
                    foreach (Delegate d in delArr)
                        WaitMessageOpened -= (WaitMessageHandler)d;
                }
            }
            if (WaitMessageClosed != null)
            {
                Delegate[] delArr = WaitMessageClosed.GetInvocationList();
                if (delArr != null)
                {
                    foreach (Delegate d in delArr)
                        WaitMessageClosed -= (WaitMessageHandler)d;
                }
            }
            if (AfterUserAborted != null)
            {
                Delegate[] delArr = AfterUserAborted.GetInvocationList();
                if (delArr != null)
                {
                    foreach (Delegate d in delArr)
                        AfterUserAborted -= (WaitMessageHandler)d;
                }
            }
            if (WaitMessageUpdated != null)
            {
                Delegate[] delArr = WaitMessageUpdated.GetInvocationList();
                if (delArr != null)
                {
                    foreach (Delegate d in delArr)
                        WaitMessageUpdated -= (WaitMessageHandler)d;
                }
            }
            // Message text, tag and open state are left as they are.
            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only stored here with a default of true; nothing in this class reads it.
        /// </summary>
        public bool DoTriggerEventLoop
        {
            get 
            {
                return this.doTriggerEventLoop;
            }
            set
            {
                this.doTriggerEventLoop = value;
            }
        }
    }
}
