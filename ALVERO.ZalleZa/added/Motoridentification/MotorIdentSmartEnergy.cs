// Written for the gap MotorIdentSmartEnergy: the motor identification of the smart-energy drive that
// MotorIdentificationAS_PS and ASPSMotor run. No file gives the measuring steps a drive runs for an
// identification; what the code gives is done here: the drive's commutation detection (the sequence
// EncoderSelection runs) and the motor model calculated from the nameplate.
using System;
using System.Threading;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    /// <summary>
    /// Holds the nameplate (MOT_*), the commutation settings (CON_ICOM*) and the constants Kt and Kv as
    /// PRams, so every value written can be listed (GetChangedValues) and restored. A calculation derives
    /// the pole pairs, the missing one of rated torque and power, the rated flux and, for a synchronous
    /// motor, Kt and Kv (unless given as constants); an identification first resets the derived values to
    /// their defaults and, when asked, runs the drive's commutation detection.
    /// </summary>
    public class MotorIdentSmartEnergy : MotorIdentBase
    {
        private const int WaitTries = 300;
        private const int WaitStepMs = 100;

        private PRam<double> _vNom, _cNom, _sNom, _tNom, _pNom, _fNom, _flux;
        private PRam<ushort> _polePairs;

        public MotorIdentSmartEnergy(Func<bool> cancelAction, Action<int, ProcessState> progress)
            : base(cancelAction, progress)
        {
        }

        /// <summary>Reads the drive's motor type and takes the parameters; a nameplate parameter the drive lacks throws.</summary>
        public override void CheckSupport(SmartEnergy device)
        {
            Device = device;
            ActiveMotorType = (AMotor.MotorType)device.GetParaVal<ushort>(ParaID.MOT_TYPE, 0);
            PRamStringList.Add(new PRam<string>(ParaID.MOT_NAME, device));
            PRamDoubleList.Add(_vNom = new PRam<double>(ParaID.MOT_VNOM, device));
            PRamDoubleList.Add(_cNom = new PRam<double>(ParaID.MOT_CNOM, device));
            PRamDoubleList.Add(_sNom = new PRam<double>(ParaID.MOT_SNOM, device));
            PRamDoubleList.Add(_tNom = new PRam<double>(ParaID.MOT_TNOM, device));
            PRamDoubleList.Add(_pNom = new PRam<double>(ParaID.MOT_PNOM, device));
            PRamDoubleList.Add(_fNom = new PRam<double>(ParaID.MOT_FNOM, device));
            PRamDoubleList.Add(new PRam<double>(ParaID.MOT_J, device));
            PRamDoubleList.Add(new PRam<double>(ParaID.MOT_COSPHI, device));
            // The derived values and the commutation settings are taken where the drive has them.
            _flux = Optional(() => new PRam<double>(ParaID.MOT_FLUXNOM, device));
            if (_flux != null) PRamDoubleList.Add(_flux);
            _polePairs = Optional(() => new PRam<ushort>(ParaID.MOT_POLEPAIRS, device));
            if (_polePairs != null) PRamUshortList.Add(_polePairs);
            foreach (uint id in new[] { ParaID.CON_ICOM, ParaID.CON_ICOM_CURRENT, ParaID.CON_ICOM_TIME })
            {
                PRam<double> icom = Optional(() => new PRam<double>(id, device));
                if (icom != null) PRamDoubleList.Add(icom);
            }
            ConstKt = new PRamConst<double>(ParaID.CONST_KT, "Kt");
            ConstKv = new PRamConst<double>(ParaID.CONST_KV, "Kv");
            PRamConstDoubleList.Add(ConstKt);
            PRamConstDoubleList.Add(ConstKv);
        }

        private static T Optional<T>(Func<T> take) where T : class
        {
            try { return take(); }
            catch (Exception) { return null; }
        }

        /// <summary>The asynchronous procedures for an asynchronous motor, the synchronous ones for a synchronous motor.</summary>
        public override bool IsEnable(SupportedMotorTypes motorType)
        {
            bool asm = motorType == SupportedMotorTypes.ASMCalculation || motorType == SupportedMotorTypes.ASMIdentification;
            return ActiveMotorType == (asm ? AMotor.MotorType.Asm : AMotor.MotorType.Psm);
        }

        /// <summary>Puts the values an identification determines back to the drive's defaults.</summary>
        public override void ResetToDefaultValues()
        {
            if (_flux != null) _flux.Value = Device.ParaSets[0].Parameter(ParaID.MOT_FLUXNOM)[0].Default;
            if (_polePairs != null) _polePairs.Value = (ushort)Device.ParaSets[0].Parameter(ParaID.MOT_POLEPAIRS)[0].Default;
        }

        public override void DoCalculation(SupportedMotorTypes motorType, Func<bool> cancel, Action<int, ProcessState> progress)
        {
            _cancel = cancel;
            _progress = progress;
            if (!IsEnable(motorType))
                throw new Exception(Dic.Translate("Not supported") + " : " + motorType);
            bool asm = motorType == SupportedMotorTypes.ASMCalculation || motorType == SupportedMotorTypes.ASMIdentification;
            bool identification = motorType == SupportedMotorTypes.ASMIdentification || motorType == SupportedMotorTypes.PSMIdentification;
            OnProgress(0, new ProcessStateProgress(ProcessState.ProgressType.Blocks));
            if (identification && CommutationDetection)
            {
                OnProgress(10, new ProcessStateDebug(Dic.Translate("commutation detection")));
                DetectCommutation();
            }
            CheckCancel();
            OnProgress(60, new ProcessStateDebug(Dic.Translate("calculating motor data")));
            Calculate(asm);
            OnProgress(100, new ProcessStateDebug(Dic.Translate("motor data calculated")));
        }

        private void CheckCancel()
        {
            if (OnCancel())
                throw new OperationCanceledException(Dic.Translate("motor identification cancelled"));
        }

        /// <summary>
        /// The drive's commutation detection, as EncoderSelection starts it: commutation mode (selector 2),
        /// wait for state 3, set the fold1 bit (4) of the control word, wait for state 5, clear the bit and
        /// give the selector its value back.
        /// </summary>
        private void DetectCommutation()
        {
            double motorSelect = Device.GetParaVal<double>(ParaID.MOTMPRO_CTRL_SEL, 0);
            Device.SetParaVal(ParaID.MOTMPRO_CTRL_SEL, 0, 2.0);
            WaitForState(3u);
            uint control = Device.GetParaVal<uint>(ParaID.MOTMPRO_PARA_CTRL, 0);
            Device.SetParaVal(ParaID.MOTMPRO_PARA_CTRL, 0, control | 4u);
            OnProgress(30, new ProcessStateProgress(ProcessState.ProgressType.Blocks));
            WaitForState(5u);
            Device.SetParaVal(ParaID.MOTMPRO_PARA_CTRL, 0, Device.GetParaVal<uint>(ParaID.MOTMPRO_PARA_CTRL, 0) & ~4u);
            Device.SetParaVal(ParaID.MOTMPRO_CTRL_SEL, 0, motorSelect);
        }

        private void WaitForState(uint state)
        {
            for (int n = WaitTries; Device.GetParaVal<uint>(ParaID.MOTMPRO_DRVCOM_ACTSTATE, 0) != state; n--)
            {
                CheckCancel();
                if (n <= 0)
                    throw new TimeoutException(Dic.Translate("Timeout reached for parameter ActState"));
                Thread.Sleep(WaitStepMs);
            }
        }

        /// <summary>
        /// The motor model from the nameplate: pole pairs from frequency and speed (below synchronous speed
        /// for an asynchronous motor), the missing one of torque and power from the other (P = T * 2 pi n / 60),
        /// the rated flux (asynchronous: sqrt(2) V / (sqrt(3) 2 pi f); synchronous: Kt / (1.5 sqrt(2) p)),
        /// and for a synchronous motor Kt = T / I and Kv = Kt / sqrt(3) per 1000 rpm, each unless given as constant.
        /// </summary>
        private void Calculate(bool asm)
        {
            double v = _vNom.Value, i = _cNom.Value, n = _sNom.Value, f = _fNom.Value, t = _tNom.Value, p = _pNom.Value;
            if (n <= 0 || f <= 0 || i <= 0)
                throw new Exception(Dic.Translate("rated speed, frequency and current must be greater than zero"));
            double omega = PIMUL2 * n / 60.0;
            int polePairs = Math.Max(1, asm ? (int)Math.Floor(60.0 * f / n) : (int)Math.Round(60.0 * f / n));
            double kt = 0;
            if (!asm && IsConst_KtChecked)
            {
                kt = Const_Kt;
                if (t <= 0) t = kt * i;
            }
            if (t <= 0 && p > 0) t = p / omega;
            if (p <= 0 && t > 0) p = t * omega;
            if (t <= 0)
                throw new Exception(Dic.Translate("rated torque or power must be greater than zero"));
            double flux;
            if (asm)
                flux = SQRT2 * v / (SQRT3 * PIMUL2 * f);
            else
            {
                if (!IsConst_KtChecked) kt = t / i;
                Const_Kt = kt;
                if (!IsConst_KvChecked) Const_Kv = kt / SQRT3 * 1000.0 * PIMUL2 / 60.0;
                flux = kt / (1.5 * SQRT2 * polePairs);
            }
            CheckCancel();
            if (Math.Abs(_tNom.Value - t) > F32_NULL) _tNom.Value = t;
            if (Math.Abs(_pNom.Value - p) > F32_NULL) _pNom.Value = p;
            if (_polePairs != null) _polePairs.Value = (ushort)polePairs;
            if (_flux != null) _flux.Value = flux;
        }
    }
}
