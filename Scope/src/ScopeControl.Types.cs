using System.Windows.Forms;
using System.Drawing;
using AlneZo;

namespace Scope
{
    public partial class ScopeControl : UserControl
    {
     
       
        /// <summary>
        /// Static, so every ScopeControl instance shares this one colour.
        /// </summary>
        private static Color CurrentCursorColor = Color.Black;




        /// <summary>
        /// Combobox entry pairing a ScopeType with its display text; the list shows Name because of
        /// ToString.
        /// </summary>
        public class SchemaComboboxItem
        {
            public ScopeType Schema; // Schema/Function which is assigned to a certain scope curve
            public string Name;

            /// <summary>
            /// initialize a schema combination with a given Schema and a name
            /// </summary>
            /// <param name="scopeType"></param>
            /// <param name="scopeName"></param>
            public SchemaComboboxItem(ScopeType scopeType, string scopeName)
            {
                Schema = scopeType;
                Name = scopeName;
            }

            public override string ToString()
            {
                // A null Name throws here, so items must be built with a non-null name.
                return (Name.ToString());                
            }
        }

        #region event handlers

        /// <summary>
        /// ScopeForm's OnAccessIDChange and OnAxisChange handlers have these shapes, so changing a
        /// signature means changing them too.
        /// </summary>
        public delegate void AccessIDEventHandler(ScopeType Function, byte AccessID);
        public delegate void AxisEventHandler(byte AxisNo);
        public delegate void DeviceEventHandler(byte DeviceNo);

        #endregion

        #region data holding classes/structures

        /// <summary>
        /// Static, so these values are shared by all ScopeControl instances.
        /// </summary>
        private static string Devicesubid = "";
        private static bool Extendedpi = false;

        #endregion

        #region scope modes

        /// <summary>
        /// different ID cases
        ///  - Axis - the last array element will be used to fetch a new axis data on scope start
        ///  - AccessID - the last element will be used (but was not yet verified in the older version)
        ///  - robot - the last element will be used (but was not yet verified in the older version)
        ///  - none - the first element of the array will be used
        /// </summary>
        public enum IDCase
        {
            /// <summary>
            /// First member, so it is the default value of an IDCase field.
            /// </summary>
            None,
            Axis,
            AccessID,
            Robot
        } ;

        /// <summary>
        /// All available schema types
        /// Schema/Function refers to certain motion data (and their direction) which has to be logged into the SmartScope BoardLog
        /// </summary>
        public enum ScopeType
        {
            /// <summary>
            /// Values are implicit and numbered by position from 0, so inserting or reordering
            /// members shifts the number of every member after it.
            /// </summary>
            eEncoder,               // RobotPosition (Q)
            eSpeedEncoder,          // SpeedEncoder
            eESS1,                  // ESS
            eESS2,                  // ESS
            eESS3,                  // ESS
            eESS4,                  // ESS
            eELC2,                  // ELC2
            eMsc1Filter,            // Mess/Msc1
            ePsc1Filter,            // Mess/Psc1
            eSensorPass,            // Pl13
            eEncoderPosition,       // Position (MSK-Ablage)
            eAnalogFilter,          // FilterType
            eAnalogAdder,           // AnalogAdder (only kernal >=5.65)
            eAnalog,                // Analog# +9..14V
            eEncoderSCP,				// EncoderSCP
            eSpeedEncoderSCP,		// SpeedEncoddrSCP
            eSDI_SCP,				    // software-dIO
            eSLI_SCP,
            eSEL_SCP,
            eSSX_SCP,
            eSLP_SCP,
            eSLS_SCP,
            eSCA_SCP,
            eSCA_Position,
            eSOS_SCP,
            eRobotAxis,
            eTcpPosition,
            eTcpOrientation,
            eGuard,	
            eSLSc,
            eSZMc,
            eSOMc,
            eSCUc,
            eSLA,
            eEncoderPass1_EncoderBox,
            eEncoderPass2_EncoderBox,
            eSLA_EncoderBox,
            eEncoderPositionPass1SCP,
            eEncoderSpeedPass1SCP,
            eEVCPosition,  
            eEVCSpeed,
            eSOS_Pos,
            eSOS_Speed,
            eSDI_Pos,
            eSDI_Speed,
            eSCU_MPM1,
            eSCU_MPM2,
            // Schemas the safety-PLC editor's scope window (101 ScopeForm) selects.
            CurrentActual,
            SoftSLSJogging

        }

        #endregion

        
        /// <summary>
        /// Explicit values; eKrsFrameTypeInvalid = 0 is also the default of an unset TKrsFrameType.
        /// </summary>
        enum TKrsFrameType
        {
            eKrsFrameTypeInvalid = 0,
            eKrsFrameEuler = 0x0F,
            eKrsFrameCardan = 0x33
        }
    }
}
