// Written for the gaps `CutCopyPaste` and `PointD` of 025: the clipboard and drag-and-drop
// carrier of one plotted series between plot views: its points, texts and the signal of its channel.
using System;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>A point of a copied series.</summary>
    [Serializable]
    public struct PointD
    {
        public PointD(double x, double y) { X = x; Y = y; }
        public double X;
        public double Y;
    }

    [Serializable]
    public class CutCopyPaste
    {
        /// <summary>The clipboard format the plot views put a copied series under.</summary>
        public static readonly DataFormats.Format Format = DataFormats.GetFormat(typeof(CutCopyPaste).FullName);

        public ArrayList ChartDataSeriesPoint { get; } = new ArrayList();
        public int ChartDataSeriesLength { get { return ChartDataSeriesPoint.Count; } }
        public string TooltipText { get; set; } = "";
        public string TooltipTextLegend { get; set; } = "";
        public int SigRowId { get; set; }
        public int SigRowSubId { get; set; }
        public string SigRowName { get; set; } = "";
        public string SigRowUnit { get; set; } = "";
        public string SigRowIntroduction { get; set; } = "";
        public SignalType_Type SignalType { get; set; }
        public SignalValueType_Type SignalValueType { get; set; }
        public bool RightAxis { get; set; }

        /// <summary>Takes the series' points and texts and, from the channel in its Tag, the signal and axis side.</summary>
        public void CopyDataSeriesWithParameter(ChartDataSeries series)
        {
            ChartDataSeriesPoint.Clear();
            int n = Math.Min(series.X.Length, series.Y.Length);
            for (int i = 0; i < n; i++)
                ChartDataSeriesPoint.Add(new PointD(Convert.ToDouble(series.X[i]), Convert.ToDouble(series.Y[i])));
            TooltipText = series.TooltipText;
            TooltipTextLegend = series.TooltipTextLegend;
            Channel_type channel = series.Tag as Channel_type;
            if (channel != null)
            {
                RightAxis = channel.RightAxis;
                if (channel.Signal != null)
                {
                    SigRowId = channel.Signal.Id;
                    SigRowSubId = channel.Signal.SubId;
                    SigRowName = channel.Signal.Name;
                    SigRowUnit = channel.Signal.Unit;
                    SigRowIntroduction = channel.Signal.Introduction;
                    SignalType = channel.Signal.Type;
                    SignalValueType = channel.Signal.ValueType;
                }
            }
        }
    }
}
