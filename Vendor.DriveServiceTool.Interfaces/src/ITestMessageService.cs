/*
 * Maps detailed message severities to UInt32 bits for a listener mask. A message checkpoint is set
 * on a caller's list with that mask and removed again by passing the same list reference.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITestMessageService
    {
        UInt32 BitValue(MessageSewerageDetailed level);
        void SetMessageCheckPoint(UInt32 ListenerMask, ref System.Collections.Generic.IList<IMessage> messages);
        void RemoveMessageCheckPoint(ref System.Collections.Generic.IList<IMessage> messages);
    }
}
