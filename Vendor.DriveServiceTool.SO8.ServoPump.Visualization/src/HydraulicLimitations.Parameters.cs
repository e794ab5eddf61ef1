using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.GeneralRessources;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// Application(Mask), Masken - Klasse, erbt von <see cref="Vendor.DriveServiceTool.AFrame.AApplication"/> und <see cref="System.Windows.Forms.Form"/>
    /// </summary>
    /// <para name="DesignedFor">ServoOne Servo Pump</para>
    public partial class HydraulicLimitations : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {                 
    #region Parameter

        /// <summary>
        /// Parameterliste.
        /// </summary>
        public enum ParameterList
        {
            /// <remarks/>
            HYD_Cfg = 2840
        }

        /// <summary>
        /// Anwahlen von AltPressCon.
        /// </summary>
        public enum AltPressCon_value
        {
            /// <remarks/>
            nPump,
            /// <remarks/>
            VolFlow
        }

        /// <summary>
        /// Anwahlen von HYD_AltPressConLimit.
        /// </summary>
        public enum HYD_AltPressConLimit_values
        {
            /// <remarks/>
            PressConLimiter_Q1,
            /// <remarks/>
            PressConLimiter_Q1_Q4_separated,
            /// <remarks/>
            PressConLimiter__Q1_Q4,
            /// <remarks/>
            PressConLimiter_Q1_separatedPara,
            /// <remarks/>
            PressConLimiter_Test
        }

        /// <summary>
        /// Anwahlen von HYD_QMax.
        /// </summary>
        public enum HYD_QMax_values
        {
            /// <remarks/>
            PressCon,
            /// <remarks/>
            Pos_QRef,
            /// <remarks/>
            Neg_QRef,
            /// <remarks/>
            AddValue
        }

        /// <summary>
        /// Anwahlen von HYD_QMin.
        /// </summary>
        public enum HYD_QMin_values
        {
            /// <remarks/>
            PressCon,
            /// <remarks/>
            Neg_QRef,
            /// <remarks/>
            Pos_QRef,
            /// <remarks/>
            AddValue
        }

        /// <summary>
        /// Anwahlen von HYD_pMax.
        /// </summary>
        public enum HYD_pMax_values
        {
            /// <remarks/>
            PressCon,
            /// <remarks/>
            Pos_pRef,
            /// <remarks/>
            Neg_pRef,
            /// <remarks/>
            AddValue
        }

        /// <summary>
        /// Anwahlen von HYD_pMin.
        /// </summary>
        public enum HYD_pMin_values
        {
            /// <remarks/>
            PressCon,
            /// <remarks/>
            Neg_pRef,
            /// <remarks/>
            Pos_pRef,
            /// <remarks/>
            AddValue
        }

    #endregion Parameter

    }
}
