using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Filter of finished scope records: DoFilter takes a record and leaves the records to hand
    /// on in FilterOut. This base filter hands the record on unchanged.
    /// </summary>
    public class AScopeRecordFilter
    {
        public DigitalScopeRecord[] FilterOut { get; protected set; } = new DigitalScopeRecord[0];

        public virtual void DoFilter(DigitalScopeRecord record)
        {
            FilterOut = record == null ? new DigitalScopeRecord[0] : new[] { record };
        }

        /// <summary>
        /// An empty record without channels for a computed result (e.g. a math function's output):
        /// the name is its description, the axes are set as the result asks.
        /// </summary>
        public static DigitalScopeRecord CreateEmptyRecord(string name, bool xLogarithmic, bool yLogarithmic, string xAxisLabel)
        {
            DigitalScopeRecord record = ADsControl.CreateEmptyScopeRecord();
            record.Header.Description = name ?? "";
            record.Header.Path = "";
            record.AdditonalInfo.Comment = "";
            record.AdditonalInfo.XAxisLabel = xAxisLabel ?? "";
            record.AdditonalInfo.XLogarithmic = xLogarithmic;
            record.AdditonalInfo.YLogarithmic = yLogarithmic;
            return record;
        }

        /// <summary>
        /// Appends one channel to the record, named signalName, with the points (objects with
        /// X and Y, e.g. the math functions' PointDouble) as its samples; the plot picks its colour.
        /// </summary>
        public void AddRecord(ref DigitalScopeRecord record, string signalName, SignalType_Type type, IEnumerable dataPoints, bool rightAxis)
        {
            List<Sample_type> samples = new List<Sample_type>();
            if (dataPoints != null)
            {
                foreach (dynamic point in dataPoints)
                    samples.Add(new Sample_type { TimeStamp = (double)point.X, Value = (double)point.Y });
            }
            Channel_type channel = new Channel_type();
            channel.Id = record.Channels == null ? 0 : record.Channels.Length;
            channel.On = true;
            channel.RightAxis = rightAxis;
            channel.SignalColor = (int)SignalColor.UndefinedColor;
            channel.Thickness = (int)SignalThickness.DefaultOne;
            channel.Signal = new Signal_type { Name = signalName, Introduction = signalName, Unit = "", Type = type };
            channel.Sample = samples.ToArray();
            record.Channels = (record.Channels ?? new Channel_type[0]).Concat(new[] { channel }).ToArray();
        }
    }
}
