using System;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class ADeviceError : IDeviceError
    {
        /// <summary>
        /// Zahl an der Stelle xxxx-?, eindeutig für alle Geräte.
        /// </summary>
        public abstract uint Id { get; }

        /// <summary>
        /// Zahl an der Stelle ?-xxxx, eindeutig für ein Gerät.
        /// </summary>
        public abstract uint SubId { get; }

        /// <summary>
        /// Built as the resource prefix followed by "Id-SubId", e.g. "prefix 12-3".
        /// </summary>
        public virtual string Text { get { return Resource1.PreErrorString + " " + Id.ToString() + '-' + SubId.ToString(); } }
        public virtual string Description { get { return ""; } }
        public virtual string Remedy { get { return ""; } }
        protected virtual uint TimeStamp { get { return 0; } }
        /// <summary>
        /// Hours are not wrapped at 24, so 90061 seconds gives "25:01:01"; values above
        /// int.MaxValue wrap negative on the cast.
        /// </summary>
        public static string FormattedTimeStamp(uint TimeStamp) //TimeStamp in seconds ...
        { 
            TimeSpan ts = new TimeSpan(0, 0, (int)TimeStamp);
            return ((int)ts.TotalHours).ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
        }
        public virtual string Time { get { return ADeviceError.FormattedTimeStamp(TimeStamp); } }
        /// <summary>
        /// Zusätzlicher Informationstext zum Fehler, bspw. Anormalität in der Initialisierung, etc.
        /// </summary>
        public virtual string Info { get { return ""; } }

        /// <summary>
        /// Enthält ggf. Information darüber von wo der Fehler ausgelöst wurde ... 0: Eigene; 1: Leistungsmoduls; 2: Motors; 3: Encoder
        /// </summary>
        public virtual string Source { get { return ""; } }

        public virtual object ErrorDataTag { get { return null; } }
        public virtual Type ErrorDataTag_Type { get { return null; } }
    }
}
