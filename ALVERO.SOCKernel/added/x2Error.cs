// Copied from 070 (src/x2Error.cs, left out of 070's build with its x2 family) into the SOC kernel that builds the
// x2 drives; added: the operating time of the system state (SysState_OperationTime) that the error
// extension interface now asks for.
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Reads one entry of the device's error stack out of three array parameters, where entry n
    /// fills a block of 11 sub-parameters in ERR_Stack (the SubPara_ERR_Stack count), 8 in the
    /// system-state stack and 4 in the axis-state stack; values are snapshotted into fields when
    /// the object is built.
    /// </summary>
    public class x2Error : AMultiAxisDeviceError
    {
        private IPara eRR_Stack;
        private IPara eRR_Stack_SysState;
        private IPara eRR_Stack_AxisState;
        /// <summary>
        /// Stays "No error" when the parameterless constructor is used or the error stack parameter
        /// is null, since Update(dic) then returns before reading.
        /// </summary>
        private String description = "No error";
        private String remedy = "";
        private int startIndex;
        private int axisIndex;

        private uint id;
        private uint subId;
        private uint repetitions;
        private String timeString = "";

        private String info = "";
        public String source = "";

        private ErrorStackExtension extensionTag;

        public x2Error()
        {
        }

        /// <summary>
        /// With cached false the three streams are refreshed for this entry before reading; with
        /// cached true the values already held by the parameters are read as they stand.
        /// </summary>
        public x2Error(IPara ERR_Stack, IPara Err_Stack_SysState, IPara Err_Stack_AxisState, int StartIndex, ICultureDictionary dic, bool cached)
        {
            this.eRR_Stack = ERR_Stack;
            this.eRR_Stack_SysState = Err_Stack_SysState;
            this.eRR_Stack_AxisState = Err_Stack_AxisState;
            this.startIndex = StartIndex;
            if (!cached)
                Update(ERR_Stack, Err_Stack_SysState, Err_Stack_AxisState, StartIndex);
            Update(dic);
        }

        public x2Error(IPara ERR_Stack, IPara Err_Stack_SysState, IPara Err_Stack_AxisState, int StartIndex, ICultureDictionary dic)
            : this(ERR_Stack, Err_Stack_SysState, Err_Stack_AxisState, StartIndex, dic, false)
        {
        }

        /// <summary>
        /// Refreshes only this entry's block in each stream, at Burst priority, by multiplying
        /// startIndex by that stream's block size; for startIndex 3 that is ERR_Stack 33 to 43,
        /// SysState 24 to 31 and AxisState 12 to 15.
        /// </summary>
        public static void Update(IPara ERR_Stack, IPara Err_Stack_SysState, IPara Err_Stack_AxisState, int startIndex)
        {
            if (ERR_Stack == null)
                return;
            ERR_Stack.ParaStream.UpdatePara(
                startIndex * (Enum.GetValues(typeof(SubPara_ERR_Stack)).Length),
                Enum.GetValues(typeof(SubPara_ERR_Stack)).Length,
                OnlineAccessPriority.Burst, false);
            Err_Stack_SysState.ParaStream.UpdatePara(
                startIndex * (Enum.GetValues(typeof(SubPara_ERR_Stack_SysState)).Length),
                Enum.GetValues(typeof(SubPara_ERR_Stack_SysState)).Length,
                OnlineAccessPriority.Burst, false);
            Err_Stack_AxisState.ParaStream.UpdatePara(
                startIndex * (Enum.GetValues(typeof(SubPara_ERR_Stack_AxisState)).Length),
                Enum.GetValues(typeof(SubPara_ERR_Stack_AxisState)).Length,
                OnlineAccessPriority.Burst, false);
        }


        private void Update(ICultureDictionary dic)
        {
            if (eRR_Stack == null)
                return;
            // Offset of this entry's block in ERR_Stack; startIndex 2 gives d = 22, so the
            // description is read at 22 and the time string at 32.
            int d = startIndex * (Enum.GetValues(typeof(SubPara_ERR_Stack)).Length);
            eRR_Stack.SearchBackward(typeof(IParaDevice));
            description = eRR_Stack[(uint)d].AsString;
            remedy = eRR_Stack[(uint)(d + 1)].AsString;
            id = (uint)eRR_Stack[(uint)(d + 2)].AsUnsigned;
            subId = (uint)eRR_Stack[(uint)(d + 3)].AsUnsigned;
            axisIndex = (int)eRR_Stack[(uint)(d + 4)].AsInt;
            repetitions = (uint)eRR_Stack[(uint)(d + 5)].AsUnsigned;
            timeString = eRR_Stack[(uint)(d + (int)SubPara_ERR_Stack.TimeString)].AsString;
            // Only description and remedy go through the dictionary; info and source keep the
            // device's text.
            if (dic != null)
            {
                description = dic.Translate(description);
                remedy = dic.Translate(remedy);
            }
            // Info is the comment text (d+7) followed by the comment id (d+6), with ", " only when
            // the text is not empty: "x" and "5" give "x, 5", an empty text gives "5".
            info = eRR_Stack[(uint)(d + 7)].AsString;
            if (info.Length > 0)
                info = info + ", ";
            info = info + eRR_Stack[(uint)(d + 6)].AsString;
            // The source line is appended only when a source file name exists, so an empty file
            // name leaves Source empty whatever the line holds.
            source = eRR_Stack[(uint)(d + 9)].AsString;
            if (source.Length > 0)
                source = source + ", line " + eRR_Stack[(uint)(d + 8)].AsString;

            // Built after axisIndex is read because the extension skips its axis fields for a
            // negative axis index.
            extensionTag = new ErrorStackExtension(startIndex, axisIndex, eRR_Stack_SysState, eRR_Stack_AxisState);
        }

        #region - Implementation of IDeviceError

        public override int AxisId { get { return axisIndex; } }

        public override uint Id { get { return id; } }

        public override uint SubId { get { return subId; } }

        public override uint Repetitions { get { return repetitions; } }

        public override String Description { get { return description; } }

        public override String Remedy { get { return remedy; } }

        public override String Time { get { return timeString; } }

        public override String Info { get { return info; } }

        public override String Source { get { return source; } }

        /// <summary>
        /// Callers can cast this tag to ITripleAxisDeviceErrorExtension; ErrorDataTag_Type reports
        /// the concrete type.
        /// </summary>
        public override object ErrorDataTag { get { return extensionTag; } }
        public override Type ErrorDataTag_Type { get { return typeof(ErrorStackExtension); } }

        #endregion

        /// <summary>
        /// Holds the system and axis state recorded with one error entry, read once in the
        /// constructor and never refreshed.
        /// </summary>
        private class ErrorStackExtension : ITripleAxisDeviceErrorExtension
        {
            private string _Axis_ZaltaRenStatus = "";
            private ulong _Axis_TimePowerStage_sec;
            private double _Axis_Current;
            private double _Axis_Speed;

            private double _DcLinkVoltage;
            private double _TempModul1;
            private double _TempModul2;
            private double _TempModul3;
            private double _TempInterior;
            private ulong _EtherCAT_SystemTime;
            private ulong _SysState_OperationTime;

            public ErrorStackExtension(int ErrorArrayIndex, int AxisIndex, IPara Err_Stack_SysState, IPara Err_Stack_AxisState)
            {
                // Separate offsets are needed because the two state stacks have different block
                // sizes: ErrorArrayIndex 2 gives d = 8 in the axis stack and d2 = 16 in the system
                // stack.
                uint d = Convert.ToUInt32(ErrorArrayIndex * (Enum.GetValues(typeof(SubPara_ERR_Stack_AxisState)).Length));
                uint d2 = Convert.ToUInt32(ErrorArrayIndex * (Enum.GetValues(typeof(SubPara_ERR_Stack_SysState)).Length));
                // For a negative axis index the axis fields keep their defaults, an empty status
                // and zeros, while the system fields are still read.
                if (AxisIndex >= 0)
                {
                    // The raw status value is used as an index into AParaDevice.ZaltaRenStates to
                    // get its text.
                    _Axis_ZaltaRenStatus = AParaDevice.ZaltaRenStates[Err_Stack_AxisState[(uint)(d + (int)SubPara_ERR_Stack_AxisState.ZaltaRen)].AsUnsigned];
                    _Axis_TimePowerStage_sec = Err_Stack_AxisState[(uint)(d + (int)SubPara_ERR_Stack_AxisState.TimePowerStage)].AsUnsigned;
                    _Axis_Current = Err_Stack_AxisState[(uint)(d + (int)SubPara_ERR_Stack_AxisState.Current)].AsDouble;
                    _Axis_Speed = Err_Stack_AxisState[(uint)(d + (int)SubPara_ERR_Stack_AxisState.Speed)].AsDouble;
                }

                _DcLinkVoltage = Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.Voltage)].AsDouble;
                _TempModul1 = Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.TempInv1)].AsDouble;
                _TempModul2 = Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.TempInv2)].AsDouble;
                _TempModul3 = Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.TempInv3)].AsDouble;
                _TempInterior = Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.TempInt)].AsDouble;
                _SysState_OperationTime = Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.OperationTime)].AsUnsigned;
                // The 64-bit time is rebuilt from two 32-bit halves, high shifted left by 32 plus
                // low: high 1 and low 5 give 4294967301.
                _EtherCAT_SystemTime = (((ulong)Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.ETCSysTimeHigh)].AsUnsigned) << 32) + (ulong)Err_Stack_SysState[(uint)(d2 + (int)SubPara_ERR_Stack_SysState.ETCSysTimeLow)].AsUnsigned;
            }

            public String Axis_ZaltaRenStatus { get { return _Axis_ZaltaRenStatus; } }
            public ulong Axis_TimePowerStage_sec { get { return _Axis_TimePowerStage_sec; } }
            public double Axis_Current { get { return _Axis_Current; } }
            public double Axis_Speed { get { return _Axis_Speed; } }
            public double DcLinkVoltage { get { return _DcLinkVoltage; } }
            public double TempModul1 { get { return _TempModul1; } }
            public double TempModul2 { get { return _TempModul2; } }
            public double TempModul3 { get { return _TempModul3; } }
            public double TempInterior { get { return _TempInterior; } }
            public ulong EtherCAT_SystemTime_ms { get { return _EtherCAT_SystemTime; } }
            public ulong SysState_OperationTime { get { return _SysState_OperationTime; } }
        }

        /// <summary>
        /// Members are offsets inside one entry's ERR_Stack block, and their count is the block
        /// size used for the stride, so adding a member shifts where every later entry is read.
        /// </summary>
        public enum SubPara_ERR_Stack : int
        {
            Cause = 0,
            Remedy = 1,
            Id = 2,
            Location = 3,
            AxisIndex = 4,
            Repetitions = 5,
            CommentId = 6,
            CommentText = 7,
            SourceLine = 8,
            SourceFile = 9,
            TimeString = 10,
        }

        /// <summary>
        /// Offsets inside one entry's system-state block; the member count of 8 sets that block's
        /// stride.
        /// </summary>
        public enum SubPara_ERR_Stack_SysState : int
        {
            TempInt = 0,
            Voltage = 1,
            OperationTime = 2,
            TempInv1 = 3,
            TempInv2 = 4,
            TempInv3 = 5,
            ETCSysTimeLow = 6,
            ETCSysTimeHigh = 7,
        }

        /// <summary>
        /// Offsets inside one entry's axis-state block; the member count of 4 sets that block's
        /// stride.
        /// </summary>
        public enum SubPara_ERR_Stack_AxisState : int
        {
            Speed = 0,
            Current = 1,
            TimePowerStage = 2,
            ZaltaRen = 3,
        }
    }
}
