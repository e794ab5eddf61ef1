// Written for the gaps of 025: small types its views use and no file declared.
using System.Drawing;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// The state of a check box whose change is being written to the device: Off takes the value
    /// read from the device, Pending while the write runs, Dirty skips the next read once (it may
    /// predate the write) and goes back to Off.
    /// </summary>
    public enum DirtyStatus { Off, Pending, Dirty }

    /// <summary>Raised by a plot view about itself (e.g. after its dirty state changed).</summary>
    public delegate void PlotViewDelegate(PlotView view);

    /// <summary>One line of the measurement table as printed: texts, their x positions, height and colour.</summary>
    public struct MeasureDataProperties
    {
        public string Unit;
        public int unitPos;
        public string X1;
        public int X1Pos;
        public string X2;
        public int X2Pos;
        public string Delta;
        public int DeltaPos;
        public int LineHeight;
        public Color LineColor;
    }
}
