// Stand-in for the outside chart component C1.Win.C1Chart (no registry serves it): its event types.
using System;
using System.Drawing;

namespace C1.Win.C1Chart
{
    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(ChartDataSeries series) { Series = series; }
        /// <summary>The series that changed, or null when the series list itself changed.</summary>
        public ChartDataSeries Series { get; }
    }
    public delegate void ChartDataEventHandler(object sender, ChartDataEventArgs e);

    public class ShowTooltipEventArgs : EventArgs
    {
        public ShowTooltipEventArgs(string text) { TooltipText = text; }
        public string TooltipText { get; set; }
    }
    public delegate void ShowTooltipEventHandler(object sender, ShowTooltipEventArgs e);

    public class DrawLegendEntryEventArgs : EventArgs
    {
        public DrawLegendEntryEventArgs(object entry, Graphics graphics, Rectangle bounds, Color textColor)
        {
            Entry = entry; Graphics = graphics; Bounds = bounds; TextColor = textColor;
        }
        public object Entry { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public Color TextColor { get; set; }
    }
    public delegate void DrawLegendEntryEventHandler(object sender, DrawLegendEntryEventArgs e);
}
