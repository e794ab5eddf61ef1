/*
 * Checks and normalizes configuration values for the safety monitoring of up to two axes, each
 * with two encoder slots. CHK_input is the entry point: it refreshes the per-axis monitoring
 * limits from the peripheral record, then routes a numeric function code to one checker. Most
 * checkers fill a Range_typ with min, max and default, write a scaled integer into o_normVal when
 * the value lies in range, and return 1 on acceptance or 0 otherwise. Most of them first rerun
 * MakePosNormData or MakeSpeedNormData, which derive power-of-ten factors, shift values and
 * divisors per encoder and write them back into the axis record, so a check can change the
 * configuration it reads. ActAxis, ActAcc, Mvmt, ActDevice and Zykluszeit must be set before
 * calling, and the shared AxisCfg instance is reconfigured by many methods as a side effect.
 */
using System;

namespace Configuration
{
    /// <summary>
    /// Instances keep state between calls: the two-slot limit arrays filled by CHK_input, the
    /// io_normInfo pair refilled by NormSpeed, and the shared _axisCfg, so one instance should
    /// serve one peripheral record at a time.
    /// </summary>
    public class SP100Norm
    {
        /// <summary>
        /// Seeds slot 1 of the exponent array in MakePosNormData; when only one encoder is
        /// processed that slot keeps this value, and Math.Pow(10, it) then underflows to 0.
        /// </summary>
        public const double NotInitializedBigNegativeNumber = -9.255963134931783019E+061;
        /// <summary>
        /// Appears only as a divisor in the V_min exponent computed by MakeSpeedNormData.
        /// </summary>
        public const int Z_sm = 2000; // Zyklentimer
        /// <summary>
        /// Multiplier applied to the encoder resolution in calcMeasureDistance and to 2^shift in
        /// the V_min formula of MakeSpeedNormData.
        /// </summary>
        public const int A_S = 4;

        /// <summary>
        /// Public pair of norm records, one per encoder slot; the constructor clears both, and
        /// NormSpeed refills this field rather than a local through MakeSpeedNormData, so after any
        /// speed check it holds the latest speed normalization. Other methods use fresh arrays from
        /// getNewSMXNormInfo.
        /// </summary>
        public LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = new LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[2];

        /// <summary>
        /// Scales the time checks, where Zykluszeit * 1000 is both the lower bound and the rounding
        /// step, and enters the speed shift and speed divisor through getShiftval and getVP_norm.
        /// </summary>
        public double Zykluszeit { get; set; }
        /// <summary>
        /// Index 0 or 1 into io_pTyp.Axis and into the two-slot limit arrays below; any other value
        /// throws IndexOutOfRangeException on those arrays.
        /// </summary>
        public int ActAxis { get; set; }
        /// <summary>
        /// Used as the encoder slot written by GEBER_Aufl, as the numerator factor of the
        /// AccDiffMax checks, as the switch for the extra lower bound in ZSC_LimitSpeed when zero,
        /// and compared with ANALOG_A in MSC_AccMax.
        /// </summary>
        public short ActAcc { get; set; }
        /// <summary>
        /// Selects the k_n unit factor in getK_n_factor, linear versus rotary, and is passed to
        /// AxisCfg for the default length, speed and threshold.
        /// </summary>
        public AxisCfg.MVMTTYP Mvmt { get; set; }
        /// <summary>
        /// Passed with Mvmt to AxisCfg.GetDefaultMesslaenge for millimetre defaults and range
        /// defaults.
        /// </summary>
        public AxisCfg.DVCTYP ActDevice { get; set; }
        /// <summary>
        /// Shared AxisCfg; getActCntEnc, getMeasureDistance, getSpeedRange, getPosRange and several
        /// checkers call SetConfiguration on it, so its state is whatever the last such call set.
        /// MakePosNormData reads IsPosProcessingEnabled from it without setting it first.
        /// </summary>
        private AxisCfg _axisCfg = new AxisCfg();
        /// <summary>
        /// Set to encoder A's type by GEBER_Aufl and GEBER_Offset before their defaults are read.
        /// </summary>
        private EncCfg _encCfg = new EncCfg();
        /// <summary>
        /// These per-axis limits are filled by A_GrenzwertBerechnung at the start of each CHK_input
        /// call; checkers called directly see the values of the last CHK_input run, or zeros before
        /// any run.
        /// </summary>
        private Int16[] vmax_ueberwachung = new Int16[2];   //!< Max. Geschwindigkeit
        private Int32[] pos_ueberwachung = new Int32[2];    //!< Max. Position
        private Int16[] accmax_ueberwachung = new Int16[2]; //!< Max. Beschleunigung
        /// <summary>
        /// Written as Messlaenge / 5 with integer division, e.g. 6291 gives 1258.
        /// </summary>
        private Int32[] pos_toleranz = new Int32[2];
        /// <summary>
        /// Allocates and clears both norm records, so both entries are non-null from construction
        /// on.
        /// </summary>
        public SP100Norm()
        {
            for (int i = 0; i < io_normInfo.Length; i++)
            {
                io_normInfo[i]  = new LorbeRex_Conf.SmxDefines.SMXNormInfo_typ();
                io_normInfo[i].Clear();
            }
        }

        /// <summary>
        /// Funktion für Check der Eingabeparameter und Normierung der Werte. 
        /// </summary>
        public int CHK_input(int i_fkt, ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal, double i_AUFL_MAX, double faktorT = 0.008f)
        {
            // Returns 1 when the chosen check accepts i_val, and 0 when it rejects it or when
            // i_fkt is not a listed code; most checkers write o_rangeTyp even on rejection, so the
            // caller can show the allowed range. Codes 13 and 14 reuse the emergency-stop timing
            // checks, and codes 25 and 73 both run XSC_OverSpeed. faktorT reaches only code 33,
            // and i_AUFL_MAX only code 4.
            int rtVal = 0;

            // Refreshes the monitoring limits for ActAxis before dispatching, so every checker's
            // max derives from the current measure length, maximum speed and factors.
            A_GrenzwertBerechnung(ref io_pTyp);

            switch (i_fkt)
            {
                /* Geberdaten */
                case 0:
                    // Code 0 only synchronizes the encoder slots and always reports success.
                    copyEncoderDataToNC(ref io_pTyp);
                    rtVal = 1;
                    break;
                case 1:
                    rtVal = GEBER_Speed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 2:
                    rtVal = GEBER_Messl(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 3:
                    rtVal = GEBER_AbschSchw(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 4:
                    rtVal = GEBER_Aufl(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal, i_AUFL_MAX);
                    break;
                case 5:
                    rtVal = GEBER_Offset(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 6:
                    rtVal = GEBER_AnalSpeed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 8:
                    rtVal = GEBER_AbschSchwSpeed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 7:
                    rtVal = GEBER_MesslIS(ref io_pTyp, ref o_rangeTyp, ref o_normVal);
                    break;

                /* Emergency Stopp */
                case 11:
                    rtVal = EMU_Anzugszeit(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 12:
                    rtVal = EMU_Abfallzeit(i_val, ref o_rangeTyp, ref o_normVal);
                    break;

                /* Überdeckte Meßsysteme */
                case 13:
                    rtVal = EMU_Anzugszeit(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 14:
                    rtVal = EMU_Abfallzeit(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Puls- Stop- Control */
                case 21:
                    rtVal = PSC_Speed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 22:
                    rtVal = PSC_MinPosVal(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 23:
                    rtVal = PSC_MaxPosVal(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 24:
                    rtVal = PSC_AccMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 25:
                    rtVal = XSC_OverSpeed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;

                /* Endschalter */
                case 31:
                    rtVal = ESS_Latenztime(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 32:
                    rtVal = ESS_SpeedTol(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 33:
                    rtVal = ESS_AccMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal, faktorT);
                    break;
                case 34:
                    rtVal = ESS_AccDiffMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Sicherheitsbereich */
                case 41:
                    rtVal = ELC_PosMin(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 42:
                    rtVal = ELC_PosMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 43:
                    rtVal = ELC_Latenztime(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 44:
                    rtVal = ELC_SpeedMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 45:
                    rtVal = ELC_AccMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 46:
                    rtVal = ELC_AccDiffMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 51:
                    rtVal = OLC_Pos(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 52:
                    rtVal = OLC_Latenztime(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 53:
                    rtVal = OLC_SpeedMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 54:
                    rtVal = OLC_AccMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 55:
                    rtVal = OLC_AccDiffMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Zustimmung- System */
                case 62:
                    rtVal = ZSC_LimitPos(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 61:
                    rtVal = ZSC_LimitSpeed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 63:
                    rtVal = ZSC_Acc(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Meßwert-System */
                case 71:
                    rtVal = MSC_SpeedMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 72:
                    rtVal = MSC_AccMax(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 73:
                    rtVal = XSC_OverSpeed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Drehmoment-System */
                case 81:
                    rtVal = DMC_LimitPos(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 82:
                    rtVal = DMC_LimitSpeed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Powerfail */
                case 83:
                    rtVal = PRF_Pos(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 84:
                    rtVal = PRF_Speed(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Analog-System */
                case 101:
                    rtVal = JSS_StepMeasure(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 102:
                    rtVal = JSS_Limit(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 111:
                    rtVal = PDM_MutingTime(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                /* Analog-Monitoring-Control */
                case 91:
                    rtVal = AMC_LimitMin(ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 92:
                    rtVal = AMC_LimitMax(i_val, ref o_rangeTyp, ref o_normVal);
                    break;
                case 93:
                    rtVal = AMC_LimitHyst(i_val, ref o_rangeTyp, ref o_normVal);
                    break;

                // Unknown codes leave rtVal at 0 and all outputs untouched.
                default:
                    break;
            }
            return rtVal;
        }
        /// <summary>
        /// Computes the per-axis monitoring limits in normalized units: position limit = Messlaenge
        /// * FaktorPos, speed limit = MaxSpeed * FaktorSpeed, acceleration fixed at 0x4000 (16384),
        /// tolerance = Messlaenge / 5.
        /// </summary>
        private void A_GrenzwertBerechnung(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp)
        {
            pos_ueberwachung[ActAxis] = io_pTyp.Axis[ActAxis].Messlaenge;
            // Int32 product; e.g. Messlaenge 6291 and FaktorPos 100 give 629,100.
            pos_ueberwachung[ActAxis] *= io_pTyp.Axis[ActAxis].FaktorPos;

            vmax_ueberwachung[ActAxis] = io_pTyp.Axis[ActAxis].MaxSpeed;
            // Compound assignment on Int16 truncates to 16 bits: MaxSpeed 3000 with FaktorSpeed 10
            // gives 30000, but 4000 with 10 gives 40000, which wraps to -25536.
            vmax_ueberwachung[ActAxis] *= (short)io_pTyp.Axis[ActAxis].FaktorSpeed;

            accmax_ueberwachung[ActAxis] = 0x4000;

            pos_toleranz[ActAxis] = io_pTyp.Axis[ActAxis].Messlaenge / 5;
        }
        /// <summary>
        /// Resets Messlaenge of ActAxis to a unit-dependent default, then stretches it with
        /// calcMeasureDistance. Millimetres take the AxisCfg default, radius 50, degrees 5000,
        /// impulses and minutes 500, and other units keep their value. Any earlier length is lost
        /// for the listed units.
        /// </summary>
        public void getMeasureDistance(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp)
        {
            // Reconfigures the shared _axisCfg to this axis, so the millimetre default comes from
            // this axis's own configuration.
            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            switch (io_pTyp.Axis[ActAxis].Einheit)
            {
                case (short)AxisCfg.UNITTYP.eMILLIMETER:
                    io_pTyp.Axis[ActAxis].Messlaenge = _axisCfg.GetDefaultMesslaenge(ActDevice, Mvmt);
                    break;
                case (short)AxisCfg.UNITTYP.eRADIUS:
                    io_pTyp.Axis[ActAxis].Messlaenge = 50;
                    break;
                case (short)AxisCfg.UNITTYP.eDEGREE:
                    io_pTyp.Axis[ActAxis].Messlaenge = 5000;
                    break;
                case (short)AxisCfg.UNITTYP.eIMPULSE:
                case (short)AxisCfg.UNITTYP.eMINUTEN:
                    io_pTyp.Axis[ActAxis].Messlaenge = 500;
                    break;
                default:
                    break;
            }
            // Runs in every case, including units not listed above.
            calcMeasureDistance(ref io_pTyp);
        }
        /// <summary>
        /// Raises Messlaenge so that resolution * A_S * length fills at least 75 % of the next
        /// power of two; lengths already at or above that share stay unchanged.
        /// </summary>
        public void calcMeasureDistance(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp)
        {
            int aufloesung = io_pTyp.Axis[ActAxis].Geber[0].Aufloesung;
            int normierung_pos;
            int messlaenge, messlaenge_max;
            int norm_pos_los;
            double messlaenge_los;
            double normierung_pos_los;
            int mm_faktor;
            // BIT_CHECK takes a mask, so this tests the bit of value 2 in Modes. Only with that
            // bit set and millimetre units is the length divided by 1000 before the power-of-two
            // fit and multiplied back afterwards.
            if (BIT_CHECK(io_pTyp.Axis[ActAxis].Modes, 2) && io_pTyp.Axis[ActAxis].Einheit == (short)AxisCfg.UNITTYP.eMILLIMETER)
                mm_faktor = 1000;
            else
                mm_faktor = 1;
            //Messlänge umrechnen in m oder rad
            messlaenge = io_pTyp.Axis[ActAxis].Messlaenge / mm_faktor;
            // Default result when no stretching is needed: the original length in its stored unit.
            messlaenge_max = io_pTyp.Axis[ActAxis].Messlaenge;

            normierung_pos = aufloesung * A_S;

            // Counts over the whole length; e.g. Aufloesung 1000 gives normierung_pos 4000, and
            // with length 5000 the product is 20,000,000.
            messlaenge_los = ((double)normierung_pos) * ((double)messlaenge);
            // 1 + floor(log2(product)) is the exponent of the next power of two above the product:
            // 20,000,000 has log2 of about 24.25, so the exponent is 25 and the power is
            // 33,554,432.
            norm_pos_los = 1 + (int)(Math.Log(messlaenge_los) / Math.Log(2));
            normierung_pos_los = Math.Pow(2, norm_pos_los);
            const double grenzwert = 0.75f;
            // 75 % of that power, here 25,165,824.
            double foo = grenzwert * normierung_pos_los;
            // 20,000,000 is below 25,165,824, so the length becomes 25,165,824 / 4000 * 1 =
            // 6291.456, truncated to 6291; a product at or above the threshold keeps the original
            // length.
            if (messlaenge_los < foo)
                messlaenge_max = (int)(foo / normierung_pos * mm_faktor);

            io_pTyp.Axis[ActAxis].Messlaenge = messlaenge_max;

        }

        /// <summary>
        /// True when any bit of bitMask is set in number; bitMask is a value such as 2, not a bit
        /// position.
        /// </summary>
        public static bool BIT_CHECK(int number, int bitMask)
        {
            return ((number & bitMask) != 0);
        }

        /// <summary>
        /// Clears every bit of bitMask in number; the Int16 and UInt16 overloads below do the same
        /// for the narrower types.
        /// </summary>
        public static void BIT_RESET(ref int number, int bitMask)
        {
            number &= ~bitMask;
        }

        public static void BIT_RESET(ref Int16 number, Int16 bitMask)
        {
            // The & promotes to int, so the result is cast back; only clearing happens, so no set
            // bit is added by the cast.
            number = (short)(number & ~bitMask);
        }

        public static void BIT_RESET(ref UInt16 number, UInt16 bitMask)
        {
            number = (ushort)(number & ~bitMask);
        }
        /// <summary>
        /// Berechnung Positions- Normierungsfaktoren 
        /// </summary>
        public bool MakePosNormData(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo, ref double o_x_10)
        {
            // Derives position normalization per encoder into io_normInfo and into a temporary
            // copy of the ActAxis record, then writes that copy back to io_pTyp.Axis[ActAxis]. The
            // return value is true on every path shown, since try_flag never changes. o_x_10
            // receives the rounding exponent of the encoder with the larger final P_min. The array
            // must have at least two entries, because slot 1 is read after the loop even with one
            // encoder.
            int try_flag = 1; //1 wenn versuch erfolgreich

            int shiftval;
            int norm_pos;
            double messlaenge;
            double ab_factor;
            double incr_factor;
            double PVMin = 0;
            double X_10;
            LorbeRex_Conf.smx_cfg.AXIS_TYP io_pTypTmp = new LorbeRex_Conf.smx_cfg.AXIS_TYP();
            io_pTypTmp.Initialize();
            int encCnt = 0;
            double normVal = 0;
            // Slot 1 keeps NotInitializedBigNegativeNumber when only one encoder is processed,
            // which makes Math.Pow(10, XArray[1]) zero further down.
            double[] XArray = { 0.0f, NotInitializedBigNegativeNumber };
            io_pTypTmp.Clear();
            // The loop reads the axis values from this copy; results reach io_pTyp only through
            // the final Set.
            io_pTypTmp.Set(ref io_pTyp.Axis[ActAxis]);


            // _axisCfg is not set here first, so this check uses whatever configuration the last
            // SetConfiguration call left on it; getMeasureDistance then sets it for this axis.
            if (!_axisCfg.IsPosProcessingEnabled())
                getMeasureDistance(ref io_pTyp);

            messlaenge = io_pTypTmp.Messlaenge;
            // Largest power of ten that keeps Messlaenge * factor at or below 2^20: 1,048,576 /
            // 6291 is about 166.7, floor(log10) is 2, so the factor is 100 and 6291 * 100 =
            // 629,100. A length above 2^20 gives a factor below 1, e.g. 0.1 for 2,000,000.
            ab_factor = Math.Pow(10, Math.Floor(Math.Log10(Math.Pow(2, 20) / messlaenge)));

            // getActCntEnc returns 1 or 2 and reconfigures _axisCfg each time the loop condition
            // is evaluated.
            for (encCnt = 0; encCnt < getActCntEnc(io_pTypTmp.AxisCfgId); encCnt++)
            {
                double kn = getK_n_factor(ref io_pTypTmp);
                incr_factor = getIncrFactor(ref io_pTypTmp, encCnt);
                X_10 = getX_10_factor(ref io_pTypTmp, ab_factor, 1, ref PVMin, encCnt);

                // Shift chosen so the largest count over the measure length, times 2^shift, stays
                // within 2^30 for linear axes or 2^31 otherwise; capped at 26.
                shiftval = (int)getShiftval(ref io_pTypTmp, ab_factor, 1, encCnt);
                // Divisor paired with shiftval: round(2^shift * Aufloesung * b * kn / ab_factor).
                norm_pos = (int)getVP_norm(ref io_pTypTmp, ab_factor, shiftval, 1, encCnt);

                // Converts the encoder counts back through the divisor; for linear axes a result
                // at or above Messlaenge raises norm_pos by one. Example with Aufloesung 1000,
                // multiplier 1, shift 17 and norm_pos 1311: 1000 * 131,072 / 1311 = 99,978, which
                // is above 6291, so norm_pos becomes 1312.
                int normVal2 = (int)(io_pTypTmp.Geber[encCnt].Aufloesung * incr_factor * Math.Pow(2, shiftval)) / norm_pos;
                if ((io_pTypTmp.Modes & SP100Defines.MODES.LINEAR) != 0 && normVal2 >= io_pTypTmp.Messlaenge)
                {
                    norm_pos += 1;
                }

                // P_min is the unrounded step a_n that getX_10_factor wrote into PVMin; P_max is
                // the measure length in input units.
                io_normInfo[encCnt].P_min = PVMin;
                io_normInfo[encCnt].P_max = io_pTypTmp.Messlaenge;
                io_normInfo[encCnt].ShiftvalPos = (short)shiftval;
                io_normInfo[encCnt].P_norm = norm_pos;
                io_normInfo[encCnt].P_factor = (int)ab_factor;
                io_normInfo[encCnt].Zykluszeit = Zykluszeit;

                // Computed with posFlag 1, so it is based on a_n, and stored per encoder as the
                // rounding exponent.
                X_10 = getX_10_factor(ref io_pTypTmp, ab_factor, 1, ref PVMin, encCnt);
                XArray[encCnt] = X_10;

                io_pTypTmp.Geber[encCnt].Normierung_Pos = norm_pos;
                io_pTypTmp.Geber[encCnt].Shiftval_pos = (short)shiftval;
                // FaktorPos becomes (int)ab_factor, so a factor of 0.1 is stored as 0.
                io_pTypTmp.FaktorPos = (int)ab_factor;
            }

            // normVal is the coarser of the two unrounded steps; with one encoder, slot 1 holds
            // whatever the caller's array held.
            if (io_normInfo[0].P_min > io_normInfo[1].P_min)
                normVal = io_normInfo[0].P_min;
            else
                normVal = io_normInfo[1].P_min;

            //maximal zu verwendender P_min-Wert
            io_normInfo[0].P_minUsed = getX_l_max(io_normInfo[0].P_factor, normVal);
            // P_minUsed is max(1 / P_factor, normVal) per encoder, e.g. max(0.01, 1) = 1 for
            // factor 100 and step 1.
            io_normInfo[1].P_minUsed = getX_l_max(io_normInfo[1].P_factor, normVal);

            // P_min is lifted from 10^X to the first of 1.25, 2.5, 5 or 10 times that value that
            // calcPVMin accepts against P_minUsed; if none is accepted it stays 10^X.
            io_normInfo[0].P_min = getPVMin(Math.Pow(10, XArray[0]), io_normInfo[0].P_minUsed, ab_factor);
            io_normInfo[1].P_min = getPVMin(Math.Pow(10, XArray[1]), io_normInfo[1].P_minUsed, ab_factor);

            // The exponent returned belongs to the encoder with the coarser final step; ties pick
            // slot 1.
            if (io_normInfo[0].P_min > io_normInfo[1].P_min)
                o_x_10 = XArray[0];
            else
                o_x_10 = XArray[1];
            // Writes the temporary record, with the new Normierung_Pos, Shiftval_pos and
            // FaktorPos, back into the caller's axis.
            io_pTyp.Axis[ActAxis].Set(ref io_pTypTmp);
            return try_flag == 1;
        }
        /// <summary>
        /// Returns 1 when encoder B of the configuration is of type eNC, otherwise 2; as a side
        /// effect the shared _axisCfg is switched to ActAxisCfgId.
        /// </summary>
        public int getActCntEnc(int ActAxisCfgId)
        {
            _axisCfg.SetConfiguration((short)ActAxisCfgId);
            if ((int)_axisCfg.GetEncoderTypB() == (int)EncCfg.ENCTYP.eNC)
                return 1;
            return 2;
        }
        //k_n_Faktor
        public double getK_n_factor(ref LorbeRex_Conf.smx_cfg.AXIS_TYP i_AxisRec)
        {
            // Unit factor k_n chosen from the Mvmt property and the record's unit: linear
            // millimetres give 0.001, other linear units 1, rotary degrees 1/360, and other rotary
            // units 1.
            double kn;
            if ((int)Mvmt == (int)AxisCfg.MVMTTYP.Linear)
            {
                if (i_AxisRec.Einheit == (short)AxisCfg.UNITTYP.eMILLIMETER)
                    kn = 1e-3;
                else
                    kn = 1;
            }
            else
            {
                //rad
                if (i_AxisRec.Einheit == (short)AxisCfg.UNITTYP.eDEGREE)
                {
                    kn = 360.0f;
                    kn = 1.0f / kn;
                }
                else
                    kn = 1;
            }
            return kn;
        }
        // B
        public double getIncrFactor(ref LorbeRex_Conf.smx_cfg.AXIS_TYP AxisRec, int EncIdx)
        {
            // Returns encoder A's pulse multiplier for index 0 and encoder B's for index 1, read
            // from a fresh AxisCfg so _axisCfg is left as it was; any other index returns 0.
            double incr_factor = 0.0f;
            AxisCfg Cfg = new AxisCfg();
            Cfg.SetConfiguration(AxisRec.AxisCfgId);
            if (EncIdx == 0)
                incr_factor = Cfg.GetImpulsMultiplierA();
            if (EncIdx == 1)
                incr_factor = Cfg.GetImpulsMultiplierB();
            return incr_factor;
        }
        /// <summary>
        /// Returns floor(log10(step)), the decimal exponent of the smallest representable step,
        /// where step is the larger of the unit step and 1 / ab_factor. With posFlag nonzero the
        /// unit step is 1000 / Aufloesung for millimetres, 360 / Aufloesung for degrees and 1 /
        /// Aufloesung otherwise, and io_PVMin receives it unrounded. With posFlag zero, the
        /// incoming io_PVMin is used as the step and passed through.
        /// </summary>
        public double getX_10_factor(ref LorbeRex_Conf.smx_cfg.AXIS_TYP AxisRec, double ab_factor, int posFlag, ref double io_PVMin, int encIdx)
        {
            double x_10;
            double a = 0;
            double kn = getK_n_factor(ref AxisRec);
            double b = getIncrFactor(ref AxisRec, encIdx);
            double PVMin, PVMin_2;
            double a_n, a_n_2;
            double unitFactor1 = 0, unitFactor2 = 0;

            if (AxisRec.Einheit == (short)AxisCfg.UNITTYP.eMILLIMETER)
            {
                unitFactor1 = 1e3;
                unitFactor2 = 1.0f;
            }
            else
            {
                unitFactor1 = 1.0f;
                unitFactor2 = 1.0f;
            }
            if (posFlag != 0)
            {
                if (AxisRec.Einheit == (short)AxisCfg.UNITTYP.eDEGREE)
                {
                    a_n = unitFactor1 / ((AxisRec.Geber[encIdx].Aufloesung) * kn);
                    a_n_2 = unitFactor2 / ab_factor;
                }
                else
                {
                    a_n = unitFactor1 / AxisRec.Geber[encIdx].Aufloesung;
                    a_n_2 = unitFactor2 / ab_factor;
                }
                // Example: millimetres, Aufloesung 1000 and ab_factor 100 give a_n 1 and a_n_2
                // 0.01, so PVMin is 1 and x_10 is 0; Aufloesung 4096 gives a_n of about 0.244 and
                // x_10 of -1.
                if (a_n > a_n_2)
                    PVMin = a_n;
                else
                    PVMin = a_n_2;

                //PVMin ohne Rundung
                io_PVMin = a_n;
            }
            else
            {
                // unitFactor2 is 1 in both unit branches, so this path compares io_PVMin itself
                // with 1 / ab_factor.
                PVMin_2 = unitFactor2 * io_PVMin;
                a_n_2 = unitFactor2 / ab_factor;

                if (PVMin_2 > a_n_2)
                    PVMin = PVMin_2;
                else
                    PVMin = a_n_2;
                //PVMin ohne Rundung
                io_PVMin = PVMin_2;
            }
            a = Math.Floor(Math.Log10(PVMin));
            x_10 = a;

            return x_10;
        }
        /// <summary>
        /// Returns floor(log2(2^max / counts)), capped, where counts is the encoder count over the
        /// measure length when posFlag is nonzero, or over 2 * Vmax * Zykluszeit when it is zero.
        /// max is 30 for linear axes and 31 otherwise; the cap is 26 for position and 24 for speed.
        /// </summary>
        public double getShiftval(ref LorbeRex_Conf.smx_cfg.AXIS_TYP AxisRec, double ab_factor, int posFlag, int encIdx)
        {
            double Y_overflow;
            double Y;
            double X;
            double kn = getK_n_factor(ref AxisRec);
            double b = getIncrFactor(ref AxisRec, encIdx);
            double h;
            double Tmp = Zykluszeit;
            double f;


            // For ab_factor of 1 or more, h is 1.
            if (ab_factor <= 1)
                h = (int)ab_factor;
            else
                h = 1;
            if (posFlag != 0)
            {
                X = AxisRec.Messlaenge;
                // Example: Aufloesung 1000, Messlaenge 6291, multiplier 1 and kn 0.001 give 6291
                // counts; 2^30 / 6291 is about 170,678, whose log2 is about 17.4, so the shift is
                // 17.
                Y = 1 / ((AxisRec.Geber[encIdx].Aufloesung) * X * b * kn * h);
            }
            else
            {
                Tmp = Zykluszeit;
                double inVelMax = AxisRec.MaxSpeed;
                double Vmax;
                // Minute units divide MaxSpeed by 60 before scaling.
                if (AxisRec.Einheit == (short)AxisCfg.UNITTYP.eMINUTEN)
                    Vmax = inVelMax / 60.0f;
                else
                    Vmax = inVelMax;

                Y = 1 / ((AxisRec.Geber[encIdx].Aufloesung) * 2 * Vmax * Tmp * b * kn * h);
            }

            int max;
            if ((AxisRec.Modes & SP100Defines.MODES.LINEAR) != 0)
                max = 30;
            else
                max = 31;
            // Log base 2 taken as a ratio of base-10 logarithms, then floored and cast to int.
            Y_overflow = (int)Math.Floor(Math.Log10(Math.Pow(2, max) * Y) / Math.Log10(2));

            if (posFlag != 0)
            {
                f = 26;
                if (Y_overflow > f)
                    Y_overflow = f;
            }
            else
            {
                f = 24;
                if (Y_overflow > f)
                    Y_overflow = f;
            }

            return Y_overflow;

        }
        /// <summary>
        /// Returns round(2^norVP * h * Aufloesung * b * kn / ab_factor) as a whole number, with h =
        /// 1 for position and h = Zykluszeit for speed; for speed in minute units, ab_factor is
        /// multiplied by 60 first. Example with shift 17, Aufloesung 1000, multiplier 1, kn 0.001
        /// and ab_factor 100: 131,072 / 100 = 1310.72, rounded to 1311.
        /// </summary>
        public double getVP_norm(ref LorbeRex_Conf.smx_cfg.AXIS_TYP AxisRec, double ab_factor, double norVP, int posFlag, int encIdx)
        {
            double Ipos;
            double kn = getK_n_factor(ref AxisRec);
            double b = getIncrFactor(ref AxisRec, encIdx);
            double h, Tmp;
            double dTmp1;
            double a;
            if (posFlag != 0)
            {
                h = 1;
            }
            else
            {
                Tmp = Zykluszeit;

                if (AxisRec.Einheit == (short)AxisCfg.UNITTYP.eMINUTEN)
                {
                    ab_factor = ab_factor * 60;
                }
                h = Tmp;

            }
            dTmp1 = Math.Pow(2, norVP);

            Ipos = dTmp1 * (h * AxisRec.Geber[encIdx].Aufloesung * b * kn);

            // ROUND with 0 digits and mode 1 rounds half away from zero to an integer before the
            // cast.
            a = (int)(ROUND((Ipos / ab_factor), 0, 1));

            return a;
        }
        /// <summary>
        /// Rounds eNumber to a multiple of 10^iDigits: 0 gives whole numbers, 3 multiples of 1000,
        /// -2 hundredths. A nonzero mode rounds half away from zero; mode 0 rounds the magnitude
        /// up. The sign is removed before rounding and restored after, so -2.5 in mode 1 gives -3.
        /// </summary>
        public double ROUND(double eNumber, int iDigits, int roundMode)
        {
            if (iDigits < 0) // fractions
                iDigits = Math.Abs(iDigits);
            else
                iDigits = -1 * iDigits; // decimals

            bool bRound = (eNumber < 0);

            eNumber = Math.Abs(eNumber);

            // Example: ROUND(1234.5, 2, 1) uses fPow 0.01; floor(12.345 + 0.5) = 12, and 12 / 0.01
            // gives 1200.
            double fPow = Math.Pow(10.0f, iDigits);
            if (roundMode != 0)
                eNumber = (Math.Floor(eNumber * fPow + 0.5f) / fPow);
            else
                eNumber = (Math.Ceiling(eNumber * fPow) / fPow);

            if (bRound)
                eNumber = (-1) * eNumber;
            return eNumber;
        }

        /// <summary>
        /// Returns the larger of 1 / i_x and i_X2_l_max, treating an i_x of 0 as 1; e.g. factor 100
        /// with 1.0 gives 1.0, and factor 1 with 0.5 gives 1.
        /// </summary>
        public double getX_l_max(double i_x, double i_X2_l_max)
        {
            if (i_x == 0)
                i_x = 1;
            double a = 1 / i_x;
            double PVMin;
            if (a > i_X2_l_max)
                PVMin = a;
            else
                PVMin = i_X2_l_max;
            return PVMin;


        }

        /// <summary>
        /// Tries thresholds of 1.25, 2.5, 5 and 10 times i_PVMin in that order, and returns the
        /// first one calcPVMin accepts against i_PVMinUsed; if none is accepted, i_PVMin is
        /// returned. Example: i_PVMin 1, used value 2, factor 100: 1.25 is rejected because 2 is
        /// not below it, and 2.5 is accepted.
        /// </summary>
        public double getPVMin(double i_PVMin, double i_PVMinUsed, double i_abFaktor)
        {
            double PVMin, i_schwelle_1, i_schwelle_2, i_schwelle_3, i_schwelle_4;
            Boolean foo = true;
            PVMin = i_PVMin;
            i_schwelle_1 = i_PVMin * 10.0f / 8.0f;
            i_schwelle_2 = i_PVMin * 10.0f / 4.0f;
            i_schwelle_3 = i_PVMin * 10.0f / 2.0f;
            i_schwelle_4 = i_PVMin * 10.0f / 1.0f;

            foo = calcPVMin(i_schwelle_1, i_PVMinUsed, i_abFaktor, ref PVMin);

            if (!foo)
            {
                foo = calcPVMin(i_schwelle_2, i_PVMinUsed, i_abFaktor, ref PVMin);

                if (!foo)
                {

                    foo = calcPVMin(i_schwelle_3, i_PVMinUsed, i_abFaktor, ref PVMin);

                    if (!foo)
                    {
                        foo = calcPVMin(i_schwelle_4, i_PVMinUsed, i_abFaktor, ref PVMin);
                    }
                }
            }
            return PVMin;
        }

        /// <summary>
        /// Compares threshold and used value after scaling both by i_abFaktor and truncating to
        /// int. If the scaled values differ, the threshold is accepted when the used value is below
        /// it. If they are equal, the result is one scaled step above: threshold 1.25 and used
        /// value 1.251 at factor 100 both give 125, so o_PVMin becomes 126 / 100 = 1.26. Otherwise
        /// it returns false and leaves o_PVMin unchanged.
        /// </summary>
        public Boolean calcPVMin(double i_schwelle, double i_PVMinUsed, double i_abFaktor, ref double o_PVMin)
        {
            Boolean result = false;
            int i_schwelle_factor = (int)(i_schwelle * i_abFaktor);
            int i_PVMinUsedFactor = (int)(i_PVMinUsed * i_abFaktor);


            if (i_schwelle_factor == i_PVMinUsedFactor)
            {
                do
                {
                    if ((i_PVMinUsedFactor < i_schwelle_factor))
                    {
                        o_PVMin = (i_schwelle_factor / i_abFaktor);
                        result = true;
                    }
                    i_schwelle_factor++;
                } while (!result);
            }
            else if (i_PVMinUsed < i_schwelle)
            {
                o_PVMin = i_schwelle;
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Fresh pair of cleared norm records; most checkers use one so their results stay apart
        /// from the io_normInfo field.
        /// </summary>
        public static LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] getNewSMXNormInfo()
        {
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] normInfo = new LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[2];
            for (int i = 0; i < normInfo.Length; i++)
            {
                normInfo[i] = new LorbeRex_Conf.SmxDefines.SMXNormInfo_typ();
                normInfo[i].Clear();
            }
            return normInfo;
        }
        /// <summary>
        /// Converts a position in input units to a normalized integer. It reruns MakePosNormData on
        /// io_pTyp, clamps the value to Messlaenge, rounds it to a multiple of 10^X_10 and
        /// multiplies by FaktorPos. Example: FaktorPos 100 and X_10 0 turn 123.46 into 123 and then
        /// 12,300, and a value above a Messlaenge of 6291 gives 629,100. o_x_10 comes from
        /// MakePosNormData, and o_PVMin ends as P_min of encoder 0.
        /// </summary>
        public int NormPos(double i_posValue, ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref double o_x_10, ref double o_PVMin)
        {
            double X_10, pos_check;
            int pos_norm;
            LorbeRex_Conf.smx_cfg.AXIS_TYP io_pTypTmp = new LorbeRex_Conf.smx_cfg.AXIS_TYP();
            io_pTypTmp.Initialize();
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] normInfo = getNewSMXNormInfo();

            MakePosNormData(ref io_pTyp, ref normInfo, ref o_x_10);
            io_pTypTmp.Set(ref io_pTyp.Axis[ActAxis]);
            // Exponent from encoder 0, with FaktorPos as ab_factor; the call also writes o_PVMin,
            // which is replaced at the end.
            X_10 = getX_10_factor(ref io_pTypTmp, io_pTypTmp.FaktorPos, 1, ref o_PVMin, 0);
            pos_check = i_posValue;
            if (pos_check > io_pTypTmp.Messlaenge)
            {
                pos_check = (double)(ROUND((io_pTypTmp.Messlaenge), (int)(X_10), 1));
                pos_check *= io_pTypTmp.FaktorPos;
            }
            else
            {
                pos_check = ROUND((pos_check), (int)(X_10), 1);
                pos_check *= io_pTypTmp.FaktorPos;
            }
            // Truncation toward zero after rounding to the grid.
            pos_norm = (int)pos_check;

            o_PVMin = normInfo[0].P_min;
            return pos_norm;
        }
        /// <summary>
        /// Keeps the MASTER and NC encoder slots of ActAxis consistent with the configured encoder
        /// types. When only A is not eNC, MASTER is copied to NC; when only B is not eNC, NC is
        /// copied to MASTER; the target keeps its own General_flags in both cases. When both are
        /// eNC, MASTER is loaded with the EncCfg defaults for eNC and then copied to NC; when
        /// neither is eNC, nothing is copied. Then, if bit 1 of axis 0's General_flags is clear,
        /// the active axis's data is mirrored onto the other axis, which is marked unconfigured.
        /// </summary>
        private void copyEncoderDataToNC(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp)
        {
            AxisCfg Cfg = new AxisCfg();
            EncCfg Enc = new EncCfg();
            EncCfg.ENCTYP actTypA, actTypB;
            Boolean copyA = false, copyB = false, initNC = false;
            Cfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            actTypA = Cfg.GetEncoderTypA();
            actTypB = Cfg.GetEncoderTypB();
            if ((int)actTypA != (int)EncCfg.ENCTYP.eNC && (int)actTypB == (int)EncCfg.ENCTYP.eNC)
                copyA = true;
            else if ((int)actTypB != (int)EncCfg.ENCTYP.eNC && (int)actTypA == (int)EncCfg.ENCTYP.eNC)
                copyB = true;
            else if ((int)actTypB == (int)EncCfg.ENCTYP.eNC && (int)actTypA == (int)EncCfg.ENCTYP.eNC)
                initNC = true;
            if (copyA)
            {
                // The target's General_flags are saved before Set and restored after it, so the
                // copy does not carry the source's flags.
                int flags = io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.NC].General_flags;
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.NC].Set(ref io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER]);
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.NC].General_flags = (short)flags;
            }
            if (copyB)
            {
                int flags = io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].General_flags;
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Set(ref io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.NC]);
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].General_flags = (short)flags;

            }
            if (initNC)
            {
                Enc.SetEncoder(EncCfg.ENCTYP.eNC);
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].General_flags = SP100Defines.GENFLAGS.NONE;
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Modes = Enc.GetDefaultModes();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].ExtModes = Enc.GetDefaultExtModes();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Offset = Enc.GetDefaultOffset();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].DataLength = (short)Enc.GetDefaultClockFrequency();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Aufloesung = Enc.GetDefaultResolution();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].FilterTime = (short)Enc.GetDefaultFilterTime(1);
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Normierung_Pos = Enc.GetNormierung_Pos();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Normierung_Speed = Enc.GetNormierung_Speed();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Shiftval_pos = Enc.GetShiftval_pos();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Shiftval_speed = Enc.GetShiftval_speed();
                io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.NC].Set(ref io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER]);
            }
            //Tausche Daten
            if (ActAxis == 0)
            {
                // Bit 1 of axis 0's flags decides the mirroring for either active axis; when it is
                // set, the other axis is left untouched.
                if (!BIT_CHECK(io_pTyp.Axis[ActAxis].General_flags, 1))
                {//Daten ohne Dualgeber -> auf 2. Achse, 2. Geber schreiben (Mussgeber gesetzt)
                    // The mirrored axis ends with AxisCfgId 0, INITIALIZED cleared in its flags
                    // and in the copied encoder slot, and mode bit 1 cleared.
                    io_pTyp.Axis[1].Geber[(int)SP100Defines.ACTVALIDX.NC].Set(ref io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER]);
                    BIT_RESET(ref io_pTyp.Axis[1].Geber[(int)SP100Defines.ACTVALIDX.NC].General_flags, SP100Defines.GENFLAGS.INITIALIZED);
                    io_pTyp.Axis[1].Set(ref io_pTyp.Axis[ActAxis]);
                    io_pTyp.Axis[1].AxisCfgId = 0;//keine konfigurierte Achse
                    BIT_RESET(ref io_pTyp.Axis[1].General_flags, SP100Defines.GENFLAGS.INITIALIZED);
                    BIT_RESET(ref io_pTyp.Axis[1].Modes, 1);
                }

            }
            else
            {
                if (!BIT_CHECK(io_pTyp.Axis[0].General_flags, 1))
                {//Daten ohne Dualgeber -> auf 1. Achse, 1. Geber schreiben (Sollgeber gesetzt)
                    io_pTyp.Axis[0].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Set(ref io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER]);
                    BIT_RESET(ref io_pTyp.Axis[0].Geber[(int)SP100Defines.ACTVALIDX.MASTER].General_flags, SP100Defines.GENFLAGS.INITIALIZED);
                    io_pTyp.Axis[0].Set(ref io_pTyp.Axis[ActAxis]);
                    io_pTyp.Axis[0].AxisCfgId = 0;//keine konfigurierte Achse
                    BIT_RESET(ref io_pTyp.Axis[0].General_flags, SP100Defines.GENFLAGS.INITIALIZED);
                    BIT_RESET(ref io_pTyp.Axis[0].Modes, 1);
                }
            }
        }

        /// <summary>
        /// Prüfung Geber-Grenzgeschwindgkeit
        /// </summary>
        public int GEBER_Speed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts i_val in [1, MaxSpeed] and stores it truncated, without scaling.
            // getSpeedRange also reruns MakeSpeedNormData, which rewrites FaktorSpeed and the
            // encoder speed factors of the axis.
            int out_normVal = 0;

            getSpeedRange(ref io_pTyp, ref o_rangeTyp, 0);
            // Overrides the V_min lower bound set by getSpeedRange with 1.
            o_rangeTyp.min = 1;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)i_val;
                out_normVal = 1;
            }
            return out_normVal;
        }
        /// <summary>
        /// Fills o_rangeTyp for speed inputs: def comes from AxisCfg, min is encoder 0's V_min
        /// after MakeSpeedNormData, and max is 16000 when i_accFlag is nonzero and MaxSpeed
        /// otherwise. The initial 1 and 32000 are replaced in both branches.
        /// </summary>
        public void getSpeedRange(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, int i_accFlag)
        {
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            double X_10 = 0;
            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            o_rangeTyp.min = 1;
            o_rangeTyp.max = 32000.0f;

            o_rangeTyp.def = _axisCfg.GetDefaultMaxSpeed(Mvmt);

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref X_10);
            if (i_accFlag != 0)
            {
                o_rangeTyp.max = 16000.0f;
                o_rangeTyp.min = io_normInfo[0].V_min;
            }
            else
            {
                o_rangeTyp.max = io_pTyp.Axis[ActAxis].MaxSpeed;
                o_rangeTyp.min = io_normInfo[0].V_min;
            }
        }

        /// <summary>
        /// Berechnung Geschwindigkeits- Normierungsfaktoren 
        /// </summary>
        public int MakeSpeedNormData(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo, ref double o_x_10)
        {
            // Speed counterpart of MakePosNormData: derives a power-of-ten factor from MaxSpeed,
            // then per encoder a shift, a divisor V_norm and a smallest step V_min. It lifts V_min
            // with getPVMin and writes FaktorSpeed, Normierung_Speed and Shiftval_speed back into
            // the axis. It returns 1 on every path shown.
            int try_flag = 1; //1 wenn versuch erfolgreich
            int shiftval;
            int norm_vel;
            double messlaenge;
            double ab_factor;
            int encCnt = 0;
            double PVMin, X_10;
            LorbeRex_Conf.smx_cfg.AXIS_TYP io_pTypTmp = new LorbeRex_Conf.smx_cfg.AXIS_TYP();
            io_pTypTmp.Initialize();
            double PVMinTmp = 0;
            double[] XArray = new double[2];


            io_pTypTmp.Set(ref io_pTyp.Axis[ActAxis]);

            double tmp = (2 * io_pTypTmp.MaxSpeed);
            // Largest power of ten keeping 2 * MaxSpeed * factor at or below 32000: MaxSpeed 3000
            // gives 32000 / 6000 = 5.33 and factor 1; MaxSpeed 300 gives factor 10.
            messlaenge = Math.Pow(10, Math.Floor(Math.Log10(32 * Math.Pow(10, 3) / tmp)));
            // Above 16000 the ratio drops below 1 and the factor is raised to 1, so for positive
            // MaxSpeed the factor is never below 1.
            if (io_pTypTmp.MaxSpeed > 16000 && messlaenge < 1)
                messlaenge = 1;
            ab_factor = messlaenge;

            for (encCnt = 0; encCnt < getActCntEnc(io_pTypTmp.AxisCfgId); encCnt++)
            {
                getK_n_factor(ref io_pTypTmp);
                getIncrFactor(ref io_pTypTmp, encCnt);
                shiftval = (int)getShiftval(ref io_pTypTmp, ab_factor, 0, encCnt);
                norm_vel = (int)getVP_norm(ref io_pTypTmp, ab_factor, shiftval, 0, encCnt);
                // V_min = 10^(floor(log10(2^shift * 4 / (V_norm * 2000 * factor))) + 1); e.g.
                // shift 20, V_norm 500 and factor 1 give 4,194,304 / 1,000,000 = 4.19, whose log10
                // floors to 0, so V_min is 10.
                double PVMin_tmp = Math.Log10((Math.Pow(2, shiftval) * A_S) / (norm_vel * Z_sm * ab_factor));
                double pVMin = Math.Floor(PVMin_tmp);
                io_normInfo[encCnt].V_min = Math.Pow(10, pVMin + 1);
                // V_max is 1.5 * MaxSpeed cast to UInt16.
                io_normInfo[encCnt].V_max = (UInt16)(io_pTypTmp.MaxSpeed * 1.5);
                io_normInfo[encCnt].ShiftvalSpeed = (short)shiftval;
                io_normInfo[encCnt].V_norm = norm_vel;
                io_normInfo[encCnt].V_factor = (int)ab_factor;
                io_normInfo[encCnt].Zykluszeit = Zykluszeit;

                // V_min is passed as io_PVMin with posFlag 0, so the exponent is
                // floor(log10(max(V_min, 1 / factor))), i.e. 1 for a V_min of 10.
                PVMin = io_normInfo[encCnt].V_min;
                X_10 = getX_10_factor(ref io_pTypTmp, ab_factor, 0, ref PVMin, encCnt);
                XArray[encCnt] = X_10;
                io_pTypTmp.Geber[encCnt].Normierung_Speed = norm_vel;
                io_pTypTmp.Geber[encCnt].Shiftval_speed = (short)shiftval;
                io_pTypTmp.FaktorSpeed = (int)ab_factor;
            }

            // With one encoder, slot 0 is used whatever slot 1 holds.
            if (io_normInfo[0].V_min > io_normInfo[1].V_min || getActCntEnc(io_pTypTmp.AxisCfgId) == 1)
            {
                PVMinTmp = io_normInfo[0].V_min;
            }
            else
            {
                PVMinTmp = io_normInfo[1].V_min;
            }

            //maximal zu verwendender P_min/V_min-Wert
            io_normInfo[0].V_minUsed = getX_l_max(io_normInfo[0].V_factor, PVMinTmp);
            io_normInfo[1].V_minUsed = getX_l_max(io_normInfo[1].V_factor, PVMinTmp);
            io_normInfo[0].V_min = getPVMin(Math.Pow(10, XArray[0]), io_normInfo[0].V_minUsed, ab_factor);
            io_normInfo[1].V_min = getPVMin(Math.Pow(10, XArray[1]), io_normInfo[1].V_minUsed, ab_factor);

            if (io_normInfo[0].V_min > io_normInfo[1].V_min || getActCntEnc(io_pTypTmp.AxisCfgId) == 1)
                o_x_10 = XArray[0];
            else
                o_x_10 = XArray[1];

            // Writes the temporary record with the new speed factors back into the caller's axis.
            io_pTyp.Axis[ActAxis].Set(ref io_pTypTmp);
            return try_flag;
        }
        /// <summary>
        /// Proposes a measure length whose normalized counts fill the binary range well. It
        /// restores the default measure length, reruns MakePosNormData, and computes the MASTER
        /// count length Messlaenge * FaktorPos * Normierung_Pos &gt;&gt; Shiftval_pos in int
        /// arithmetic. It then finds the smallest all-ones value 2^n - 1 above that count; if this
        /// is more than 1.8 times the count, 2^n - 1 divided by 1.8 is converted back to input
        /// units, otherwise the default measure length is returned.
        /// </summary>
        public int calcPosRange(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref int o_normVal, double i_val)
        {
            int poslenTmp = 0;
            int posTmp = Int32.MaxValue;
            Boolean toogle = false;
            double rest = 0;
            double schwelle = 1.8f;
            double i_X2_l_max = 0;
            double PVMin = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] o_normInfo = getNewSMXNormInfo();

            getMeasureDistance(ref io_pTyp);
            MakePosNormData(ref io_pTyp, ref o_normInfo, ref i_X2_l_max);
            poslenTmp = ((io_pTyp.Axis[ActAxis].Messlaenge * io_pTyp.Axis[ActAxis].FaktorPos * io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Normierung_Pos) >> io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Shiftval_pos);
            // A count that is not positive skips everything, and the o_normVal passed in is
            // returned.
            if (poslenTmp > 0 && poslenTmp < posTmp)
            {
                do
                {
                    // Halving Int32.MaxValue walks through 2^30 - 1, 2^29 - 1 and so on; at the
                    // first value not above poslenTmp, doubling plus one steps back to the next
                    // all-ones value, e.g. 1000 gives 1023 and 1023 gives 2047.
                    posTmp = posTmp >> 1;
                    if (posTmp <= poslenTmp)
                    {
                        posTmp = posTmp << 1;
                        posTmp++;
                        toogle = true;
                    }
                }
                while (!toogle);

                rest = (double)posTmp / (double)poslenTmp;
                // Example: poslenTmp 260 gives 511 and a ratio of about 1.97, so PVMin = 511 / 1.8
                // = 283.9 counts; poslenTmp 1000 gives 1.023, and the default length is kept.
                if (rest > schwelle)
                {
                    PVMin = posTmp / schwelle;

                    // Undoes the shift, the divisor and FaktorPos to get back to input units.
                    PVMin = (PVMin * Math.Pow(2, io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Shiftval_pos)) /io_pTyp.Axis[ActAxis].Geber[(int)SP100Defines.ACTVALIDX.MASTER].Normierung_Pos /
                   io_pTyp.Axis[ActAxis].FaktorPos;
                    // Rounds up per unit: millimetres to a multiple of 1000, degrees to a multiple
                    // of 10, and the other listed units to a whole number; an unlisted unit leaves
                    // o_normVal unchanged.
                    switch (io_pTyp.Axis[ActAxis].Einheit)
                    {
                        case (short)AxisCfg.UNITTYP.eMILLIMETER:
                            o_normVal = (int)(ROUND((PVMin), 3, 0));
                            break;

                        case (short)AxisCfg.UNITTYP.eRADIUS:
                            o_normVal = (int)(ROUND((PVMin), 0, 0));
                            break;

                        case (short)AxisCfg.UNITTYP.eDEGREE:
                            o_normVal = (int)(ROUND((PVMin), 1, 0));
                            break;

                        case (short)AxisCfg.UNITTYP.eMINUTEN:
                            o_normVal = (int)(ROUND((PVMin), 0, 0));
                            break;

                        case (short)AxisCfg.UNITTYP.eIMPULSE:
                            o_normVal = (int)(ROUND((PVMin), 0, 0));
                            break;
                    }

                }
                else
                {
                    // Reapplies the default and the stretch, so the returned length equals what
                    // getMeasureDistance stores.
                    getMeasureDistance(ref io_pTyp);
                    o_normVal = io_pTyp.Axis[ActAxis].Messlaenge;
                }
            }
            return o_normVal;
        }
        /// <summary>
        /// Sets min 1, max 1,048,576 (2^20) and the default measure length, then reruns
        /// MakePosNormData. With i_geberFlag zero the range narrows to encoder 0's P_min and P_max;
        /// a nonzero flag keeps the wide range.
        /// </summary>
        public void getPosRange(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, int i_geberFlag)
        {
            double X_10 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            o_rangeTyp.min = 1;
            o_rangeTyp.max = 1048576.0f;

            o_rangeTyp.def = _axisCfg.GetDefaultMesslaenge(ActDevice, Mvmt);
            MakePosNormData(ref io_pTyp, ref io_normInfo, ref X_10);
            double kn = getK_n_factor(ref io_pTyp.Axis[ActAxis]);
            if (i_geberFlag != 0)
                return;

            o_rangeTyp.max = io_normInfo[0].P_max;
            o_rangeTyp.min = io_normInfo[0].P_min;
        }

        /// <summary>
        /// Prüfung der Geber-Messlängenbereiches 
        /// </summary>
        public int GEBER_Messl(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Without the DISTANCE_CODED mode bit, the value is not range-checked: calcPosRange
            // writes a proposed measure length into o_normVal, and the call reports success. With
            // the bit set, i_val must lie in [1, 1,048,576] and is stored truncated.
            int rtVal = 0;
            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            o_rangeTyp.min = 1;
            o_rangeTyp.max = 1048576.0f;

            o_rangeTyp.def = _axisCfg.GetDefaultMesslaenge(ActDevice, Mvmt);

            if (!BIT_CHECK(io_pTyp.Axis[ActAxis].Modes, SP100Defines.MODES.DISTANCE_CODED))
            {
                calcPosRange(ref io_pTyp, ref o_normVal, i_val);
                rtVal = 1;
            }
            else
            {
                getPosRange(ref io_pTyp, ref o_rangeTyp, 1);
                if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
                {
                    o_normVal = (int)i_val;
                    rtVal = 1;
                }
            }
            return rtVal;
        }

        /// <summary>
        /// Prüfung des Geber-Abschaltschwelle- Werte 
        /// </summary>
        public int GEBER_AbschSchw(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Starts as accepted, and any failed test rejects. The upper bound is Messlaenge for
            // distance-coded axes and 1.5 * MaxSpeed otherwise. The lower bound is 10^X_10 from
            // NormPos, tested against the normalized result, which stays in o_normVal even on
            // rejection.
            int rtVal = 1;
            double PVMin = 0;
            double X_10 = 0;
            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            o_rangeTyp.def = _axisCfg.GetDefaultAbschaltschwelle_Pos(Mvmt);
            if (BIT_CHECK(io_pTyp.Axis[ActAxis].Modes, SP100Defines.MODES.DISTANCE_CODED))
            {
                if (i_val > io_pTyp.Axis[ActAxis].Messlaenge)
                {
                    rtVal = 0;
                }
                o_rangeTyp.max = io_pTyp.Axis[ActAxis].Messlaenge;
            }
            else
            {
                if (i_val > io_pTyp.Axis[ActAxis].MaxSpeed * 1.5)
                {
                    rtVal = 0;
                }
                o_rangeTyp.max = io_pTyp.Axis[ActAxis].MaxSpeed * 1.5;
            }

            o_normVal = NormPos(i_val, ref io_pTyp, ref X_10, ref PVMin);
            // An X_10 of -1 gives a reported min of 0.1, and an X_10 of 0 gives 1.
            o_rangeTyp.min = Math.Pow(10, X_10);
            if (o_normVal < Math.Pow(10, X_10))
            {
                rtVal = 0;
            }
            return rtVal;
        }

        /// <summary>
        /// Prüfung der Geber-Abschaltschwelle-Speed- Werte 
        /// </summary>
        public int GEBER_AbschSchwSpeed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Rejects values above 1.5 * MaxSpeed and normalized results below twice the larger
            // V_min of the two encoder slots; o_normVal keeps the NormSpeed result even on
            // rejection.
            int try_flag = 1;
            double PVMin = 0;
            double PVMinTmp = 0;
            double GEBER_MIN = 0;
            double X_10 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            o_rangeTyp.def = _axisCfg.GetDefaultAbschaltschwelle_Pos(Mvmt);

            if (i_val > io_pTyp.Axis[ActAxis].MaxSpeed * 1.5)
            {
                try_flag = 0;
            }
            o_rangeTyp.max = io_pTyp.Axis[ActAxis].MaxSpeed * 1.5;

            o_normVal = NormSpeed(i_val, ref io_pTyp, ref X_10, ref PVMin);
            // Fills a local pair, so the bound below is independent of the io_normInfo field
            // written by NormSpeed.
            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref PVMinTmp);

            if (io_normInfo[0].V_min > io_normInfo[1].V_min)
            {
                GEBER_MIN = io_normInfo[0].V_min;
            }
            else
            {
                GEBER_MIN = io_normInfo[1].V_min;
            }

            // Example: a V_min of 10 in the coarser slot requires a normalized result of at least
            // 20.
            o_rangeTyp.min = 2 * GEBER_MIN;
            if (o_normVal < 2*GEBER_MIN)
            {
                try_flag = 0;
            }
            return try_flag;
        }

        /// <summary>
        /// Normierung Geschwindigkeit 
        /// </summary>
        public int NormSpeed(double i_speedValue, ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref double o_x_10, ref double o_PVMin)
        {
            // Converts a speed in input units to a normalized integer. It reruns MakeSpeedNormData
            // into the io_normInfo field, clamps the value to 1.5 * MaxSpeed, rounds it to a
            // multiple of 10^(X_10 - 1) and multiplies by FaktorSpeed. Example: X_10 1 and
            // FaktorSpeed 1 turn 1234.6 into 1235. o_PVMin ends as the field's V_min of encoder 0.
            int speed_norm;
            double X_10, speed_check;
            LorbeRex_Conf.smx_cfg.AXIS_TYP io_pTypTmp = new LorbeRex_Conf.smx_cfg.AXIS_TYP();
            io_pTypTmp.Initialize();
            // Clears field slots from 1 up to the encoder count minus 1, i.e. slot 1 for two
            // encoders and none for one, before they are refilled.
            for (int encCnt = 1; encCnt < getActCntEnc(io_pTyp.Axis[ActAxis].AxisCfgId); encCnt++)
            {
                io_normInfo[encCnt].Clear();
            }

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref o_x_10);

            io_pTypTmp.Set(ref io_pTyp.Axis[ActAxis]);
            // Exponent from encoder 0 with FaktorSpeed as ab_factor and posFlag 0, so the current
            // o_PVMin is the step compared with 1 / FaktorSpeed.
            X_10 = getX_10_factor(ref io_pTypTmp, io_pTypTmp.FaktorSpeed, 0, ref o_PVMin, 0);
            speed_check = i_speedValue;
            if (speed_check > io_pTypTmp.MaxSpeed * 1.5)
            {
                // The clamp uses 1.5 * MaxSpeed, the same value MakeSpeedNormData stores as V_max.
                speed_check = (double)(ROUND((io_pTypTmp.MaxSpeed * 1.5), (int)X_10 - 1, 1));
                speed_check *= io_pTypTmp.FaktorSpeed;
            }
            else
            {
                speed_check = ROUND((speed_check), (int)X_10 - 1, 1);
                speed_check *= io_pTypTmp.FaktorSpeed;
            }
            speed_norm = (int)speed_check;

            o_PVMin = io_normInfo[0].V_min;
            return speed_norm;
        }

        /// <summary>
        /// Prüfung der Geber- Auflösung 
        /// </summary>
        public int GEBER_Aufl(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal, double i_AUFL_MAX)
        {
            // The range depends on encoder A's type: resolvers accept 1 to 6144 with default 1,
            // and other types 1 to i_AUFL_MAX with the encoder's default resolution. An accepted
            // value is written into the active axis, after which position and speed normalization
            // are recomputed and the encoder slots synchronized, so one accepted resolution
            // changes many derived fields.
            int rtVal = 0;
            EncCfg.ENCTYP typ;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfoTmp = getNewSMXNormInfo();

            double X_10 = 0;

            _axisCfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            typ = _axisCfg.GetEncoderTypA();
            _encCfg.SetEncoder(typ);

            // Ein Resolver wird mit 13 Bit aufgelöst entsprechend 2^13 = 8192, der Wert wird im Frontend mit 0,75 multipliziert
            // so dass sich nach dem Frontend die 6144 einstellen und im SERUP noch die 256fache Aufloesung, entsprechend 256*6144 = 1572864
            if (typ == EncCfg.ENCTYP.eResolver)
            {
                o_rangeTyp.min = 1;
                o_rangeTyp.max = 6144;
                o_rangeTyp.def = 1;
            }
            else
            {
                o_rangeTyp.min = 1;
                o_rangeTyp.max = i_AUFL_MAX;

                o_rangeTyp.def = _encCfg.GetDefaultResolution();
            }

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                if (typ == EncCfg.ENCTYP.eResolver)
                {
                    //0x100 (256) fache Aufloesung
                    o_normVal = (int)(i_val * 0x100);
                }
                else
                {
                    o_normVal = (int)i_val;
                }
                rtVal = 1;
            }

            if (rtVal != 0)
            {
                // The slot written is Geber[ActAcc], chosen by ActAcc rather than a fixed slot.
                io_pTyp.Axis[ActAxis].Geber[(int)ActAcc].Aufloesung = o_normVal;
                MakePosNormData(ref io_pTyp, ref io_normInfoTmp, ref X_10);
                // Both runs share one temporary pair and one exponent variable; their results
                // reach the caller only through the axis record they write back.
                MakeSpeedNormData(ref io_pTyp, ref io_normInfoTmp, ref X_10);
                copyEncoderDataToNC(ref io_pTyp);
            }

            return rtVal;
        }

        /// <summary>
        /// Geber-Offset prüfen 
        /// </summary>
        public int GEBER_Offset(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP i_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts offsets within ±268,435,455 (2^28 - 1) and stores them truncated; the
            // default is encoder A's default offset.
            int rtVal = 0;
            _axisCfg.SetConfiguration(i_pTyp.Axis[ActAxis].AxisCfgId);
            _encCfg.SetEncoder(_axisCfg.GetEncoderTypA());

            o_rangeTyp.min = -2.68435455E+08;
            o_rangeTyp.max = 2.68435455E+08;
            o_rangeTyp.def = _encCfg.GetDefaultOffset();
            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)i_val;
                rtVal = 1;
            }
            return rtVal;
        }

        /// <summary>
        /// Geber Normgeschwindigkeit prüfen 
        /// </summary>
        public int GEBER_AnalSpeed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Code 6 returns 0 without writing o_rangeTyp or o_normVal.
            int rtVal = 0; //not implemented, No SPL present
            return rtVal;
        }

        /// <summary>
        /// Geber Messlänge IS prüfen 
        /// </summary>
        public int GEBER_MesslIS(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Code 7 returns 0 without writing o_rangeTyp or o_normVal.
            int rtVal = 0; //not implemented, No SPL present
            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Anzugszeit' prüfen 
        /// </summary>
        public int EMU_Anzugszeit(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Used for codes 11 and 13: accepts times from Zykluszeit * 1000 up to 3000 and floors
            // them to whole cycles; e.g. Zykluszeit 0.004 gives a minimum of 4, and 10 becomes 8.
            int rtVal = 0;
            o_rangeTyp.min = Zykluszeit * 1000;
            o_rangeTyp.max = 3000;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)calcTime(i_val, 0);
                rtVal = 1;
            }

            return rtVal;
        }
        /// <summary>
        /// A nonzero PDMFlag divides by 100, e.g. 2500 becomes 25; otherwise the time is floored to
        /// a multiple of Zykluszeit * 1000, e.g. 10 with a step of 4 becomes 8.
        /// </summary>
        public double calcTime(double i_Time, int PDMFlag)
        {
            double outVal;
            if (PDMFlag != 0)
            {
                //1/100s => s
                double tmp;
                tmp = ((i_Time / 100.0f));
                outVal = (tmp);
            }
            else
            {
                double zsm = Math.Floor((i_Time / (Zykluszeit * 1000.0f)));
                outVal = zsm * (Zykluszeit * 1000);
            }
            return outVal;
        }

        /// <summary>
        /// Eingaben > 'Abfallzeit' prüfen 
        /// </summary>
        public int EMU_Abfallzeit(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Used for codes 12 and 14, with the same range and flooring as EMU_Anzugszeit.
            int rtVal = 0;
            o_rangeTyp.min = Zykluszeit * 1000;
            o_rangeTyp.max = 3000;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)calcTime(i_val, 0);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Pulse-Stop-Control - Geschwindigkeitsgrenze' prüfen 
        /// </summary>
        public int PSC_Speed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts speeds from the larger encoder V_min up to the speed monitoring limit
            // divided by FaktorSpeed, and stores i_val * FaktorSpeed truncated. FaktorSpeed is
            // read after NormSpeed has run MakeSpeedNormData, which writes its temporary axis
            // record back into io_pTyp.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            // def is the minimum times the factor, i.e. in normalized units, while min and max are
            // in input units.
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            // Int16 limit divided by int, so the quotient is truncated: 30000 / 10 = 3000, and
            // 30000 / 7 = 4285.
            o_rangeTyp.max = vmax_ueberwachung[ActAxis] / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Returns the larger minimum step of the MASTER and NC slots: P_min when i_PVFlag is 1,
        /// V_min otherwise. With a single encoder the MASTER value is returned. The axis copy is
        /// read only for AxisCfgId, and getActCntEnc, evaluated when the first comparison is false,
        /// switches _axisCfg.
        /// </summary>
        public double getPVMinVal(ref LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] i_normInfo, ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, int i_PVFlag)
        {
            double minVal = 0;
            LorbeRex_Conf.smx_cfg.AXIS_TYP axisRec = new LorbeRex_Conf.smx_cfg.AXIS_TYP();
            axisRec.Initialize();
            axisRec.Clear();
            axisRec.Set(ref io_pTyp.Axis[ActAxis]);
            if (i_PVFlag == 1)
            {
                if (i_normInfo[(int)(SP100Defines.ACTVALIDX.MASTER)].P_min > i_normInfo[(int)(SP100Defines.ACTVALIDX.NC)].P_min || getActCntEnc(axisRec.AxisCfgId) == 1)
                {
                    minVal = i_normInfo[(int)(SP100Defines.ACTVALIDX.MASTER)].P_min;
                }
                else
                {
                    minVal = i_normInfo[(int)(SP100Defines.ACTVALIDX.NC)].P_min;
                }
            }        
            else
            {
                if (i_normInfo[(int)(SP100Defines.ACTVALIDX.MASTER)].V_min > i_normInfo[(int)(SP100Defines.ACTVALIDX.NC)].V_min || getActCntEnc(axisRec.AxisCfgId) == 1)
                {
                    minVal = i_normInfo[(int)(SP100Defines.ACTVALIDX.MASTER)].V_min;
                }
                else
                {
                    minVal = i_normInfo[(int)(SP100Defines.ACTVALIDX.NC)].V_min;
                }
            }
            return minVal;
        }

        /// <summary>
        /// Eingaben > 'Pulse-Stop-Control - Überwachte Mindestposition' prüfen 
        /// </summary>
        public int PSC_MinPosVal(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Position variant of PSC_Speed: min is the larger P_min, max is the position
            // monitoring limit divided by FaktorPos with integer division, and the stored value is
            // i_val * FaktorPos truncated.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Pulse-Stop-Control - Überwachte Maximalposition' prüfen 
        /// </summary>
        public int PSC_MaxPosVal(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same as PSC_MinPosVal except the default, which is (min + 1) * FaktorPos.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = (o_rangeTyp.min + 1) * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / fatkor;


            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Pulse-Stop-Control - Überwachte Maxbeschleunigung' prüfen 
        /// </summary>
        public int PSC_AccMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Speed-scaled acceleration check with max 16384 / FaktorSpeed in integer division,
            // e.g. 1638 for factor 10.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Überdrehzahl' prüfen 
        /// </summary>
        public int XSC_OverSpeed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP i_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Uses the position normalization, FaktorPos and P_min, with an upper bound of 30000 /
            // FaktorPos, e.g. 300 for factor 100; codes 25 and 73 both land here.
            double i_X2_l_max = 0;
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] o_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref i_pTyp, ref tmp, ref tmp_2);

            MakePosNormData(ref i_pTyp, ref o_normInfo, ref i_X2_l_max);
            fatkor = i_pTyp.Axis[ActAxis].FaktorPos;
            o_rangeTyp.min = getPVMinVal(ref o_normInfo, ref i_pTyp, 1);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 30000 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }
            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Endschalter- Latenzzeit' prüfen 
        /// </summary>
        public int ESS_Latenztime(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts Zykluszeit * 1000 up to 0x1F4 (500) and floors the value to whole cycles
            // through calcTime.
            int rtVal = 0;
            o_rangeTyp.min = Zykluszeit * 1000;
            o_rangeTyp.max = 0x1F4;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)calcTime(i_val, 0);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Endschalter- Speedtol' prüfen 
        /// </summary>
        public int ESS_SpeedTol(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Max is a quarter of the speed monitoring limit, divided by FaktorSpeed: 30000 / 4 /
            // 10 = 750.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = vmax_ueberwachung[ActAxis] / 4 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Endschalter- Beschleunigung' prüfen 
        /// </summary>
        public int ESS_AccMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal, double faktorT)
        {
            // The test is made on calcVal = i_val * 10 * FaktorSpeed * faktorT, which must lie in
            // [1, 16384]; an input whose scaled value is below 1 is raised to 1 and accepted. The
            // range is rewritten afterwards in input units, so the reported min and max bound
            // i_val under the same scaling.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            double calcVal;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = 1;
            o_rangeTyp.def = o_rangeTyp.min;
            o_rangeTyp.max = 0x4000; 

            // Example with factor 1 and faktorT 0.008: i_val 100 gives 100 * 10 * 0.008 = 8,
            // stored as 8.
            calcVal = i_val * 10 * fatkor * faktorT;
            if (calcVal < 1)
                calcVal = 1;

            if (calcVal >= o_rangeTyp.min && calcVal <= o_rangeTyp.max)
            {
                o_normVal = (int)(calcVal);
                rtVal = 1;
            }
            // With factor 1 and faktorT 0.008, min becomes 12.5, max 204,800 and def 1, which is
            // min after scaling.
            o_rangeTyp.min = (0.1) / fatkor/ faktorT;
            o_rangeTyp.def = o_rangeTyp.min * 10 * fatkor * faktorT;
            o_rangeTyp.max = 1638.4 / fatkor / faktorT;

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Endschalter- AccDiffmax' prüfen 
        /// </summary>
        public int ESS_AccDiffMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts 8 to 1250 and stores i_val / 8 truncated, e.g. 100 becomes 12 and 1250
            // becomes 156.
            int rtVal = 0;

            o_rangeTyp.def = 8;
            o_rangeTyp.min = 8;
            o_rangeTyp.max = 1250;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val);
                rtVal = 1;
            }

            if (rtVal != 0)
            {
                o_normVal = (int)(i_val / 8);
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Sicherheit-Bereich Min- Position' prüfen 
        /// </summary>
        public int ELC_PosMin(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same pattern as PSC_MinPosVal: the larger P_min as min, the position monitoring
            // limit over FaktorPos as max, and min * FaktorPos as default.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / fatkor;


            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Sicherheitsbereich Max- Position' prüfen 
        /// </summary>
        public int ELC_PosMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same as ELC_PosMin except the default, which is (min + 1) * FaktorPos.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = (o_rangeTyp.min + 1) * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / fatkor;


            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Sicherheitbereich - Latenzzeit' prüfen 
        /// </summary>
        public int ELC_Latenztime(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts 0 to 500 and floors to whole cycles, so any time below one cycle is stored
            // as 0.
            int rtVal = 0;
            o_rangeTyp.min = 0;
            o_rangeTyp.max = 0x1F4;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)calcTime(i_val, 0);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Sicherheitbereich - V max' prüfen 
        /// </summary>
        public int ELC_SpeedMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Fixed minimum of 1 instead of V_min; max is the speed monitoring limit over
            // FaktorSpeed.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0;
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            o_rangeTyp.min = 1;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = vmax_ueberwachung[ActAxis] / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Sicherheitbereich - Beschleunigung max' prüfen 
        /// </summary>
        public int ELC_AccMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Acceleration bound of 16384 / FaktorSpeed with the larger V_min as minimum.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Sicherheitbereich - Differenz Beschleunigung Max Rampe minus Toleranz' prüfen 
        /// </summary>
        public int ELC_AccDiffMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // A zero i_val is rejected before any division. Otherwise the stored value is ActAcc *
            // 1000 / i_val, at least 1 and rounded up to a whole number, and the lower bound is
            // ActAcc * 1000 / 32000 rounded up; the upper bound 16384 applies to i_val itself.
            // Example: ActAcc 100 gives min 4 (3.125 rounded up), and i_val 50 stores 2000.
            int rtVal = 0, fatkor;
            double asafe_diff_norm, asafe_diff_min;
            double tmp = 0, tmp_2 = 0;

            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);
            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            o_rangeTyp.min = 1;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000;

            if (0 != i_val)
            {
                asafe_diff_norm = ActAcc * 1000 / i_val;
                if (asafe_diff_norm < 1)
                    asafe_diff_norm = 1;
                asafe_diff_norm = (int)(ROUND(asafe_diff_norm,0,0));

                asafe_diff_min = (ActAcc * 1000) / 32000.0f;
                o_rangeTyp.min = (int)(ROUND(asafe_diff_min, 0, 0));

                if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
                {
                    o_normVal = (int)asafe_diff_norm;
                    rtVal = 1;
                }
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Online Limit Signals - Position' prüfen 
        /// </summary>
        public int OLC_Pos(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Position check with the same bounds, default and scaling as ELC_PosMin.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / fatkor;


            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Online Limit Signals - Latenzzeit' prüfen 
        /// </summary>
        public int OLC_Latenztime(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same range and flooring as ELC_Latenztime.
            int rtVal = 0;
            o_rangeTyp.min = 0;
            o_rangeTyp.max = 0x1F4;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)calcTime(i_val, 0);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Online Limit Signals - V max' prüfen 
        /// </summary>
        public int OLC_SpeedMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same bounds as ELC_SpeedMax: minimum 1 and the speed monitoring limit over
            // FaktorSpeed.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0;
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            o_rangeTyp.min = 1;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = vmax_ueberwachung[ActAxis] / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Online Limit Signals - Beschleunigung max' prüfen 
        /// </summary>
        public int OLC_AccMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same bounds as ELC_AccMax: the larger V_min up to 16384 / FaktorSpeed.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Eingaben > 'Online Limit Signals - Differenz Beschleunigung Max Rampe minus Toleranz' prüfen 
        /// </summary>
        public int OLC_AccDiffMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same arithmetic as ELC_AccDiffMax, e.g. ActAcc 100 and i_val 50 store 2000 with a
            // minimum of 4.
            int rtVal = 0, fatkor;
            double asafe_diff_min;
            double asafe_diff_norm;
            double tmp = 0, tmp_2 = 0;

            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);
            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            o_rangeTyp.min = 1;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000;

            if (0 != i_val)
            {
                asafe_diff_norm = ActAcc * 1000 / i_val;
                if (asafe_diff_norm < 1)
                    asafe_diff_norm = 1;
                asafe_diff_norm = (int)(ROUND(asafe_diff_norm, 0, 0));

                asafe_diff_min = (ActAcc * 1000) / 32000.0f;
                o_rangeTyp.min = (int)(ROUND(asafe_diff_min, 0, 0));

                if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
                {
                    o_normVal = (int)asafe_diff_norm;
                    rtVal = 1;
                }
            }

            return rtVal;
        }

        /// <summary>
        /// Wertebereich-Prüfung  Zustimmungsystem Position 
        /// </summary>
        public int ZSC_LimitPos(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Max is a fifth of the position monitoring limit over FaktorPos. Before the range
            // test, CheckMaxVal rejects any value whose scaled form exceeds 32000 and lowers max
            // to 32000 / FaktorPos. Example: factor 100 and i_val 400 give 40,000, so the value is
            // rejected and max is reported as 320.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / 5 / fatkor;

            if (CheckMaxVal(i_val, ref o_rangeTyp, fatkor, 0x7D00) == false) // 0x7D00 = 32000
            {
                return rtVal;
            }
            else if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// When i_val * i_faktor is above i_checkVal, returns false and sets o_rangeTyp.max to
        /// i_checkVal / i_faktor with integer division; otherwise it leaves the range untouched and
        /// returns true. An i_faktor of 0 makes the product 0, so the call returns true.
        /// </summary>
        public Boolean CheckMaxVal(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, int i_faktor, int i_checkVal)
        {
            if ((i_val * i_faktor) > i_checkVal)
            {
                o_rangeTyp.max = i_checkVal / i_faktor;
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Wertebereich-Prüfung  Zustimmungsystem Geschwindigkeit 
        /// </summary>
        public int ZSC_LimitSpeed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Speed check whose max depends on the eZSC_POS safety function: if that function is
            // disabled, half of Abschaltschwelle_Speed over FaktorSpeed; otherwise a quarter of
            // the speed monitoring limit over FaktorSpeed. The local io_normInfo pair is filled by
            // MakeSpeedNormData and hides the field.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            AxisCfg Cfg = new AxisCfg();
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;

            Cfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            if (Cfg.IsDissabled(AxisCfg.SAFETYTYP.eZSC_POS))
            {//speedlimit-Head mit aktivem Positionszielzustimmungssystem
                o_rangeTyp.max = io_pTyp.Axis[ActAxis].Abschaltschwelle_Speed / 2 / fatkor;
            }
            else
            {//speedlimit-Head ohne aktivem Positionszielzustimmungssystem
                o_rangeTyp.max = vmax_ueberwachung[ActAxis] / 4 / fatkor;
            }

            if (ActAcc == 0) //activate Aconst is only possible if nminmax1 = (1<<(shftval_speed[idx]+2)) / norm_speed[idx] + 1
            {
                // nlimit = 2^(shift + 2) / V_norm + 1 in integer arithmetic; e.g. shift 20 and
                // V_norm 500 give 4,194,304 / 500 + 1 = 8389. Encoder 1 counts only when its
                // V_norm is nonzero, and the larger limit wins.
                int nlimit = (1 << (io_normInfo[0].ShiftvalSpeed + 2)) / io_normInfo[0].V_norm + 1;
                int nlimit2 = nlimit;
                if (io_normInfo[1].V_norm != 0)
                {
                    int nlimit3 = (1 << (io_normInfo[1].ShiftvalSpeed + 2)) / io_normInfo[1].V_norm + 1;
                    nlimit2 = Math.Max(nlimit, nlimit3);
                }
                // The minimum is raised to that limit; if max is below it, the call rejects
                // without testing i_val and without setting o_normVal.
                if (o_rangeTyp.min < nlimit2)
                    o_rangeTyp.min = nlimit2;

                if ((o_rangeTyp.max < nlimit2))
                    return rtVal;
            }


            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Wertebereich-Prüfung  Zustimmungsystem Beschleunigung 
        /// </summary>
        public int ZSC_Acc(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Acceleration check scaled by FaktorSpeed, from the larger V_min up to 16384 /
            // FaktorSpeed.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Prüfung Meßwertsystem  Vmax 
        /// </summary>
        public int MSC_SpeedMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Runs NormPos, then reads FaktorSpeed before this method's own MakeSpeedNormData
            // call; min is the larger V_min and max is the speed monitoring limit over that
            // factor.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = vmax_ueberwachung[ActAxis] / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Prüfung Meßwertsystem  Accmax 
        /// </summary>
        public int MSC_AccMax(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // ActAcc equal to ANALOG_A selects the position factor and the P_min minimum, and any
            // other value selects the speed factor and V_min; max is 16384 over the chosen factor.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);
            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);

            if (ActAcc == (short)SP100Defines.ACTACC.ANALOG_A)
            {
                fatkor = io_pTyp.Axis[ActAxis].FaktorPos;
                o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            }
            else
            {
                fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;
                o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            }

            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = 0x4000 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Wertebereich-Prüfung Drehzahl- und Drehmomentsystem Position 
        /// </summary>
        public int DMC_LimitPos(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same bounds and 32000 cap as ZSC_LimitPos, but first restores the default measure
            // length when the axis configuration, read through a fresh AxisCfg, has position
            // processing disabled.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            AxisCfg Cfg = new AxisCfg();

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();

            Cfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            if (!Cfg.IsPosProcessingEnabled())
                getMeasureDistance(ref io_pTyp);

            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 1);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / 5 / fatkor;

            if (CheckMaxVal(i_val, ref o_rangeTyp, fatkor, 0x7D00) == false) // 0x7D00 = 32000
            {
                return rtVal;
            }
            else if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }
            return rtVal;
        }

        /// <summary>
        /// Wertebereich-Prüfung Drehzahl- und Drehmomentsystem Geschwindigkeit 
        /// </summary>
        public int DMC_LimitSpeed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Speed check like ZSC_LimitSpeed, keyed to eDMC_POS instead of eZSC_POS and without
            // the ActAcc lower limit. o_normVal is set to the NormSpeed result before the range
            // test, so a rejected value leaves that result in place; an accepted one replaces it
            // with i_val * FaktorSpeed.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            AxisCfg Cfg = new AxisCfg();
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = getPVMinVal(ref io_normInfo, ref io_pTyp, 0);
            o_rangeTyp.def = o_rangeTyp.min * fatkor;

            o_normVal = NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);
            Cfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            if (Cfg.IsDissabled(AxisCfg.SAFETYTYP.eDMC_POS))
            {//speedlimit-Head mit aktivem Positionszielzustimmungssystem
                o_rangeTyp.max = io_pTyp.Axis[ActAxis].Abschaltschwelle_Speed / 2 / fatkor;
            }
            else
            {//speedlimit-Head ohne aktivem Positionszielzustimmungssystem
                o_rangeTyp.max = vmax_ueberwachung[ActAxis] / 4 / fatkor;
            }

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }


        /// <summary>
        /// Prüfung Powerfail-Position 
        /// </summary>
        public int PRF_Pos(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts 0 up to half of Abschaltschwelle_Pos over FaktorPos, with a quarter as
            // default; e.g. threshold 1000 and factor 10 give def 25 and max 50.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = 0;
            o_rangeTyp.def = io_pTyp.Axis[ActAxis].Abschaltschwelle_Pos / fatkor / 4;
            o_rangeTyp.max = io_pTyp.Axis[ActAxis].Abschaltschwelle_Pos / fatkor / 2;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }
            return rtVal;
        }

        /// <summary>
        /// Prüfung Powerfail- Speed 
        /// </summary>
        public int PRF_Speed(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts 0 up to MaxSpeed over FaktorSpeed, with default 0, and stores i_val *
            // FaktorSpeed truncated.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();
            NormSpeed(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorSpeed;

            MakeSpeedNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);
            o_rangeTyp.min = 0;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = io_pTyp.Axis[ActAxis].MaxSpeed/fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }
            return rtVal;
        }

        /// <summary>
        /// Analog-Monitoring-System-Limit-1 
        /// </summary>
        public int AMC_LimitMin(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Plain range 0 to 100 with default 0, stored truncated; the axis record is not read.
            int rtVal = 0;
            o_rangeTyp.min = 0;
            o_rangeTyp.max = 100;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Analog-Monitoring-System-Limit-2 
        /// </summary>
        public int AMC_LimitMax(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same plain range 0 to 100 as AMC_LimitMin.
            int rtVal = 0;
            o_rangeTyp.min = 0;
            o_rangeTyp.max = 100;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Analog-Monitoring-System-Hysteresis 
        /// </summary>
        public int AMC_LimitHyst(double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Plain range 0 to 25 with default 0, stored truncated.
            int rtVal = 0;
            o_rangeTyp.min = 0;
            o_rangeTyp.max = 25;
            o_rangeTyp.def = o_rangeTyp.min;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Analog-Monitoring-System- StepMeasure 
        /// </summary>
        public int JSS_StepMeasure(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Position check that restores the default length when position processing is
            // disabled, then computes norm data before NormPos. The minimum is the P_min entry at
            // index ActAxis of the local pair, and max is half the position monitoring limit over
            // FaktorPos.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;
            AxisCfg Cfg = new AxisCfg();
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();

            Cfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            if (!Cfg.IsPosProcessingEnabled())
                getMeasureDistance(ref io_pTyp);

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);

            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            o_rangeTyp.min = io_normInfo[ActAxis].P_min;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / 2 / fatkor;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }

            return rtVal;
        }

        /// <summary>
        /// Analog-Monitoring-System- Limit 
        /// </summary>
        public int JSS_Limit(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Same as JSS_StepMeasure but with a fifth of the monitoring limit as max, and with
            // the CheckMaxVal cap at 32000 applied first.
            int rtVal = 0;
            int fatkor;
            double tmp = 0, tmp_2 = 0, tmp_3 = 0;

            AxisCfg Cfg = new AxisCfg();
            LorbeRex_Conf.SmxDefines.SMXNormInfo_typ[] io_normInfo = getNewSMXNormInfo();

            Cfg.SetConfiguration(io_pTyp.Axis[ActAxis].AxisCfgId);
            if (!Cfg.IsPosProcessingEnabled())
                getMeasureDistance(ref io_pTyp);

            MakePosNormData(ref io_pTyp, ref io_normInfo, ref tmp_3);

            NormPos(i_val, ref io_pTyp, ref tmp, ref tmp_2);

            fatkor = io_pTyp.Axis[ActAxis].FaktorPos;

            o_rangeTyp.min = io_normInfo[ActAxis].P_min;
            o_rangeTyp.def = o_rangeTyp.min * fatkor;
            o_rangeTyp.max = pos_ueberwachung[ActAxis] / 5 / fatkor;

            if (CheckMaxVal(i_val, ref o_rangeTyp, fatkor, 0x7D00) == false) // 0x7D00 = 32000
            {
                return rtVal;
            }
            else if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                o_normVal = (int)(i_val * fatkor);
                rtVal = 1;
            }
            return rtVal;
        }

        /// <summary>
        /// Prüfung Auto-PDM  Mutingtime 
        /// </summary>
        public int PDM_MutingTime(ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP io_pTyp, double i_val, ref LorbeRex_Conf.Config.Range_typ o_rangeTyp, ref int o_normVal)
        {
            // Accepts 100 to 25000 and stores the value divided by 100 and truncated, e.g. 2550
            // becomes 25.
            int rtVal = 0;
            o_rangeTyp.min = 100;
            o_rangeTyp.max = 25000;
            o_rangeTyp.def = 1;

            if (i_val >= o_rangeTyp.min && i_val <= o_rangeTyp.max)
            {
                double calcVal = calcTime(i_val, 1);
                o_normVal = (int)(calcVal);
                rtVal = 1;
            }

            return rtVal;
        }
    }
}
