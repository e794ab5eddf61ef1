using System;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    #region StaticDefinitions

    /// <summary>
    ///     Contains the callable methods to calculate the transmission ration
    /// </summary>
    public partial class TransmissionCalc
    {
        /// <summary>
        /// Codes returned by ToFrac, GetPosEnc and GetTransmission; their order matches ErrorTab,
        /// so a cast to int indexes the message for the code.
        /// </summary>
        public enum ERR
        {
            NO_ERROR,
            UNIT,
            GEAR_RANGE,
            GEAR_NEGATIVE
        }

        //   Summaries
        public enum ENCSUMMARY
        {
            /// <summary>
            /// Message keys for the encoder summaries; each entry pairs with the value at the same
            /// index in the values array.
            /// </summary>
            NONE,
            ENC_OTHER,
            ENC_X7,
            ENC_X6,
            UNIT_ROT,
            UNIT_LIN,
            MAXSPEED_LIN,
            MAXSPEED_ROT,
            ENCLINES,
            SPEEDRATIO,
            RESOLUTION
        }

        /// <summary>
        ///     error message list, base 0 indexed.
        /// </summary>
        public string[] ErrorTab = new[]
        {
            Resource1.ERR_NoError,
            Resource1.ERR_Unit,
            Resource1.ERR_GearRange,
            Resource1.ERR_GearNegative
        };

        /// <summary>
        ///     Should be used for returning multiturn values to calling function
        /// </summary>
        public uint CH3_MultiT;

        /// <summary>
        ///     Should be used for returning singleturn values to calling function
        /// </summary>
        public uint CH3_SingleT;

        /// <summary>
        ///     Should be used for returning digital resolution values to calling function
        /// </summary>
        public uint CH3_DigitalResolution;

        /// <summary>
        ///     Should be used for calculated ENC_CH3_Num values to calling function
        /// </summary>
        public int CH3_Num;

        /// <summary>
        ///     Should be used for calculated ENC_CH3_Denom values to calling function
        /// </summary>
        public int CH3_Denom;

        /// <summary>
        ///     Should be used for returning selected encoder values to calling function
        /// </summary>
        public uint ENC_SCon;

        /// <summary>
        ///     Should be used for calculated ENC_CH1_Lines values to calling function
        /// </summary>
        public uint ENC_CH1_Lines;

        /// <summary>
        ///     Should be used for calculated ENC_CH2_Lines values to calling function
        /// </summary>
        public uint ENC_CH2_Lines;

        /// <summary>
        ///     Should be used for calculated FeedConstNum values to calling function
        /// </summary>
        public uint FeedConstNum;

        /// <summary>
        ///     Should be used for calculated FeedConstDen values to calling function
        /// </summary>
        public uint FeedConstDen;

        /// <summary>
        ///     Should be used for calculated GearRatioNum values to calling function
        /// </summary>
        public uint GearRatioNum;

        /// <summary>
        ///     Should be used for calculated GearRatioDen values to calling function
        /// </summary>
        public uint GearRatioDen;

        /// <summary>
        ///     Should be used for returning MaxSpeed value in m/s to calling function
        /// </summary>
        public double MaxSpeed;

        /// <summary>
        ///     Should be used for returning the point 1 of measurement values to calling function
        /// </summary>
        public double Pos1Laser;

        /// <summary>
        ///     Should be used for returning the point 1 of measurement values to calling function
        /// </summary>
        public double Pos1Motor;

        /// <summary>
        ///     Should be used for returning the point 1 of USER input values to calling function
        /// </summary>
        public int Pos1User;

        /// <summary>
        ///     Should be used for returning the point 2 of measurement values to calling function
        /// </summary>
        public double Pos2Laser;

        /// <summary>
        ///     Should be used for returning the point 2 of measurement values to calling function
        /// </summary>
        public double Pos2Motor;

        /// <summary>
        ///     Should be used for returning the point 2 of USER input values to calling function
        /// </summary>
        public int Pos2User;

        /// <summary>
        ///     Should be used for returning the selected dimension to calling function
        /// </summary>
        public int PosDimInd;

        /// <summary>
        ///     Should be used for return the correct position of comma to calling function
        /// </summary>
        public int PosNotInd;

        /// <summary>
        /// Stays null when the default constructor is used, so GetAllValues, GetPosEnc and the
        /// write methods need the IParaSet constructor.
        /// </summary>
        private readonly IParaSet paraSet;

        /// <summary>
        ///     Default constructor
        /// </summary>
        public TransmissionCalc()
        {
        }

        #endregion

        /// <summary>
        ///     Setup all calculation with an IParaSet
        /// </summary>
        /// <param name="set">Parameter set in which all parameter adress informations are written to be transmission calculated</param>
        public TransmissionCalc(IParaSet set) : this()
        {
            paraSet = set;
        }

        #region Helper methods

        /// <summary>
        /// Relative and absolute tolerance under which a value counts as a whole number when
        /// building a fraction.
        /// </summary>
        public const double FracError = 0.0001;

        /// <summary>
        /// Continued-fraction step: if val is near a whole number it is returned over 1, otherwise
        /// the reciprocal of the fractional remainder is expanded one level deeper, at most five
        /// levels. Returns false when no level came close enough.
        /// </summary>
        private static bool ToFracHlp(double val, out uint iNum, out uint iDen, uint depth)
        {
            var ipart = Math.Round(val);
            var error = Math.Abs(val - ipart);

            // Both tests must pass, so for val below 1 the relative bound is the stricter one and
            // small values need many levels.
            if (error < FracError * val && error < FracError)
            {
                iNum = (UInt32) Math.Round(val);
                iDen = 1;
                return true;
            }

            if (depth < 5)
            {
                // The recursive result gives the denominator for this level; the numerator is then
                // val scaled by it, e.g. val 2.5 gives remainder 0.5, reciprocal 2, so 5/2.
                error = 1.0 / error;
                uint numd, denomd;
                var ret = ToFracHlp(error, out numd, out denomd, depth + 1);
                iDen = numd;
                iNum = (UInt32) Math.Round(val * numd);
                return ret;
            }

            // Depth exhausted: 1/1 is a placeholder and the false result tells ToFrac to fall back
            // to its bounded approximation.
            iNum = 1;
            iDen = 1;
            return false;
        }

        /// <summary>
        /// Turns a positive ratio into iNum/iDen with iNum at most MaxNum and iDen at most MaxDen.
        /// Every error result leaves 1/1 in the outputs.
        /// </summary>
        public static ERR ToFrac(double val, out uint iNum, out uint iDen, uint MaxNum, uint MaxDen)
        {
            // Values above a quarter of MaxNum are rejected, which keeps the numerator well inside
            // its range, e.g. with MaxNum 32767 anything over 8191.75 fails.
            if (val > 0.25 * MaxNum)
            {
                iNum = 1;
                iDen = 1;
                return ERR.GEAR_RANGE;
            }

            if (val < 0)
            {
                iNum = 1;
                iDen = 1;
                return ERR.GEAR_NEGATIVE;
            }

            // Values below 4/MaxDen are rejected, because even the largest denominator would give
            // a numerator under about 4 and the rounding error would be too coarse.
            if (val < (4.0/MaxDen))
            {
                iNum = 1;
                iDen = 1;
                return ERR.GEAR_RANGE;
            }
            if (ToFracHlp(val, out iNum, out iDen, 0) && iNum <= MaxNum && iDen <= MaxDen)
                return ERR.NO_ERROR;

            // Fallback: take the largest denominator that keeps the numerator within MaxNum and
            // round the numerator, e.g. val 0.3, limits 32767 give 32767 and 9830.
            var denomMax = Math.Min(MaxDen, MaxNum/val);

            denomMax = Math.Floor(denomMax);
            iDen = (uint) denomMax;
            if (iDen == 0)
            {
                iNum = 1;
                iDen = 1;
                return ERR.GEAR_RANGE;
            }
            iNum = (uint) Math.Round(val*denomMax);
            return ERR.NO_ERROR;
        }

        #endregion

        #region Persistent methods

        /// <summary>
        ///     To calling instance of any class can save parameters to this class to work with
        /// </summary>
        public void GetAllValues()
        {
            // Loads every drive parameter used by the calculations; call this before GetPosEnc,
            // GetTransmission or the summaries. Index 0 and 1 of the two-element parameters are
            // numerator and denominator.
            PosNotInd =
                (int) paraSet.Parameter((uint) ParameterList.MPRO_402_PosNotInd)[0].DirectAsInt;
            PosDimInd =
                (int) paraSet.Parameter((uint) ParameterList.MPRO_402_PosDimInd)[0].DirectAsInt;
            FeedConstNum =
                (uint) paraSet.Parameter((uint) ParameterList.MPRO_402_FeedConstant)[0].DirectAsInt;
            FeedConstDen =
                (uint) paraSet.Parameter((uint) ParameterList.MPRO_402_FeedConstant)[1].DirectAsInt;
            GearRatioNum =
                (uint) paraSet.Parameter((uint) ParameterList.MPRO_402_GearRation)[0].DirectAsInt;
            GearRatioDen =
                (uint) paraSet.Parameter((uint) ParameterList.MPRO_402_GearRation)[1].DirectAsInt;
            CH3_MultiT =
                (uint) paraSet.Parameter((uint) ParameterList.ENC_CH3_MultiT)[0].DirectAsInt;
            CH3_SingleT =
                (uint) paraSet.Parameter((uint) ParameterList.ENC_CH3_SingleT)[0].DirectAsInt;
            CH3_DigitalResolution =
                (uint) paraSet.Parameter((uint) ParameterList.ENC_CH3_DigitalResolution)[0].DirectAsInt;
            CH3_Num =
                (int) paraSet.Parameter((uint) ParameterList.ENC_CH3_Num)[0].DirectAsInt;
            CH3_Denom =
                (int) paraSet.Parameter((uint) ParameterList.ENC_CH3_Denom)[0].DirectAsInt;
            ENC_SCon =
                (uint) paraSet.Parameter((uint) ParameterList.ENC_SCon)[0].DirectAsInt;
            ENC_CH1_Lines =
                (uint) paraSet.Parameter((uint) ParameterList.ENC_CH1_Lines)[0].DirectAsInt;
            ENC_CH2_Lines =
                (uint) paraSet.Parameter((uint) ParameterList.ENC_CH2_Lines)[0].DirectAsInt;
            MaxSpeed =
                paraSet.Parameter((uint) ParameterList.MOT_SNom)[0].DirectAsDouble;
        }

        /// <summary>
        ///     Enumeration of the possible operation modes of the X7 encoder input
        /// </summary>
        public enum ENC_XCon_value
        {
            OFF,
            CH1,
            CH2,
            CH3,
            CH4
        }

// ReSharper disable InconsistentNaming
        private enum CON_REF_Modes // ReSharper restore InconsistentNaming
        {
            UseProfileGenerator,
            DirectToControlLoop
        }

// ReSharper disable InconsistentNaming
        private enum ControlModes // ReSharper restore InconsistentNaming
        {
            VFCON,
            TCON,
            SCON,
            PCON
        }

        /// <summary>
        ///     Enumeration of the possible list values in the list MPro_402_PosDimInd
        /// </summary>
        public enum MPRO_402_PosDimInd_value
        {
            User,
            m,
            deg,
            rev,
            inc
        }

        #endregion

        /// <summary>
        ///     Calculates the encoder transmission ratio to achieve highest accuracy with respect to stored Feedconstant from GetAllValues() method
        /// </summary>
        /// <returns>ERR code indicating whether operation was successfull</returns>
        public ERR GetPosEnc()
        {
            double temp;
            uint tempNum, tempDen;

            // Only PosDimInd 1, the metre unit, is supported; any other unit returns UNIT with
            // nothing changed.
            if (PosDimInd != 1)
            {
                return ERR.UNIT;
            }

            // PosNotInd is the decimal exponent of the position unit, so PosNot scales user units
            // to metres.
            var PosNot = Math.Pow(10, PosNotInd);
            // The digital resolution is scaled by 1e-9 to give the metres per encoder step.
            var CH3_Stepwidth = 1e-9*CH3_DigitalResolution; 

            // The sign of the current CH3 numerator is kept and put back on the new fraction,
            // which is always computed positive.
            var sign = CH3_Num < 0;

            var newEnc_Res = CH3_Stepwidth/PosNot;
            var mechRatio = (double) FeedConstNum/FeedConstDen*GearRatioDen/GearRatioNum;

            var sumBits = CH3_SingleT + CH3_MultiT;

            // Number of single-turn bits needed to resolve one mechanical unit at the target
            // resolution, as log2 of the ratio.
            var newBits = Math.Log(mechRatio/newEnc_Res)/Math.Log(2);

            // The total bit count stays fixed; single-turn bits are clamped to at least 2 and
            // multiturn bits to at most 14, and the rest goes to the other field.
            if (newBits > sumBits)
            {
                CH3_SingleT = sumBits;
                CH3_MultiT = 0;
            }
            else if (newBits < 2 && sumBits <= 16)
            {
                CH3_SingleT = 2;
                CH3_MultiT = sumBits - 2;
            }
            else if (newBits < (sumBits - 14.0))
            {
                CH3_MultiT = 14;
                CH3_SingleT = sumBits - 14;
            }
            else
            {
                CH3_SingleT = (uint) Math.Round(newBits); //New value of SingleT
                CH3_MultiT = sumBits - CH3_SingleT; //New value of MultiT
            }

            // Distance covered by one full single-turn range with the chosen bit split.
            newEnc_Res = 1e-9*CH3_DigitalResolution*(1 << (int) CH3_SingleT);


            temp = newEnc_Res/PosNot/mechRatio;

            // CH3 fraction limits are 32767 for both parts; on failure no field or parameter is
            // written back, though CH3_SingleT and CH3_MultiT are already changed in memory.
            var erg = ToFrac(temp, out tempNum, out tempDen, 32767, 32767);

            if (erg != ERR.NO_ERROR)
            {
                return erg;
            }

            CH3_Num = (int) (sign ? -tempNum : tempNum);
            CH3_Denom = (int) tempDen;

            // All four CH3 parameters are written together so the bit split and the fraction stay
            // consistent on the drive.
            paraSet.Parameter((uint) ParameterList.ENC_CH3_Num)[0].DirectAsInt = CH3_Num;
            paraSet.Parameter((uint) ParameterList.ENC_CH3_Denom)[0].DirectAsInt = CH3_Denom;
            paraSet.Parameter((uint) ParameterList.ENC_CH3_SingleT)[0].DirectAsInt = CH3_SingleT;
            paraSet.Parameter((uint) ParameterList.ENC_CH3_MultiT)[0].DirectAsInt = CH3_MultiT;
            return ERR.NO_ERROR;
        }

        /// <summary>
        ///     Attention: Requires Pos1Laser, Pos2Laser
        ///     Returns the estimated precision in percentage, limited to 100
        /// </summary>
        /// <returns>Percentage value of the encoder results</returns>
        public double GetPrecision()
        {
            // The result is only meaningful after GetPosEnc or GetAllValues; a CH3_Num of zero
            // gives an infinite or NaN resolution.
            var newEnc_Res = 1e-9*CH3_DigitalResolution*(1 << (int) CH3_SingleT)*CH3_Denom/CH3_Num;

            var EncPosDiff = (Pos2Laser - Pos1Laser)*newEnc_Res;

            // Measured travel as a percentage of RefDistance; a result above 100 is capped.
            var Xrealer = Math.Abs(100*EncPosDiff/RefDistance);

            Xrealer = Xrealer > 100 ? 100 : Xrealer;

            return Xrealer;
        }

        public const double RefDistance = 2.0; //default distance of error measuring

        /// <summary>
        ///     Calculates the control transmission ratio (Feedratio) regarding CH3_DigitalResolution
        /// </summary>
        /// <param name="writeParameterDirect">Decides if the direct method of data transmission should be used.</param>
        /// <returns>ERR value indicating no error or exceeded value range</returns>
        public ERR GetTransmission(bool writeParameterDirect)
        {
            if (PosDimInd != 1)
            {
                return ERR.UNIT;
            }

            // Laser and motor positions are treated as 32-bit counters, so a difference past the
            // int range is wrapped by 2^32 to get the short way across an overflow.
            var PosNot = Math.Pow(10, PosNotInd);
            var newEnc_Res = 1e-9*CH3_DigitalResolution*(1 << (int) CH3_SingleT)*CH3_Denom/CH3_Num;

            var LaserDiff = Pos2Laser - Pos1Laser;

            // e.g. a raw difference of 4294967000 becomes -296.
            if (LaserDiff > (Int32.MaxValue + 1.0))
                LaserDiff -= UInt32.MaxValue + 1.0;
            if (LaserDiff < Int32.MinValue)
                LaserDiff += UInt32.MaxValue + 1.0;

            // ReSharper disable RedundantAssignment
            var EncPosDiff = LaserDiff*newEnc_Res/PosNot;
            // ReSharper restore RedundantAssignment

            var sign = EncPosDiff < 0;

            var TempEncPosDiff = Math.Abs(EncPosDiff);

            var MotorDiff = Pos2Motor - Pos1Motor;

            if (MotorDiff > (Int32.MaxValue + 1.0))
                MotorDiff -= UInt32.MaxValue + 1.0;
            if (MotorDiff < Int32.MinValue)
                MotorDiff += UInt32.MaxValue + 1.0;

            // Magnitudes go into ToFrac because it rejects negative ratios; the two signs are
            // compared afterwards to set the CH3 direction. A MotorDiff of zero gives an infinite
            // ratio, which ToFrac rejects as GEAR_RANGE.
            var PosMotor = Math.Abs(MotorDiff);

            var signM = MotorDiff < 0;

            uint tempNum;
            uint tempDen;
            // The numerator may use the full int range and the denominator stays at 32767.
            var erg = ToFrac(TempEncPosDiff/PosMotor, out tempNum, out tempDen,
                Int32.MaxValue, 32767);

            if (erg != ERR.NO_ERROR)
            {
                return erg;
            }

            FeedConstNum = tempNum;
            FeedConstDen = tempDen;

            // The whole ratio goes into the feed constant, so the gear ratio is reset to 1/1 and
            // CH3 to ±1/1.
            GearRatioNum = 1;
            GearRatioDen = 1;

            // Opposite directions of laser and motor travel are expressed by a negative CH3
            // numerator.
            if (signM != sign)
            {
                CH3_Num = -1;
            }
            else
            {
                CH3_Num = 1;
            }
            CH3_Denom = 1;

            // When false, only the fields change; WriteTransmissionValues writes the same set
            // later.
            if (writeParameterDirect)
            {
                paraSet.Parameter((uint) ParameterList.MPRO_402_FeedConstant)[0].DirectAsInt = FeedConstNum;
                paraSet.Parameter((uint) ParameterList.MPRO_402_FeedConstant)[1].DirectAsInt = FeedConstDen;
                paraSet.Parameter((uint) ParameterList.MPRO_402_GearRation)[0].DirectAsInt = 1;
                paraSet.Parameter((uint) ParameterList.MPRO_402_GearRation)[1].DirectAsInt = 1;
                paraSet.Parameter((uint) ParameterList.ENC_CH3_Num)[0].DirectAsInt = CH3_Num;
                paraSet.Parameter((uint) ParameterList.ENC_CH3_Denom)[0].DirectAsInt = CH3_Denom;
            }
            return ERR.NO_ERROR;
        }

        #region SummaryFunctions

        /// <summary>
        ///     Returns the values how the X7Encoder values and limits should be presented to the user
        ///     Handles the X7-Encoder with rotational and linear dimension
        /// </summary>
        /// <param name="msgs">ENCSUMMARY array containing message indication text to show to the user</param>
        /// <param name="values">array of double containing the values to be shown to the user</param>
        public void GetEncoderSummary_X7_Linear(out ENCSUMMARY[] msgs, out double[] values)
        {
            // Drive units per mechanical unit, including the decimal position scaling; it is used
            // to convert speed and line counts into user units.
            var mechRatio = 1.0*FeedConstNum/FeedConstDen*GearRatioDen/GearRatioNum*Math.Pow(10, PosNotInd);

            msgs = new ENCSUMMARY[4];
            msgs[0] = ENCSUMMARY.ENC_X7;
            msgs[1] = ENCSUMMARY.UNIT_LIN;

            msgs[2] = ENCSUMMARY.MAXSPEED_LIN;
            msgs[3] = ENCSUMMARY.RESOLUTION;
            values = new double[4];
            values[0] = 0;
            values[1] = 0;
            // Displayed maximum speed is 1.5 times the nominal motor speed per minute, converted
            // to per second. The factor 1000 comes before the division by 60.
            values[2] = Math.Round(1.5*MaxSpeed*1000*mechRatio/60);
            values[3] = Math.Round(ENC_CH1_Lines*mechRatio);
        }

        /// <summary>
        ///     Returns the values how the X7 and X6 Encoder values and limits should be presented to the user
        /// </summary>
        /// <param name="msgs">ENCSUMMARY array containing message indication text to show to the user</param>
        /// <param name="values">array of double containing the values to be shown to the user</param>
        /// <param name="type_msg">message to differentiate between X7 and X6 encoder</param>
        /// <param name="lines_msg">message to differentiate whether number of lines or resolution should be displayed</param>
        /// <param name="full_info">defines if multiple values should be returned</param>
        public void GetEncoderSummary_Rot(out ENCSUMMARY[] msgs, out double[] values, ENCSUMMARY type_msg,
            ENCSUMMARY lines_msg, bool full_info)
        {
            var mechRatio = 1.0*FeedConstNum/FeedConstDen*GearRatioDen/GearRatioNum*Math.Pow(10, PosNotInd);

            msgs = new ENCSUMMARY[3];
            msgs[0] = type_msg;
            msgs[1] = ENCSUMMARY.UNIT_ROT;
            msgs[2] = ENCSUMMARY.MAXSPEED_ROT;

            values = new double[3];
            // The rotary view shows 1.5 times the nominal speed without unit conversion.
            values[2] = 1.5*MaxSpeed;

            if (full_info)
            {
                // Full info adds the line count of the selected channel and a speed ratio, giving
                // arrays of five entries.
                Array.Resize(ref msgs, 5);
                Array.Resize(ref values, 5);

                msgs[3] = lines_msg;
                msgs[4] = ENCSUMMARY.SPEEDRATIO;

                switch (ENC_SCon)
                {
                    case 1:
                        values[3] = ENC_CH1_Lines;
                        break;
                    case 2:
                        values[3] = ENC_CH2_Lines;
                        break;
                    default:
                        values[3] = 0;
                        break;
                }

                // A mechRatio of zero makes this value infinite.
                values[4] = 60/mechRatio;
            }
        }

        /// <summary>
        ///     Provides an array of strings to present to the user if a X7 or X6 encoder are used
        /// </summary>
        /// <param name="msgs">ENCSUMMARY array containing message indication text to show to the user</param>
        /// <param name="values">array of double containing the values to be shown to the user</param>
        public void GetEncoderSummary(out ENCSUMMARY[] msgs, out double[] values)
        {
            // ENC_SCon 1 and 2 select channels 1 and 2, matching ENC_XCon_value; other values get
            // the generic rotary summary.
            switch (ENC_SCon)
            {
                case 1:
                    if (PosDimInd == 1)
                    {
                        GetEncoderSummary_X7_Linear(out msgs, out values);
                    }
                    else
                    {
                        GetEncoderSummary_Rot(out msgs, out values, ENCSUMMARY.ENC_X7, ENCSUMMARY.RESOLUTION, false);
                    }
                    break;
                case 2:
                    if (PosDimInd == 1)
                    {
                        // Only the X6 linear case asks for full info.
                        GetEncoderSummary_Rot(out msgs, out values, ENCSUMMARY.ENC_X6, ENCSUMMARY.ENCLINES, true);
                    }
                    else
                    {
                        GetEncoderSummary_Rot(out msgs, out values, ENCSUMMARY.ENC_X6, ENCSUMMARY.ENCLINES, false);
                    }
                    break;
                default:
                    GetEncoderSummary_Rot(out msgs, out values, ENCSUMMARY.ENC_OTHER, ENCSUMMARY.NONE, false);
                    break;
            }
        }

        #endregion

        /// <summary>
        ///     Provides the feed rate of the controller to provide the called to save the values or to use it instead of a saving
        /// </summary>
        /// <param name="numerator">FeedConstNum</param>
        /// <param name="denominator">FeedConstDen</param>
        /// <returns>ERR code indicating whether operation was successfull</returns>
        public ERR GetTransmissionValues(ref uint numerator, ref uint denominator)
        {
            numerator = FeedConstNum;
            denominator = FeedConstDen;
            return ERR.NO_ERROR;
        }

        /// <summary>
        ///     Write the calculated transmission ratio to the controller with the regular Parameterset Direct Methods
        /// </summary>
        /// <returns>ERR code indicating whether operation was successfull</returns>
        public ERR WriteTransmissionValues()
        {
            paraSet.Parameter((uint) ParameterList.MPRO_402_FeedConstant)[0].DirectAsInt = FeedConstNum;
            paraSet.Parameter((uint) ParameterList.MPRO_402_FeedConstant)[1].DirectAsInt = FeedConstDen;
            paraSet.Parameter((uint) ParameterList.MPRO_402_GearRation)[0].DirectAsInt = 1;
            paraSet.Parameter((uint) ParameterList.MPRO_402_GearRation)[1].DirectAsInt = 1;
            paraSet.Parameter((uint) ParameterList.ENC_CH3_Num)[0].DirectAsInt = CH3_Num;
            paraSet.Parameter((uint) ParameterList.ENC_CH3_Denom)[0].DirectAsInt = CH3_Denom;
            return ERR.NO_ERROR;
        }
    }
}
