/*
 * Declares FWMode; RunCalculation and ShowPlot compare its values as ints.
 */
using System.Text;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    /*
     * Parameters and datastructure for motor parametrisation
     */

    
    internal partial class Encoder
    {

        public enum FWMode
        {
            /// <summary>
            /// RunCalculation rejects None and Count with an exception.
            /// </summary>
            CON_FM_FWMode_None,
            CON_FM_FWMode_Table,
            CON_FM_FWMode_Para,
            CON_FM_RELMode,
            CON_FM_FWMode_Count,
        }

    }
}
