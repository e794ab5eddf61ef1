/*
 * Broadcasts named editor events through one shared INotifyPropertyChanged object. RaiseEvent
 * fires PropertyChanged with the caller's sender and the event name as PropertyName, and
 * subscribers compare that name against the static Event properties. The single instance is
 * created by the static field and reached through Singleton.
 */
using System.ComponentModel;

namespace SafePLC.Core.Observers
{
    /// <summary>
    /// Manager is INotifyPropertyChanged, ManagerWidth change replaced by this dispatcher, also saved command
    /// </summary>
    class VisualUpdateDispatcher : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected, so code outside this class and its subclasses cannot create further
        /// dispatchers; events raised on another instance would not reach subscribers of Singleton.
        /// </summary>
        protected VisualUpdateDispatcher() { }

        /// <summary>
        /// Singleton property. This object is the UpdateDispatcher
        /// </summary>
        public static VisualUpdateDispatcher Singleton
        {
            get
            {
                return _singleton;
            }
        }

        public static string EventPreExecute
        {
            get
            {
                return "PreExecute";
            }
        }

        public static string EventPostExecute
        {
            get
            {
                return "PostExecute";
            }
        }

        public static string EventForceUpdate
        {
            get
            {
                return "ForceUpdate";
            }
        }

        public static string EventForceArrange
        {
            get
            {
                return "ForceArrange";
            }
        }

        public static string EventSkipArrange
        {
            get
            {
                return "SkipArrange";
            }
        }

        public static string EventSkipLogicalUpdate
        {
            get
            {
                return "SkipLogicalUpdate";
            }
        }

        public static string EventVisualRearrange
        {
            get
            {
                return "VisualRearrange";
            }
        }

        /// <summary>
        /// The returned string is ExplicitDirty, not the property name, so handlers must compare
        /// against this property rather than a literal Dirty.
        /// </summary>
        public static string EventDirty
        {
            get
            {
                return "ExplicitDirty";
            }
        }

        public static string EventConnectionDelete
        {
            get
            {
                return "ConnectionDelete";
            }
        }

        public static string EventDeleteOnSheet
        {
            get
            {
                return "DeleteOnSheet";
            }
        }

        /// <summary>
        /// Raises "Event"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventName"></param>
        public void RaiseEvent(object sender, string eventName)
        {
            // With no subscribers the call does nothing; the sender is passed through unchanged,
            // so handlers see the originating object rather than the dispatcher.
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, new PropertyChangedEventArgs(eventName));
            }
        }
        private static readonly VisualUpdateDispatcher _singleton = new VisualUpdateDispatcher();
    }
}
