/*
 * Declares four nested enumerations of the partial class x2SupplyUnit, each giving explicit
 * integer values to a set of names: supply voltage choices, supply control states, chopper
 * variants and a parameter list.
 */
using ALVERO.ParaControlLibrary;
using ALVERO.Interfaces;
using ALVERO.Tools;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using ALVERO.SOCKernel;
using Vendor.DriveServiceTool.ParaApplications.BazalleZa;
using Vendor.DriveServiceTool.ParaApplications.ParaControlTypes;
using Vendor.DriveServiceTool.ParaApplications.ParaControls;
using Vendor.DriveServiceTool.Controls.ParaControlBasics.ParaControlTypes;
using Vendor.DriveServiceTool.SOC.Kernel;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2SupplyUnit : SignedAppli
    {
        /// <summary>
        /// User is 0, so it is the default value of any unassigned field of this type.
        /// </summary>
        public enum VoltageSupplySelection_value
        {
            User = 0,
            _1x230 = 1,
            _3x230 = 2,
            _3x400 = 3,
            _3x480 = 4
        }

        public enum SUPPLY_ControlStatus_value
        {
            None = 0,
            Start = 1,
            IsPending = 2,
            IsFinished = 3
        }

        public enum chopperType_value
        {
            INT = 0,
            EXT = 1,
            EXT_NOPXT = 2,
            EXT_NOSWITCH = 3,
            EXT_NOPROT = 4
        }

        /// <summary>
        /// Numbers are explicit and not consecutive, so casting PST_VoltageSupply to int yields
        /// 602, not its position 0.
        /// </summary>
        public enum ParameterList
        {
            PST_VoltageSupply = 602,
            SUPPLY_Control = 700,
            SUPPLY_Status = 701,
            SUPPLY_FastPara = 703,
            SUPPLY_WritePara = 705,
            SUPPLY_BrakeChopperGlobal = 713
        }
    }
}
