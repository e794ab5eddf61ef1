namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    using System;
    using Vendor.DriveServiceTool.SE.ZalleZa.Properties;
    using OwnControls = global::OwnControls;    

    /// <summary>
    /// Clock whose time is set from outside through TimeOfClock instead of read by the base class.
    /// </summary>
    public class Uhr : OwnControls.Uhr
    {
        /// <summary>
        /// Time of Clock
        /// </summary>
        public DateTime TimeOfClock { get => this.Time; set => this.Time = value; }

        
        /// <summary>
        /// Left empty so the base class never fetches a time itself; the display only changes when
        /// TimeOfClock is set.
        /// </summary>
        protected override void GetTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="Uhr"/> class.
        /// </summary>
        public Uhr()
        {
            
        }
    }
}
