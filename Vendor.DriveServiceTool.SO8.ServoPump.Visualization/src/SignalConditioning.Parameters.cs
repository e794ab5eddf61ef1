using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class SignalConditioning : SignedAppli
    {
        ///////////////////////////////////////////////////////////////////////////////////////////
        // enum implementations
        ///////////////////////////////////////////////////////////////////////////////////////////

        ///////////////////////////////////////////////////////////////////////////////////////////
        // enum: pActSrc_value
        // analog : 0
        // fieldbus : 1
        ///////////////////////////////////////////////////////////////////////////////////////////
        public enum pActSrc_value
        {
            /// <summary>
            /// The raw values 0 (analog) and 1 (fieldbus) are what the drive uses, so keep them
            /// explicit.
            /// </summary>
            ANA = 0,
            FIELDBUS = 1
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        // enum: pRefSrc_value
        //  
        //  0
        //  Analog 
        //  1
        //  Profile 
        ///////////////////////////////////////////////////////////////////////////////////////////
        public enum pRefSrc_value
        {
            /// <summary>
            /// The raw values 0 (analog) and 1 (profile) are what the drive uses, so keep them
            /// explicit.
            /// </summary>
            ANA = 0,
            PROFILE = 1
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
	    // enum: HYD_Cfg_subpara
	    // 0
	    // reserved 
	    // 1
	    // Definition of pRefSrc 
	    // 2
	    // Definition of QRefSrc 
	    // 3
	    // Definition of pActCalc 
	    // 4
	    // Definition of pMinSrc 
	    // 5
	    // Definition of pMaxSrc 
	    // 6
	    // Definition of QMinSrc 
	    // 7
	    // Definition of QMaxSrc 
	    // 8
	    // Definition of QActCalc 
	    // 9
	    // Definition of QLeakEst 
	    // 10
	    // Definition of nRefSrc 
	    ///////////////////////////////////////////////////////////////////////////////////////////
	    public enum HYD_Cfg_subpara {
		    /// <summary>
		    /// Members take implicit numbers, so Reserved must stay first to keep pRefSrc at
		    /// sub-parameter 1 and nRefSrc at 10. Inserting or reordering a member shifts every
		    /// later sub-parameter number.
		    /// </summary>
		    Reserved,
		    pRefSrc,
		    QRefSrc,
		    pActCalc,
		    pMinSrc,
		    pMaxSrc,
		    QMinSrc,
		    QMaxSrc,
		    QActCalc,
		    QLeakEst,
		    nRefSrc

	    };
        ///////////////////////////////////////////////////////////////////////////////////////////
	    // enum: ParameterList
	    // 2840
	    // HYD_Cfg 
	    ///////////////////////////////////////////////////////////////////////////////////////////
	    public enum ParameterList {
		    /// <summary>
		    /// 0xB18 is 2840 decimal, the HYD_Cfg parameter number.
		    /// </summary>
		    HYD_Cfg = 0xB18
	    };
    }
}
