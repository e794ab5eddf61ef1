/*
 * Wait message shown to the user: ShowMessage, UpdateMessage and Close change it, and events are
 * named for opening, updating, closing and after a user abort. Abortable and SetAutoAbort, with
 * its wait time, control how it may end early.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void WaitMessageHandler(IWaitMessage msg);

    public interface IWaitMessage
    {
        event WaitMessageHandler WaitMessageOpened;
        event WaitMessageHandler WaitMessageClosed;
        event WaitMessageHandler WaitMessageUpdated;
        event WaitMessageHandler AfterUserAborted;
        String Message { get; }
        void ShowMessage(String message);
        void UpdateMessage(String message);
        void Close();
        Boolean Abortable { get; set; }
        Object Tag { get; set; }
        void OnUserAbort();
        Boolean SetAutoAbort(TimeSpan WaitTime);
        TimeSpan AutoAbortWaitTime { get; }
        Boolean IsAutoAbort { get; }
        Boolean DoTriggerEventLoop { get; set; }
    }
}
