/*
 * Nested helpers for DiagnosisControl: a record tying a FunctionBlockStruct to the DataGridViewRow
 * that shows it, with a removal flag, an enumeration of the control's display modes ending in
 * Wait, and three delegate types.
 */
using System.Windows.Forms;
using AlneZo;
using ConnectionClassLibrary;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// A class rather than a struct, so code holding an instance can set MarkedForRemove or
        /// swap the row in place.
        /// </summary>
        private class FunctionBlockIndex
        {
            public FunctionBlockStruct FB;
            public DataGridViewRow row;
            public bool MarkedForRemove;
        }

        private enum DisplayModes
        {
            ProcessImage,
            FunctionBlock,
            SystemInfo,
            PMTInfo,
            EncoderPosition,
            EncoderInterface,
            AlarmMuting,
            PrfSmfCRC,
            FirmwareInfo,
            LogBook,
            FBus,
            SDDC,
            SMMC,
            BlinkDevice,
            FSoE_EncoderBox,
            Diag_EncoderBox,
            Analog_EncoderBox,
            PerformanceTrace,
            FC_SCU,
            Wait
        }

        #region MinCom Event Handler declarations

        /// <summary>
        /// Each delegate passes its number as a byte, so only values 0 to 255 fit.
        /// </summary>
        public delegate void AccessIDEventHandler(byte AccessNo);
        public delegate void AxisEventHandler(byte AxisNo);
        public delegate void DeviceEventHandler(byte DeviceNo);

        #endregion /MinCom Event Handler declarations
    }
}
