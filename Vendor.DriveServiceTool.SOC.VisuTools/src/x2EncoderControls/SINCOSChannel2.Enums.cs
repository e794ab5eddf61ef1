/*
 * Holds the parameter number and the sub-index positions that the channel-2 control uses to read
 * and write the encoder settings parameter.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public partial class SINCOSChannel2
    {
        public enum ParameterList : int
        {
            ENC_CH2_Settings = 2868,

        }

        public enum ENC_CH2_Settings_indices : int
        {
            Select = 0,
            /// <summary>
            /// Read as 1 for linear; any other value counts as rotative.
            /// </summary>
            IsLinear = 1,
            AbsEncoder = 2
        }
    }
}
