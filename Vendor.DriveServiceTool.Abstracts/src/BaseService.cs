using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// The service without a user interface: exceptions go to the message collection as errors,
    /// and the reaction asked for is to go on. The main program's service shows dialogs instead.
    /// </summary>
    public class BaseService : ABaseService
    {
        /// <summary>Sets up the service parts (messages, directories, mail) and makes this the instance.</summary>
        public BaseService()
        {
            Init();
        }

        public override void ShowException(Exception e, object parent, string Info)
        {
            MessageCollection.AddError(e.Message, Info, parent != null ? parent.ToString() : null);
        }

        public override void ShowException(IException e, object AnyParent, out ShowExceptionReaction result, bool performReaction)
        {
            MessageCollection.AddError(e);
            result = ShowExceptionReaction.Continue;
        }
    }
}
