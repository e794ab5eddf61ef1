using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Repräsentiert den Antrieb wie er an und für sich besteht nach VDN - Virtuelle Antriebs Norm
    /// </summary>
    public interface IVirtualDevice : IDmObject, ICultureDictionaryClient, IDisposable, IParaGroup, IGraficUserInterface
    {
        /// <summary>
        /// Each virtual device gives a route back to its physical parameter device.
        /// </summary>
        IParaDevice ParentDevice { get; }    // Zurück zum realem Antrieb
        String Alias { get; set; }
        Boolean ErrorState { get; set; }
        /// <summary>
        /// The _Cached members return the last read value, and the matching UpdateAnyTime call
        /// triggers a fresh read.
        /// </summary>
        Boolean ErrorState_Cached { get; }
        void ErrorState_UpdateAnyTime();
        IDeviceError ActualError { get; }
        IDeviceError ActualError_Cached { get; }
        void ActualError_UpdateAnyTime();
        IDeviceError[] ErrorHistory { get; }
        IDeviceError[] ErrorHistory_Cached { get; }
        void ErrorHistory_UpdateAnyTime();
        String GetUsersUnit(String AxisUnit);
        /// <summary>
        /// The overload takes an online access priority, and the other overload relies on its own
        /// default.
        /// </summary>
        String GetUsersUnit(String AxisUnit, OnlineAccessPriority prio);
        UInt32[] SettingParameter { get; }
        void Reset();
        /// <summary>
        /// The overload with a level selects how deep the reset goes.
        /// </summary>
        void Reset(UInt32 level);
    }
}
