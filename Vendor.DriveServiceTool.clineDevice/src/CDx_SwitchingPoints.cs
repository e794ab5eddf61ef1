/*
 * Declares the state the switching-points mask shares across its methods: the device found from
 * the link object, the last parameter set of that device, which feeds the table controls, and the
 * controller that wraps the activation-check timer.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_SwitchingPoints : SignedAppli
    {
        #region Attributes
        IParaSet paraSet;
        IParaDevice device;

        /// <summary>
        /// Timer that periodically checks whether activation is allowed
        /// </summary>
        ITimerController ActivateAllowedTimer;
        #endregion
    }
}
