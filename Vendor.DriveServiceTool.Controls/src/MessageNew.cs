using System;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// One row of the message view: the severity (also the index of its icon), a running number,
    /// and the message fields. The property names match MessageViewNew.DeviceMessageCols, which
    /// the view's search reads by name.
    /// </summary>
    public class MessageNew
    {
        public MessageNew(int icon, int id, DateTime time, string description, string obj, string position)
        {
            Icon = icon;
            Id = id;
            Time = time;
            Description = description;
            Object = obj;
            Position = position;
        }

        public int Icon { get; private set; }
        public int Id { get; private set; }
        public DateTime Time { get; private set; }
        public string Description { get; private set; }
        public string Object { get; private set; }
        public string Position { get; private set; }
    }
}
