/*
 * Axis of a virtual device: ID, a control-menu lock and its allowed flag, and state and active
 * flag, each with a cached value and an UpdateAnyTime method, plus motor and encoder UInt32
 * arrays.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Soll laut VDN immer existieren
    /// </summary>
    public interface IVirtualParaAxis : IVirtualDevice
    {
        uint AxisId { get; }
        Boolean ControlMenuLocked { get; set; }
        Boolean ControlMenuAllowed { get; }
        String AxisState { get; }
        String AxisState_Cached { get; }
        void AxisState_UpdateAnyTime();
        Boolean AxisActive { get; }
        Boolean AxisActive_Cached { get; }
        void AxisActive_UpdateAnyTime();
        UInt32[] MotorParameter { get; }
        UInt32[] EncoderParameter { get; }
    }
}
