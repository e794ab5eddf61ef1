// Written for the gaps of 043: the interface ContTimer implements (a timer of a control, with the
// window that holds it).
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaApplications
{
    public interface IContTimer
    {
        string FrameControlName { get; }
        Control FrameControl { get; set; }
        string ControlName { get; }
        Control Control { get; set; }
        int Interval { get; set; }
        bool Enabled { get; set; }
        bool Closed { get; set; }
        void Close();
    }
}
