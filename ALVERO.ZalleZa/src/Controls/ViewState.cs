using System;
using Vendor.DriveServiceTool.Interfaces;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    /// <summary>
    /// Serialized enums store the member number (Gauge 0 to DrawLabel 3). Reordering changes what
    /// stored views mean.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Enum for instrument view types...
    /// </summary>
    public enum ViewState
    {
        Gauge,
        Instrument,
        Instrument3D,
        DrawLabel
    }
}
