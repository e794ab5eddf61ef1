/*
 * Declares nested enums for the partial PositionControl class that give fixed numeric codes to two
 * parameters and to their selectable values.
 */
using Vendor.DriveServiceTool.ParaApplications;
namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization {

    public partial class PositionControl : SignedAppli {

        #region Enums

        /// <summary>
        /// Every member has an explicit number, so casting it to int gives that code, and
        /// reordering the members leaves every value unchanged.
        /// </summary>
        public enum ParameterList { HYD_Cfg = 2840, PosCon_RefSpdFF = 2880 }
        public enum HYD_Cfg_values { PosCon_QFF = 0, PosCon = 1, PosCon_pLimit = 2, PosCon_TrackingError = 3 }
        public enum PosCon_RefSpdFF_value { Profile = 0, Extern = 1, OFF = 2 }
        #endregion

    }
}
