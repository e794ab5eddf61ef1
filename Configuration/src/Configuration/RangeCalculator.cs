using System;
using System.Collections.Generic;
using System.Text;

namespace Configuration
{
    /// <summary>
    /// The class has no fields and keeps no state between calls. Every value flows through the
    /// dictionary argument, and the output keys Minimum, Maximum, DefaultValue, ValueValidation and
    /// ValidationResult, together with the Input and Error keys, are reused by many methods, so one
    /// call can see what an earlier call left behind.
    /// </summary>
    public static class RangeCalculator
    {
        #region RangeChecker wrapper

        #region AxisMaximalSpeed

        /// <summary>
        /// Starts from the key set of the range-checker wrapper and then drops the eight axis and
        /// encoder keys that AxisMaximalSpeedComplexFunction writes itself just before its range
        /// check, so they are not seeded as inputs.
        /// </summary>
        public static void AxisMaximalSpeedComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);

            // The ContainsKey guard lets each removal run whether or not the wrapper's seeding
            // added that key.
            if (variables.ContainsKey("MyAxis.IDP_Cfg_FactorSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_FactorSpeed");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_MaximalSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_MaximalSpeed");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdPos"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdPos");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder1.IDP_Cfg_NormSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder1.IDP_Cfg_NormSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder2.IDP_Cfg_NormSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder2.IDP_Cfg_NormSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed");
            }

            // Unlike the null-seeded keys, this entry gets a string value, so a later
            // GetValue<int> on it would fail the exact-type check and append a wrong-type line to
            // Error.
            variables["MyAxis.MyEncoder1.IDP_AUFL_MAX"] = "";
        }

        /// <summary>
        /// Validates a maximal axis speed. It writes a temporary axis configuration into the
        /// dictionary, asks the wrapper for function 1, removes the temporary keys again and then
        /// publishes the returned range as ints. Every path returns an empty string, and the
        /// verdict travels in ValueValidation and ValidationResult.
        /// </summary>
        public static object AxisMaximalSpeedComplexFunction(IDictionary<string, object> variables)
        {
            int encoderClassRead = 0;

            // The encoder-1 class ID only has to be present as an int; its value is not used. When
            // it is missing, null or of another type, a 0..1 placeholder range with default 1 is
            // published with the encoder message, and no range check runs.
            if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_ClassID", variables, ref encoderClassRead))
            {
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "Encoder 1 is not connected.");

                return "";
            }

            // Value is read as an int here. A double stored under Value fails the exact-type
            // check, so 2000 stays in effect and GetValue appends a wrong-type line to Error; the
            // read result itself is ignored.
            int value = 2000;
            GetValue("Value", variables, ref value);

            // These writes make up the configuration the range check sees: speed factor 0, the
            // maximal speed under test, cut-off thresholds 10 and 100, and zero norm and shift
            // values for both encoders.
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = 0;

            // The stored maximal speed is capped at 32000, so 40000 is written as 32000, while the
            // uncapped value is the one passed to the wrapper below.
            if (value > 32000)
            {
                variables["MyAxis.IDP_Cfg_MaximalSpeed"] = 32000;
            }
            else
            {
                variables["MyAxis.IDP_Cfg_MaximalSpeed"] = value;
            }

            variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = 10;
            variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = 100;
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormSpeed"] = 0;
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed"] = 0;
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormSpeed"] = 0;
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed"] = 0;

            // The wrapper fills this range and normalizedValue through ref parameters; the
            // trailing argument is 1 in this call.
            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normalizedValue = 0;

            // Function number 1 is checked; a return code of 0 is treated below as out of range.
            int retVal = RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 1, value, ref range, ref normalizedValue, 1);

            // The temporary keys come out before any result is published, so this call's synthetic
            // configuration does not stay in the dictionary for later calls.
            if (variables.ContainsKey("MyAxis.IDP_Cfg_FactorSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_FactorSpeed");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_MaximalSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_MaximalSpeed");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdPos"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdPos");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder1.IDP_Cfg_NormSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder1.IDP_Cfg_NormSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder2.IDP_Cfg_NormSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder2.IDP_Cfg_NormSpeed");
            }

            if (variables.ContainsKey("MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed"))
            {
                variables.Remove("MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed");
            }

            // Set return values
            variables["Minimum"] = (int)range.min;
            // The (int) casts truncate fractional limits toward zero, so a maximum of 32000.9
            // would be published as 32000.
            variables["Maximum"] = (int)range.max;
            variables["DefaultValue"] = (int)range.def;

            // Only the wrapper's return code decides the verdict here; unlike the two cut-off
            // functions, normalizedValue is not compared with 32000.
            if (retVal == 0)
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, value.ToString(), ((int)range.min).ToString(), ((int)range.max).ToString());
            }
            else
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }

            return "";
        }

        #endregion

        #region AxisCutoffThresholdPos

        /// <summary>
        /// Seeds the wrapper's keys minus the two cut-off thresholds, which
        /// AxisCutoffThresholdPosComplexFunction writes itself before calling the wrapper.
        /// </summary>
        public static void AxisCutoffThresholdPosComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdPos"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdPos");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdSpeed");
            }
        }

        /// <summary>
        /// Validates the position cut-off threshold with wrapper function 3. It then lowers the
        /// maximum so that the threshold times IDP_Cfg_FactorPos stays within 32000, and it also
        /// rejects values whose normalized form exceeds 32000.
        /// </summary>
        public static object AxisCutoffThresholdPosComplexFunction(IDictionary<string, object> variables)
        {
            int encoderClassRead = 0;

            // Same encoder-1 presence test as the maximal-speed check, with the same 0..1
            // placeholder when it fails.
            if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_ClassID", variables, ref encoderClassRead))
            {
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "Encoder 1 is not connected.");

                return "";
            }

            // Value is read as a double here, so an int stored under Value is rejected by the
            // exact-type check and the default of 10 is checked instead.
            double value = 10;
            GetValue("Value", variables, ref value);

            // Values above 32000 are stored as 32000, and smaller ones are truncated to int, so
            // 10.7 is stored as 10, while the wrapper receives the unrounded double.
            if (value > 32000)
            {
                variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = 32000;
            }
            else
            {
                variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = (int)value;
            }

            // A fixed speed threshold of 100 completes the pair of thresholds the range check
            // reads.
            variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = 100;

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normalizedValue = 0;

            int retVal = 0;

            // A DivideByZeroException from the range check becomes the placeholder range plus a
            // localized message instead of propagating; any other exception type still propagates.
            try
            {
                retVal = RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 3, value, ref range, ref normalizedValue, 1);
            }
            catch (DivideByZeroException)
            {
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "DivideByZeroException occured in range checker codes.");

                return "";
            }
            finally
            {
                // Because this runs in finally, the temporary keys are removed on a normal return,
                // on the return inside catch, and when another exception escapes.
                if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdPos"))
                {
                    variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdPos");
                }

                if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdSpeed"))
                {
                    variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdSpeed");
                }
            }

            int factorPos = 0;
            // After the range check, IDP_Cfg_FactorPos must be present as an int. Otherwise null
            // is returned, and this call writes none of Minimum, Maximum or the verdict.
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorPos", variables, ref factorPos))
            {
                return null;
            }

            // With factorPos 10 the cap is 32000.0 / 10 = 3200, so a returned maximum of 5000
            // becomes 3200. A factorPos of 0 yields positive infinity in double division, which is
            // not below range.max, so the maximum stays as returned.
            if (32000.0 / factorPos < range.max)
            {
                range.max = 32000.0 / factorPos;
            }

            // Set return values
            variables["Minimum"] =  range.min;
            variables["Maximum"] = range.max;
            variables["DefaultValue"] = range.def;

            // The tests run in order, so a failed range check wins over the 32000 test, and a
            // value that is both out of range and too large reports only the range message.
            if (retVal == 0)
            {
                variables["ValueValidation"] = false;
                // The message quotes the possibly lowered maximum from above, not the one the
                // wrapper returned.
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, value.ToString(), range.min.ToString(), range.max.ToString());
            }
            else if (normalizedValue > 32000)
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedNormalizedValueIsBigger32000(variables, value.ToString());
            }
            else
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }

            return "";
        }

        #endregion

        #region AxisCutoffThresholdSpeed

        /// <summary>
        /// Seeds the wrapper's keys minus the two cut-off thresholds, which
        /// AxisCutoffThresholdSpeedComplexFunction writes itself before the range check.
        /// </summary>
        public static void AxisCutoffThresholdSpeedComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdPos"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdPos");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdSpeed");
            }
        }

        /// <summary>
        /// Validates the speed cut-off threshold with wrapper function 8. It follows the same
        /// temporary-key pattern as the position threshold but has no divide-by-zero handler and no
        /// FactorPos cap, and it takes its default from AxisCfg instead of from the range.
        /// </summary>
        public static object AxisCutoffThresholdSpeedComplexFunction(IDictionary<string, object> variables)
        {
            int encoderClassRead = 0;

            if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_ClassID", variables, ref encoderClassRead))
            {
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "Encoder 1 is not connected.");

                return "";
            }

            // Read as a double like the position threshold; if nothing is read, the default of 100
            // is checked.
            double value = 100;
            GetValue("Value", variables, ref value);

            // Values are capped at 32000 and truncated to int for the temporary key, while the
            // wrapper gets the original double.
            if (value > 32000)
            {
                variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = 32000;
            }
            else
            {
                variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = (int)value;
            }

            // Here the position threshold is fixed at 10 and the speed threshold is the value
            // under test, the reverse of the position check above.
            variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = 10;

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normalizedValue = 0;

            int retVal = RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 8, value, ref range, ref normalizedValue, 1);

            // Removing the temporary keys before any output is written keeps them out of what the
            // caller reads afterwards.
            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdPos"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdPos");
            }

            if (variables.ContainsKey("MyAxis.IDP_Cfg_CutoffThresholdSpeed"))
            {
                variables.Remove("MyAxis.IDP_Cfg_CutoffThresholdSpeed");
            }

            // Set return values
            variables["Minimum"] = range.min;
            variables["Maximum"] = range.max;

            // The default comes from a fresh AxisCfg for the rotatory movement type, independent
            // of range.def and of any axis key, and is cast to double for DefaultValue.
            AxisCfg axisCfg = new AxisCfg();
            variables["DefaultValue"] = (double)axisCfg.GetDefaultAbschaltschwelle_Speed(AxisCfg.MVMTTYP.eRotatory);

            // Same ordering as the position threshold: a failed range check wins over the
            // normalized-value test.
            if (retVal == 0)
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, value.ToString(), range.min.ToString(), range.max.ToString());
            }
            else if (normalizedValue > 32000)
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedNormalizedValueIsBigger32000(variables, value.ToString());
            }
            else
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }

            return "";
        }

        #endregion

        #region AxisSectionLength

        /// <summary>
        /// Seeds the seven axis and encoder keys that AxisSectionLengthComplexFunction reads. The
        /// encoder keys use the MyEncoder1 prefix without an axis prefix, unlike the
        /// MyAxis-prefixed keys used by the getters further down.
        /// </summary>
        public static void AxisSectionLengthComplexFunctionVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Position_Unit"] = null;
            variables["IDP_Sect_Length_Default"] = null;
            variables["IDP_PositionProcessingEnabled"] = null;
            variables["IDP_Cfg_Modes"] = null;
            variables["IDP_Cfg_Unit"] = null;
            variables["MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["MyEncoder1.IDP_ImpulsMultiplier"] = null;
        }

        /// <summary>
        /// Publishes a fixed section-length range of 1..1048576, which is 2^20, the same constant
        /// CalcFactorPos divides, and validates Value against it. It then derives DefaultValue: 360
        /// or IDP_Sect_Length_Default when position processing is enabled, otherwise a length
        /// computed through the measure distance, factor, shift and norm helpers.
        /// </summary>
        public static object AxisSectionLengthComplexFunction(IDictionary<string, object> variables)
        {
            int minimum = 1;
            int maximum = 1048576;

            // Set return values ASAP to have them even if the function ends in bad conditions.
            variables["Minimum"] = minimum;
            variables["Maximum"] = maximum;

            // Without a string IDP_Position_Unit the function stops after Minimum and Maximum,
            // leaving Unit, the verdict and DefaultValue unwritten.
            string unit = null;
            if (!GetValue<string>("IDP_Position_Unit", variables, ref unit))
            {
                return "";
            }

            variables["Unit"] = unit;

            int readValue = 0;
            // A missing Value counts as valid. The verdict is settled here, before the default
            // inputs are read, so each later early return keeps this verdict but may leave
            // DefaultValue unwritten.
            if (GetValue("Value", variables, ref readValue))
            {
                // Both ends are inclusive, so 1 and 1048576 pass while 0 and 1048577 fail.
                if (readValue >= minimum && readValue <= maximum)
                {
                    variables["ValueValidation"] = true;
                    variables["ValidationResult"] = "";
                }
                else
                {
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, readValue.ToString(), minimum.ToString(), maximum.ToString());
                }
            }
            else
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }

            int sectionLengthDefault = 0;
            // The remaining reads each end the function without a DefaultValue when their key is
            // missing, null or of another type.
            if (!GetValue<int>("IDP_Sect_Length_Default", variables, ref sectionLengthDefault))
            {
                return "";
            }

            bool positionProcessingEnabled = false;
            if (!GetValue<bool>("IDP_PositionProcessingEnabled", variables, ref positionProcessingEnabled))
            {
                return "";
            }

            int modes = 0;
            if (!GetValue<int>("IDP_Cfg_Modes", variables, ref modes))
            {
                return "";
            }

            // Bit 0x4 of IDP_Cfg_Modes sets bSingleTurn, so modes 0x0C gives true and 0x08 gives
            // false. It picks 360 below, and in the shift helpers it selects 30 instead of 31
            // bits.
            bool bSingleTurn = (modes & 0x00000004) == 0 ? false : true;

            // With position processing enabled the default does not depend on unit or encoder
            // data, so those keys are not read at all.
            if (positionProcessingEnabled)
            {
                // User should not set section length.
                if (bSingleTurn)
                {
                    variables["DefaultValue"] = 360;
                }
                else
                {
                    variables["DefaultValue"] = sectionLengthDefault;
                }
            }
            else
            {
                int unitValue = 0;
                // A missing IDP_Cfg_Unit ends the function without a default.
                if (!GetValue<int>("IDP_Cfg_Unit", variables, ref unitValue))
                {
                    return "";
                }

                int encoderResolution = 0;
                // Without an encoder resolution the plain IDP_Sect_Length_Default becomes the
                // default. A missing multiplier below instead returns without any default.
                if (!GetValue<int>("MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                {
                    variables["DefaultValue"] = sectionLengthDefault;
                    return "";
                }

                int encoderMultiplierValue = 0;
                if (!GetValue<int>("MyEncoder1.IDP_ImpulsMultiplier", variables, ref encoderMultiplierValue))
                {
                    return "";
                }

                // Calculate SMX 1 parameters.
                int measureDistance = CalcMeasureDistance(sectionLengthDefault, unitValue, encoderResolution);
                // With unit 1, a default of 10000 and resolution 1000, CalcMeasureDistance gives
                // 13926 and CalcFactorPos gives 10. A multiplier of 4 makes the encoder factor
                // 4000, which yields shift 15 and norm 13107 in the next two calls.
                double factorPos = CalcFactorPos(measureDistance);
                int encoderShiftPos = CalcEncoderShiftPos(unitValue, measureDistance, factorPos, bSingleTurn, encoderResolution * encoderMultiplierValue);
                // The norm needs the shift computed on the line before, so the two calls cannot
                // swap places.
                int encoderNormPos = CalcEncoderNormPos(unitValue, measureDistance, factorPos, bSingleTurn, encoderResolution * encoderMultiplierValue, encoderShiftPos);

                // Calculate SMX 2 parameters.
                int xNormPos = measureDistance * (int)factorPos * encoderNormPos >> encoderShiftPos;

                // The previous line multiplies before shifting, because * binds tighter than >>.
                // For the numbers above, 13926 * 10 * 13107 = 1825280820 shifted right by 15 gives
                // 55703. maxNormXN starts at int.MaxValue, which is 2^31 - 1.
                int maxNormXN = int.MaxValue;

                // A non-positive xNormPos, or one at int.MaxValue, cannot be bracketed by the
                // halving loop, so the measure distance becomes the default.
                if (xNormPos <= 0 || xNormPos >= maxNormXN)
                {
                    variables["DefaultValue"] = measureDistance;
                    return "";
                }

                // Take max value that is smallest than xNormPos.
                // While normXN > xNormPos
                do
                {
                    // Each shift keeps the form 2^k - 1: 2147483647, 1073741823 and so on, down to
                    // the first value not above xNormPos. For 55703 the loop stops at 32767, and
                    // the do-while shifts at least once.
                    maxNormXN = maxNormXN >> 1;
                } while (maxNormXN > xNormPos);

                // Change to last normXN where normXN <= xNormPos.
                maxNormXN = maxNormXN << 1;
                // Add 1 because current normXN is smaller than xNormPos so we are off + and want to change to -.
                maxNormXN = maxNormXN + 1;

                // Continuing the example, 32767 doubled plus one is 65535, so factorKDenominator =
                // 65535 / 55703 ≈ 1.18. That is at most 1.8, so the measure distance 13926 becomes
                // the default. An xNormPos of 33000 instead gives 65535 / 33000 ≈ 1.99 and
                // continues.
                double factorKDenominator = (double)maxNormXN / (double)xNormPos;
                double factorK = 1.8;

                if (factorKDenominator <= factorK)
                {
                    variables["DefaultValue"] = measureDistance;
                    return "";
                }

                // In the 33000 case maxXN = 65535 / 1.8 ≈ 36408.3. The next line multiplies by
                // 2^shift and divides by the norm and factorPos to return to user units.
                double maxXN = maxNormXN / factorK;

                maxXN = (maxXN * Math.Pow(2, encoderShiftPos)) / encoderNormPos / factorPos;

                // Calculate maxXN = Round down.
                switch (unitValue)
                {
                    // mm
                    case 1:

                        // ROUND with 3 digits and false rounds down to a multiple of 1000, so
                        // 36408.3 becomes 36000. Unit 3 rounds down to tens, and units 2 and all
                        // others round down to whole numbers.
                        variables["DefaultValue"] = (int)ROUND(maxXN, 3, false);
                        break;

                    case 3:

                        variables["DefaultValue"] = (int)ROUND(maxXN, 1, false);
                        break;

                    case 2:
                    default:

                        variables["DefaultValue"] = (int)ROUND(maxXN, 0, false);
                        break;
                }
            }

            return "";
        }

        #endregion

        #region EncoderResolution

        /// <summary>
        /// Seeds the encoder index, the axis configuration id and the upper resolution limit that
        /// EncoderResolutionComplexFunction reads.
        /// </summary>
        public static void EncoderResolutionComplexFunctionVariables(IDictionary<string, object> variables)
        {
            variables["IDP_EncoderIndex"] = null;
            variables["MyAxis.IDP_Cfg_AxisCfgId"] = null;
            variables["IDP_AUFL_MAX"] = null;
        }

        /// <summary>
        /// Validates an encoder resolution against limits that depend on the encoder type of the
        /// configured axis: 1..6144 with default 1 for a resolver, otherwise 1..IDP_AUFL_MAX with
        /// the encoder type's default resolution.
        /// </summary>
        public static object EncoderResolutionComplexFunction(IDictionary<string, object> variables)
        {
            bool validateValue = false;

            // Set default reading value.
            int value = 1024;

            // The initial 1024 is replaced by the type's default whenever Value is not read, so it
            // is not the number tested below.
            if (GetValue("Value", variables, ref value))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            // Read encoder index.
            int encoderIndex = 0;
            // A missing index or axis configuration id ends the function before any output is
            // written.
            if (!GetValue<int>("IDP_EncoderIndex", variables, ref encoderIndex))
            {
                return "";
            }

            // Read axis config.
            int axisCfgId = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_AxisCfgId", variables, ref axisCfgId))
            {
                return "";
            }

            int iMaxEncRes = 0;
            // A missing, null or non-int IDP_AUFL_MAX falls back to 2000000; a missing key still
            // leaves a line in Error through GetValue.
            if (!GetValue<int>("IDP_AUFL_MAX", variables, ref iMaxEncRes))
            {
                iMaxEncRes = 2000000;
            }

            // Construct axis config.
            AxisCfg axisCfg = new AxisCfg();
            // The axis configuration is selected by the id narrowed to short before its encoder
            // types are queried.
            axisCfg.SetConfiguration((short)axisCfgId);

            // Get encoder A type.
            EncCfg.ENCTYP typ = axisCfg.GetEncoderTypA();
            // Index 1 selects encoder B; any other index, including 0 and 2, keeps encoder A.
            if (encoderIndex == 1)
            {
                // Get encoder B type.
                typ = axisCfg.GetEncoderTypB();
            }

            EncCfg encCfgB = new EncCfg();
            // This EncCfg is set up for whichever encoder type was selected above, A or B, and
            // supplies the non-resolver default.
            encCfgB.SetEncoder(typ);

            int minimum = 0;
            int maximum = 0;
            int defaultValue = 0;

            // Resolver types get fixed limits and ignore IDP_AUFL_MAX; every other type uses the
            // configured or fallback maximum.
            if (typ == EncCfg.ENCTYP.eResolver)
            {
                minimum = 1;
                maximum = 6144;
                defaultValue = 1;
            }
            else
            {
                minimum = 1;
                maximum = iMaxEncRes;
                defaultValue = encCfgB.GetDefaultResolution();
            }

            if (!validateValue)
            {
                // Get encoder resolution.
                value = defaultValue;
            }

            variables["Minimum"] = minimum;
            variables["Maximum"] = maximum;
            variables["DefaultValue"] = defaultValue;

            // Both ends are inclusive, so with maximum 6144 a value of 6144 passes and 6145 fails.
            if (value >= minimum && value <= maximum)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, value.ToString(), minimum.ToString(), maximum.ToString());
            }


            return "";
        }

        #endregion

        #region EncoderOffset

        /// <summary>
        /// Only the axis configuration id is seeded; Value is read without being seeded here.
        /// </summary>
        public static void EncoderOffsetComplexFunctionVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_AxisCfgId"] = null;
        }

        /// <summary>
        /// Validates an encoder offset against the fixed range -268435455..268435455 and takes the
        /// default offset from encoder A of the configured axis.
        /// </summary>
        public static object EncoderOffsetComplexFunction(IDictionary<string, object> variables)
        {
            bool validateValue = false;

            // Set default reading value.
            int value = 0;

            if (GetValue("Value", variables, ref value))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            // Read axis config.
            int axisCfgId = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_AxisCfgId", variables, ref axisCfgId))
            {
                return "";
            }

            // Construct axis config.
            AxisCfg axisCfg = new AxisCfg();
            axisCfg.SetConfiguration((short)axisCfgId);

            EncCfg encCfg = new EncCfg();
            // Only encoder A's type feeds the default; no encoder index is read in this function.
            encCfg.SetEncoder(axisCfg.GetEncoderTypA());

            int minimum = -268435455;
            int maximum = 268435455;
            int defaultValue = encCfg.GetDefaultOffset();


            if (!validateValue)
            {
                // Get encoder resolution.
                value = defaultValue;
            }

            variables["Minimum"] = minimum;
            variables["Maximum"] = maximum;
            variables["DefaultValue"] = defaultValue;

            // Inclusive on both ends; with no Value read, the encoder's default offset is the
            // number tested.
            if (value >= minimum && value <= maximum)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, value.ToString(), minimum.ToString(), maximum.ToString());
            }

            return "";
        }

        #endregion

        #region EncoderOffset [export]

        /// <summary>
        /// Seeds nothing, because the export variant reads only Value plus the culture key its
        /// messages use.
        /// </summary>
        public static void EncoderOffsetComplexFunctionForExportVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
        }

        /// <summary>
        /// Export variant of the offset check. It uses the narrower fixed range -16777215..16777215
        /// with a default of 0 and needs no axis configuration.
        /// </summary>
        public static object EncoderOffsetComplexFunctionForExport(System.Collections.Generic.IDictionary<string, object> variables)
        {
            bool validateValue = false;

            // Set default reading value.
            int value = 0;

            if (GetValue("Value", variables, ref value))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            int minimum = -16777215;
            int maximum = 16777215;
            int defaultValue = 0;


            // With no Value read, the default 0 is tested, and it lies inside the range, so the
            // verdict is a pass.
            if (!validateValue)
            {
                // Get encoder resolution.
                value = defaultValue;
            }

            variables["Minimum"] = minimum;
            variables["Maximum"] = maximum;
            variables["DefaultValue"] = defaultValue;

            if (value >= minimum && value <= maximum)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, value.ToString(), minimum.ToString(), maximum.ToString());
            }

            return "";
        }

        #endregion

        #region SafetyFunctionCommonPosition
        /// <summary>
        /// Combines the wrapper keys with the position denormalization keys and the axis position
        /// unit; most of the position-based safety wrappers below reuse this set.
        /// </summary>
        public static void SafetyFunctionCommonPositionComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizePositionValueVariables(variables);
            variables["MyAxis.IDP_Position_Unit"] = null;
        }

        /// <summary>
        /// Shared check for position parameters of safety functions. The wrapper supplies the
        /// normalized range for function number i_fkt, the default is denormalized by
        /// IDP_Cfg_FactorPos, and Value, or the default when no Value is read, is tested against
        /// the range. useZeroForMinimum forces the lower bound to 0 before anything is published.
        /// </summary>
        public static object SafetyFunctionCommonPositionComplexFunction(IDictionary<string, object> variables, int i_fkt, bool useZeroForMinimum = false)
        {
            double valueInt = 0;
            bool validateValue = false;

            // GetValue infers double here, so Value must be stored as a double to be validated.
            // Otherwise 0 goes to the wrapper and the default is tested instead.
            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            // The return code is ignored; only the range it fills and the Error entry are used
            // afterwards.
            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, i_fkt, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            // Any non-empty Error counts here, whether it came from the wrapper or from GetValue
            // reporting a missing or mistyped key earlier in this call or in a previous one. All
            // of them are reported as an unconnected axis, and Error is cleared afterwards.
            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            // Enable becomes true only once the error test has passed; the failure branch above
            // sets it to false.
            variables["Enable"] = true;

            // Forcing 0 also moves the range tested below, so a returned range of -100..500
            // becomes 0..500 and then rejects -5.
            if (useZeroForMinimum)
            {
                range.min = 0;
            }

            // Minimum and Maximum are published as the range holds them, while the default is
            // converted through DenormalizePositionValue with Input as the argument channel, so
            // def 5000 with factorPos 10 gives 500.0.
            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;
            variables["Input"] = (double)range.def;

            object defVal = DenormalizePositionValue(variables);

            // If denormalization fails, for example because IDP_Cfg_FactorPos is missing, the
            // function returns after Minimum, Maximum, Input and Enable are written but before
            // DefaultValue, Unit or a verdict.
            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            string inputUnit = null;
            // A missing or non-string axis position unit falls back to the string IDS_rev.
            if (!GetValue("MyAxis.IDP_Position_Unit", variables, ref inputUnit))
            {
                variables["Unit"] = "IDS_rev";
            }
            else
            {
                variables["Unit"] = inputUnit;
            }

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            // Both bounds are inclusive and compared as doubles against the range as returned, not
            // against denormalized limits.
            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }
        #endregion

        #region SafetyFunctionCommonPosition32000

        /// <summary>
        /// Same key set as the common position check; the extra normalization step reads Input and
        /// IDP_Cfg_FactorPos, which DenormalizePositionValueVariables already seeds.
        /// </summary>
        public static void SafetyFunctionCommonPosition32000ComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizePositionValueVariables(variables);
            variables["MyAxis.IDP_Position_Unit"] = null;
        }

        /// <summary>
        /// Works like SafetyFunctionCommonPositionComplexFunction without the zero-minimum option,
        /// and adds a test that the checked value times IDP_Cfg_FactorPos, computed by
        /// NormalizePositionValue, does not exceed 32000.
        /// </summary>
        public static object SafetyFunctionCommonPosition32000ComplexFunction(IDictionary<string, object> variables, int i_fkt)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, i_fkt, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;
            variables["Input"] = (double)range.def;

            object defVal = DenormalizePositionValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            string inputUnit = null;
            if (!GetValue("MyAxis.IDP_Position_Unit", variables, ref inputUnit))
            {
                variables["Unit"] = "IDS_rev";
            }
            else
            {
                variables["Unit"] = inputUnit;
            }

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            // Input is reused to pass the checked value, not the default, to
            // NormalizePositionValue; its earlier content, range.def, is overwritten.
            variables["Input"] = valueInt;

            object normVal = NormalizePositionValue(variables);

            // A failed normalization returns before any verdict is written, so ValueValidation
            // keeps whatever it held before this call.
            if(normVal == null || !(normVal is int))
            {
                return "";
            }

            // The 32000 test takes priority over the range test: with factorPos 10, a value of
            // 4000 normalizes to 40000 and fails even if the range allows it.
            if( (int)normVal > 32000 )
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedNormalizedValueIsBigger32000(variables, valueInt.ToString());
            }
            else if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }
        #endregion

        #region SafetyFunctionCommonSpeed
        /// <summary>
        /// Combines the wrapper keys with the speed denormalization keys and the axis speed unit.
        /// </summary>
        public static void SafetyFunctionCommonSpeedComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizeSpeedValueVariables(variables);
            variables["MyAxis.IDP_Speed_Unit"] = null;
        }

        /// <summary>
        /// Speed counterpart of the common position check. The default is denormalized by
        /// IDP_Cfg_FactorSpeed, the unit falls back to IDS_rpm, and useZeroForMinimum is applied in
        /// the same way.
        /// </summary>
        public static object SafetyFunctionCommonSpeedComplexFunction(IDictionary<string, object> variables, int i_fkt, bool useZeroForMinimum = false)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, i_fkt, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            // Here the zero minimum is applied before Enable is set, the reverse of the position
            // variant; both happen before anything reads the range, so the published outputs
            // follow the same rules.
            if (useZeroForMinimum)
            {
                range.min = 0;
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;
            variables["Input"] = (double)range.def;

            // For example, def 3000 with factorSpeed 10 gives a default of 300.0; a factorSpeed of
            // 0 is treated as 1 inside the helper.
            object defVal = DenormalizeSpeedValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            string inputUnit = null;
            // A missing or non-string speed unit falls back to IDS_rpm.
            if (!GetValue("MyAxis.IDP_Speed_Unit", variables, ref inputUnit))
            {
                variables["Unit"] = "IDS_rpm";
            }
            else
            {
                variables["Unit"] = inputUnit;
            }

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }
        #endregion

        #region SafetyFunctionCommonAcceleration
        /// <summary>
        /// Seeds the wrapper keys and the speed denormalization keys, since acceleration defaults
        /// are scaled by the speed factor, plus the acceleration unit.
        /// </summary>
        public static void SafetyFunctionCommonAccelerationComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizeSpeedValueVariables(variables);
            variables["MyAxis.IDP_Acceleration_Unit"] = null;
        }

        /// <summary>
        /// Acceleration check. Its flow is the same as the speed check without the zero-minimum
        /// option: the default is denormalized by IDP_Cfg_FactorSpeed and the unit falls back to
        /// IDS_rpm_s.
        /// </summary>
        public static object SafetyFunctionCommonAccelerationComplexFunction(IDictionary<string, object> variables, int i_fkt)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, i_fkt, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;
            variables["Input"] = (double)range.def;

            object defVal = DenormalizeSpeedValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            string inputUnit = null;
            // A missing or non-string acceleration unit falls back to IDS_rpm_s.
            if (!GetValue("MyAxis.IDP_Acceleration_Unit", variables, ref inputUnit))
            {
                variables["Unit"] = "IDS_rpm_s";
            }
            else
            {
                variables["Unit"] = inputUnit;
            }

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }
        #endregion

        #region SafetyFunctionCommonAccelerationDiff
        /// <summary>
        /// Adds IDP_Max_Acceleration to the wrapper and speed denormalization keys; the maximum is
        /// normalized by the speed factor before the range check.
        /// </summary>
        public static void SafetyFunctionCommonAccelerationDiffComplexFunctionVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizeSpeedValueVariables(variables);
            variables["IDP_Max_Acceleration"] = null;
        }

        /// <summary>
        /// Acceleration-difference check. IDP_Max_Acceleration is first normalized by the speed
        /// factor and handed to the wrapper as its last argument, in place of the 1 used elsewhere.
        /// The range result is then handled like the other checks, with the unit fixed to ms.
        /// </summary>
        public static object SafetyFunctionCommonAccelerationDiffComplexFunction(IDictionary<string, object> variables, int i_fkt)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            // Read normalization factor.
            double accDiffMax = 0.0;
            // Without a double IDP_Max_Acceleration the function returns before the wrapper call
            // and writes no outputs.
            if (!GetValue<double>("IDP_Max_Acceleration", variables, ref accDiffMax))
            {
                return "";
            }

            // Input carries IDP_Max_Acceleration into NormalizeSpeedValue, so 50.0 with
            // factorSpeed 10 gives 500.
            variables["Input"] = accDiffMax;
            object normalized = NormalizeSpeedValue(variables);
            if (normalized == null || !(normalized is int))
            {
                return "";
            }

            // The normalized maximum is narrowed to short to match the wrapper's last parameter.
            short normAccFctr = (short)(int)normalized;

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, i_fkt, valueInt, ref range, ref normValue, normAccFctr);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;

            // Input is overwritten with range.def for the default's denormalization, and the
            // normalized maximum is published as an int under NormalizedMaxAcceleration.
            variables["Input"] = (double)range.def;
            variables["NormalizedMaxAcceleration"] = (int)normAccFctr;
            object defVal = DenormalizeSpeedValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            variables["Unit"] = "ms";

            // With no Value read, the denormalized default is the number tested against the range
            // as returned.
            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }
        #endregion

        #region SLI_StepMeasure
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void SLI_StepMeasureVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 101 that keeps the returned minimum.
        /// </summary>
        public static object SLI_StepMeasure(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 101, false);
        }
        #endregion

        #region SLI_Limit
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void SLI_LimitVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 102 that keeps the returned minimum.
        /// </summary>
        public static object SLI_Limit(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 102, false);
        }
        #endregion

        #region DEM_LimitSpeed
        /// <summary>
        /// Uses the common speed key set unchanged.
        /// </summary>
        public static void DEM_LimitSpeedVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Speed check with wrapper function 71, without the DEM limit check that MSC_SpeedMax adds
        /// for the same function number.
        /// </summary>
        public static object DEM_LimitSpeed(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonSpeedComplexFunction(variables, 71, false);
        }
        #endregion

        #region PSC_Maxposval_EOS
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void PSC_Maxposval_EOSVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 23 and no single-turn handling, unlike
        /// PSC_Maxposval_SCA, which uses the same function number.
        /// </summary>
        public static object PSC_Maxposval_EOS(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 23, false);
        }
        #endregion

        #region PDM_OffPeriod
        /// <summary>
        /// Needs only the wrapper's keys, because the default is scaled by a constant rather than
        /// an axis factor.
        /// </summary>
        public static void PDM_OffPeriodVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
        }

        /// <summary>
        /// Off-period check with wrapper function 111. The limits come straight from the range, the
        /// default is range.def times 100 with no factor-based denormalization, and the unit is
        /// fixed to ms.
        /// </summary>
        public static object PDM_OffPeriod(IDictionary<string, object> variables)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            // The return code is ignored; the Error entry below decides whether the axis counts as
            // connected.
            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 111, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;

            // For example, a def of 5 gives a default of 500.0, while Minimum and Maximum stay
            // unscaled.
            double defVal = range.def * 100;

            variables["DefaultValue"] = (double)defVal;

            variables["Unit"] = "ms";

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }  

        /// <summary>
        /// Seeds the three keys the adaptation reads and writes; no axis keys are needed.
        /// </summary>
        public static void PDM_OffPeriodAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
        }  

        /// <summary>
        /// Snaps a period down to a multiple of 100 by storing it as a byte count of hundreds, so
        /// 1250 becomes 12 and is returned as 1200 with a Description of the change. Returns null
        /// when Value is not a double.
        /// </summary>
        public static object PDM_OffPeriodAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return null;
            }

            string unit = "";
            // Unit is optional; an unread unit leaves the empty string, and the Description then
            // omits the unit.
            GetValue("Unit", variables, ref unit);

            // The double-to-byte conversion truncates toward zero, so 1299 also gives 12 and is
            // returned as 1200.
            byte normalized = (byte)(valueInt / 100);

            double defVal = normalized * 100;
            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }

        #endregion

        #region DMC CheckSpeedWith_DEM_Limit_Speed
        /// <summary>
        /// Adds the DEM limit and its unit to the common speed keys for the follow-up limit check.
        /// </summary>
        public static void DMC_Speed_LimitVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
            variables["IDP_DEM_Limit_Speed"] = null;
            variables["IDP_DEM_Limit_Speed.Unit"] = null;
        }

        /// <summary>
        /// Runs the common speed check for function 82 and then CheckSpeedWith_DEM_Limit_Speed,
        /// which can only turn a passing verdict into a failing one.
        /// </summary>
        public static object DMC_Speed_Limit(IDictionary<string, object> variables)
        {
            object returnValue = SafetyFunctionCommonSpeedComplexFunction(variables, 82, false);
            CheckSpeedWith_DEM_Limit_Speed(variables);

            return returnValue;
        }
        #endregion

        #region PRF_POS
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void PRF_POSVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 83 that keeps the returned minimum.
        /// </summary>
        public static object PRF_POS(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 83, false);
        }
        #endregion

        #region PRF_Speed
        /// <summary>
        /// Uses the common speed key set unchanged.
        /// </summary>
        public static void PRF_SpeedVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Speed check with wrapper function 84 and no DEM limit check.
        /// </summary>
        public static object PRF_Speed(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonSpeedComplexFunction(variables, 84, false);
        }
        #endregion

        #region DMC_Pos_Limit
        /// <summary>
        /// Uses the key set of the 32000-limited position check.
        /// </summary>
        public static void DMC_Pos_LimitVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPosition32000ComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 81 that also rejects values whose normalized form
        /// exceeds 32000.
        /// </summary>
        public static object DMC_Pos_Limit(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPosition32000ComplexFunction(variables, 81);
        }
        #endregion

        #region ELC_PosMin
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void ELC_PosMinVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 41; ELC_PosMax supplies the upper counterpart.
        /// </summary>
        public static object ELC_PosMin(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 41, false);
        }
        #endregion

        #region ELC_PosMax
        /// <summary>
        /// Adds the lower limit X1 to the common position keys for the ordering test in ELC_PosMax.
        /// </summary>
        public static void ELC_PosMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
            variables["IDP_Lower_Limit_position_X1"] = null;
        }

        /// <summary>
        /// Runs the position check for function 42 and, if it passed, also requires Value, or
        /// DefaultValue when no Value is read, to be at least IDP_Lower_Limit_position_X1.
        /// </summary>
        public static object ELC_PosMax(IDictionary<string, object> variables)
        {
            // The common function's return value is discarded; this method returns null when an
            // input is missing and an empty string otherwise.
            SafetyFunctionCommonPositionComplexFunction(variables, 42, false);

            bool bValueValidation = false;
            // ValueValidation may be missing or null when the common check ended early, for
            // example on a denormalization failure, and null is returned then.
            if (!GetValue<bool>("ValueValidation", variables, ref bValueValidation))
            {
                return null;
            }

            if (bValueValidation)
            {
                double lowerLimitPosition = 0.0;
                if (!GetValue<double>("IDP_Lower_Limit_position_X1", variables, ref lowerLimitPosition))
                {
                    return null;
                }

                double value = 0.0;
                bool validateValue = false;
                if (GetValue("Value", variables, ref value))
                {
                    // Only validate value when the value was read.
                    validateValue = true;
                }

                if (!validateValue)
                {
                    if (!GetValue<double>("DefaultValue", variables, ref value))
                    {
                        return null;
                    }
                }

                // Equality passes: with X1 at 10.0, a value of 10.0 is accepted and 9.9 is
                // rejected with the localized X2 message.
                if (value < lowerLimitPosition)
                {
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedUpperlimitPositionX2(variables, value.ToString(), lowerLimitPosition.ToString());
                }
            }

            return "";
        }
        #endregion

        #region ELC_AccMax
        /// <summary>
        /// Uses the common acceleration key set unchanged.
        /// </summary>
        public static void ELC_AccMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration check with wrapper function 45.
        /// </summary>
        public static object ELC_AccMax(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonAccelerationComplexFunction(variables, 45);
        }
        #endregion

        #region ELC_AccDiffMax
        /// <summary>
        /// Uses the acceleration-difference key set unchanged.
        /// </summary>
        public static void ELC_AccDiffMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationDiffComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration-difference check with wrapper function 46, the same function number
        /// NormalizeAccelerationDiffValueSEL uses.
        /// </summary>
        public static object ELC_AccDiffMax(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonAccelerationDiffComplexFunction(variables, 46);
        }
        #endregion

        #region OLC_AccMax
        /// <summary>
        /// Uses the common acceleration key set unchanged.
        /// </summary>
        public static void OLC_AccMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration check with wrapper function 54.
        /// </summary>
        public static object OLC_AccMax(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonAccelerationComplexFunction(variables, 54);
        }
        #endregion

        #region OLC_Pos
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void OLC_PosVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 51, the function OLC_PosSmfX and OLC_PosSmfY also
        /// run after mirroring a connected axis.
        /// </summary>
        public static object OLC_Pos(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 51, false);
        }
        #endregion

        #region OLC_PosSmfX
        public static void OLC_PosSmfXVariables(IDictionary<string, object> variables)
        {
            // Seeds every axis and encoder setting of the axis behind the AxisXInput connector,
            // plus its cycle time, position factor and position unit. OLC_PosSmfX mirrors each of
            // these onto the matching MyAxis key.
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_ClassID"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_GeneralFlags"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_Modes"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_AxisCfgId"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_SectionLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_SpeedFilter"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_MaximalSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_Unit"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Encoder_Type"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ClassID"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_GeneralFlags"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Modes"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ExtModes"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusIdx"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ResolvParam"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Offset"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FilterTime"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataIdx"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskErr"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskDef"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FrameLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ClassID"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_GeneralFlags"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Modes"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ExtModes"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftSpeed"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusIdx"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ResolvParam"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Offset"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Resolution"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FilterTime"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataIdx"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskErr"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskDef"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FrameLength"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_CycleTime"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorPos"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Position_Unit"] = null;
        }

        /// <summary>
        /// Mirrors the configuration of the axis behind AxisXInput onto the MyAxis keys and then
        /// runs the common position check for function 51, so the check and the MyAxis-based
        /// helpers see that axis. The copies overwrite any earlier MyAxis values.
        /// </summary>
        public static object OLC_PosSmfX(IDictionary<string, object> variables)
        {
            // Each source key is read through the indexer, so it has to exist in the dictionary;
            // OLC_PosSmfXVariables creates all of them, with null as their seed value.
            variables["MyAxis.IDP_Cfg_ClassID"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_ClassID"];
            variables["MyAxis.IDP_Cfg_GeneralFlags"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_GeneralFlags"];
            variables["MyAxis.IDP_Cfg_Modes"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_Modes"];
            variables["MyAxis.IDP_Cfg_AxisCfgId"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_AxisCfgId"];
            variables["MyAxis.IDP_Cfg_SectionLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_SectionLength"];
            variables["MyAxis.IDP_Cfg_SpeedFilter"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_SpeedFilter"];
            variables["MyAxis.IDP_Cfg_FactorPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorPos"];
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorSpeed"];
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_MaximalSpeed"];
            variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdPos"];
            variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdSpeed"];
            variables["MyAxis.IDP_Cfg_Unit"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_Unit"];
            variables["MyAxis.IDP_Encoder_Type"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Encoder_Type"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ClassID"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ClassID"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_GeneralFlags"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_GeneralFlags"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_Modes"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Modes"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ExtModes"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ExtModes"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormPos"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormSpeed"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftPos"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftSpeed"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusLength"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusIdx"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusIdx"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ResolvParam"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ResolvParam"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_Offset"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Offset"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_Resolution"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Resolution"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_FilterTime"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FilterTime"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_DataLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataLength"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_DataIdx"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataIdx"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusMaskErr"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskErr"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusMaskDef"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskDef"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_FrameLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FrameLength"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ClassID"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ClassID"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_GeneralFlags"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_GeneralFlags"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_Modes"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Modes"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ExtModes"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ExtModes"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormPos"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormSpeed"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftPos"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftSpeed"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusLength"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusIdx"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusIdx"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ResolvParam"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ResolvParam"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_Offset"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Offset"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_Resolution"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Resolution"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_FilterTime"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FilterTime"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_DataLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataLength"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_DataIdx"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataIdx"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusMaskErr"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskErr"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusMaskDef"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskDef"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_FrameLength"] = variables["Connectors[AxisXInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FrameLength"];
            variables["MyAxis.IDP_CycleTime"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_CycleTime"];
            variables["MyAxis.IDP_Cfg_FactorPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorPos"];
            variables["MyAxis.IDP_Position_Unit"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Position_Unit"];

            // The copying above must come first, because DenormalizePositionValue reads
            // MyAxis.IDP_Cfg_FactorPos and the unit comes from MyAxis.IDP_Position_Unit.
            return SafetyFunctionCommonPositionComplexFunction(variables, 51, false);
        }
        #endregion

        #region OLC_PosSmfY
        public static void OLC_PosSmfYVariables(IDictionary<string, object> variables)
        {
            // Same key list as the X variant, but for the axis behind the AxisYInput connector.
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_ClassID"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_GeneralFlags"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_Modes"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_AxisCfgId"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_SectionLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_SpeedFilter"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_MaximalSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_Unit"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Encoder_Type"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ClassID"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_GeneralFlags"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Modes"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ExtModes"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusIdx"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ResolvParam"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Offset"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FilterTime"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataIdx"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskErr"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskDef"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FrameLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ClassID"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_GeneralFlags"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Modes"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ExtModes"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftSpeed"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusIdx"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ResolvParam"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Offset"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Resolution"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FilterTime"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataIdx"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskErr"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskDef"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FrameLength"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_CycleTime"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorPos"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Position_Unit"] = null;
        }

        /// <summary>
        /// Y counterpart of OLC_PosSmfX: it mirrors the axis behind AxisYInput onto the MyAxis keys
        /// and runs the same position check for function 51.
        /// </summary>
        public static object OLC_PosSmfY(IDictionary<string, object> variables)
        {
            // Indexer reads need each connector key to exist; OLC_PosSmfYVariables creates them
            // all.
            variables["MyAxis.IDP_Cfg_ClassID"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_ClassID"];
            variables["MyAxis.IDP_Cfg_GeneralFlags"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_GeneralFlags"];
            variables["MyAxis.IDP_Cfg_Modes"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_Modes"];
            variables["MyAxis.IDP_Cfg_AxisCfgId"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_AxisCfgId"];
            variables["MyAxis.IDP_Cfg_SectionLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_SectionLength"];
            variables["MyAxis.IDP_Cfg_SpeedFilter"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_SpeedFilter"];
            variables["MyAxis.IDP_Cfg_FactorPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorPos"];
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorSpeed"];
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_MaximalSpeed"];
            variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdPos"];
            variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_CutoffThresholdSpeed"];
            variables["MyAxis.IDP_Cfg_Unit"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_Unit"];
            variables["MyAxis.IDP_Encoder_Type"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Encoder_Type"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ClassID"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ClassID"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_GeneralFlags"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_GeneralFlags"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_Modes"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Modes"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ExtModes"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ExtModes"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormPos"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_NormSpeed"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftPos"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ShiftSpeed"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusLength"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusIdx"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusIdx"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_ResolvParam"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_ResolvParam"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_Offset"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Offset"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_Resolution"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_Resolution"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_FilterTime"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FilterTime"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_DataLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataLength"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_DataIdx"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_DataIdx"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusMaskErr"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskErr"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusMaskDef"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_StatusMaskDef"];
            variables["MyAxis.MyEncoder1.IDP_Cfg_FrameLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder1.IDP_Cfg_FrameLength"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ClassID"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ClassID"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_GeneralFlags"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_GeneralFlags"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_Modes"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Modes"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ExtModes"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ExtModes"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormPos"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_NormSpeed"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftPos"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ShiftSpeed"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusLength"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusIdx"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusIdx"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_ResolvParam"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_ResolvParam"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_Offset"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Offset"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_Resolution"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_Resolution"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_FilterTime"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FilterTime"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_DataLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataLength"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_DataIdx"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_DataIdx"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusMaskErr"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskErr"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusMaskDef"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_StatusMaskDef"];
            variables["MyAxis.MyEncoder2.IDP_Cfg_FrameLength"] = variables["Connectors[AxisYInput].Connection.LogicalParent.MyEncoder2.IDP_Cfg_FrameLength"];
            variables["MyAxis.IDP_CycleTime"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_CycleTime"];
            variables["MyAxis.IDP_Cfg_FactorPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorPos"];
            variables["MyAxis.IDP_Position_Unit"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Position_Unit"];

            // The MyAxis copies above must be in place before this call reads the position factor
            // and unit.
            return SafetyFunctionCommonPositionComplexFunction(variables, 51, false);
        }
        #endregion

        #region OLC_AccDiffMax
        /// <summary>
        /// Uses the acceleration-difference key set unchanged.
        /// </summary>
        public static void OLC_AccDiffMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationDiffComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration-difference check with wrapper function 55, the same function number
        /// NormalizeAccelerationDiffValueSLP uses.
        /// </summary>
        public static object OLC_AccDiffMax(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonAccelerationDiffComplexFunction(variables, 55);
        }
        #endregion

        #region MSC_SpeedMax
        /// <summary>
        /// Adds the DEM limit and its unit to the common speed keys.
        /// </summary>
        public static void MSC_SpeedMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
            variables["IDP_DEM_Limit_Speed"] = null;
            variables["IDP_DEM_Limit_Speed.Unit"] = null;
        }

        /// <summary>
        /// Runs the speed check for function 71 inside a DivideByZeroException guard. On that
        /// exception the placeholder range 0..1 with default 1 and a localized message are
        /// published, and the DEM check is skipped.
        /// </summary>
        public static object MSC_SpeedMax(IDictionary<string, object> variables)
        {
            object returnValue;

            try
            {
                returnValue = SafetyFunctionCommonSpeedComplexFunction(variables, 71, false);
            }
            catch(DivideByZeroException)
            {
                // These placeholders are ints, unlike the 0.0 and 1.0 doubles of the
                // unconnected-axis branch, so GetValue<double> on them fails the type check.
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "DivideByZeroException occured in range checker codes.");

                return "";
            }

            // The DEM limit check runs only after the speed check returned normally.
            CheckSpeedWith_DEM_Limit_Speed(variables);

            return returnValue;
        }
        #endregion

        #region MSC_AccMax
        /// <summary>
        /// Uses the common acceleration key set unchanged.
        /// </summary>
        public static void MSC_AccMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration check for function 72 inside the same DivideByZeroException guard as
        /// MSC_SpeedMax, with no DEM check afterwards.
        /// </summary>
        public static object MSC_AccMax(IDictionary<string, object> variables)
        {
            object returnValue;

            try
            {
                returnValue = SafetyFunctionCommonAccelerationComplexFunction(variables, 72);
            }
            catch (DivideByZeroException)
            {
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "DivideByZeroException occured in range checker codes.");

                return "";
            }

            return returnValue;
        }
        #endregion

        #region MSC_Overspeed
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void MSC_OverspeedVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Runs the common position check, not the speed one, for function 73, guarded against
        /// DivideByZeroException like the other MSC functions.
        /// </summary>
        public static object MSC_Overspeed(IDictionary<string, object> variables)
        {
            object returnValue;

            try
            {
                returnValue = SafetyFunctionCommonPositionComplexFunction(variables, 73, false);
            }
            catch (DivideByZeroException)
            {
                variables["Minimum"] = 0;
                variables["Maximum"] = 1;
                variables["DefaultValue"] = 1;
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "DivideByZeroException occured in range checker codes.");

                return "";
            }

            return returnValue;
        }
        #endregion




        #region ZSC_LimitSpeed
        /// <summary>
        /// Seeds the wrapper and speed denormalization keys plus the speed unit, the fast-channel
        /// flag and the DEM limit with its unit.
        /// </summary>
        public static void ZSC_LimitSpeedVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizeSpeedValueVariables(variables);
            variables["MyAxis.IDP_Speed_Unit"] = null;
            variables["IDP_UseFastChannel"] = null;
            variables["IDP_DEM_Limit_Speed"] = null;
            variables["IDP_DEM_Limit_Speed.Unit"] = null;
        }

        /// <summary>
        /// Speed check for function 61. The wrapper's last argument encodes IDP_UseFastChannel, 0
        /// when set and 1 when not. An inverted returned range gets a dedicated message, and a DEM
        /// limit check runs at the end.
        /// </summary>
        public static object ZSC_LimitSpeed(IDictionary<string, object> variables)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            bool bUseFastChannel = false;
            // A missing flag publishes the placeholder, disables the field and replaces Error with
            // the message, unlike the unconnected-axis branch, which clears Error.
            if (!GetValue<bool>("IDP_UseFastChannel", variables, ref bUseFastChannel))
            {
                variables["Minimum"] = 0.0;
                variables["Maximum"] = 1.0;
                variables["DefaultValue"] = 0.0;
                variables["Unit"] = "";
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedString(variables, "IDP_UseFastChannel property not found.");
                variables["Enable"] = false;
                variables["Error"] = "IDP_UseFastChannel property not found.";

                return "";
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            // Unlike the common speed check, the return code is kept here for the inverted-range
            // test below.
            int retVal = RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 61, valueInt, ref range, ref normValue, (Int16)((bUseFastChannel ? 0 : 1)));

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;
            variables["Input"] = (double)range.def;

            object defVal = DenormalizeSpeedValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            string inputUnit = null;
            if (!GetValue("MyAxis.IDP_Speed_Unit", variables, ref inputUnit))
            {
                variables["Unit"] = "IDS_rpm";
            }
            else
            {
                variables["Unit"] = inputUnit;
            }

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                // A failing value is explained in one of two ways: an inverted range, with max
                // below min and return code 0, gets the fast-channel message, chosen in German for
                // de-DE and in English otherwise; any other failure gets the generic out-of-range
                // text.
                variables["ValueValidation"] = false;

                // Special case: we know that min could be equal 0 and max 16000 (only if fast channel, when max is bigger than 16 rpm, otherwise min == 0 and max == 16000)
                // and we try to change value to bigger than 0 while fast channel.
                if( retVal == 0 && ((double)range.max < (double)range.min) )
                {
                    string cultureName = "";
                    if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
                    {
                        cultureName = "en-US";
                    }

                    if (cultureName == "de-DE")
                    {
                        variables["ValidationResult"] = "Fast Channel kann nicht aktiviert werden!";
                    }
                    else
                    {
                        variables["ValidationResult"] = "Fast Channel cannot be activated!";
                    }
                }
                else
                {
                    variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
                }
            }

            // The DEM check runs after either verdict but can only turn a pass into a fail.
            CheckSpeedWith_DEM_Limit_Speed(variables);

            return "";
        }
        #endregion

        #region ZSC_LimitPos
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void ZSC_LimitPosVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Position check with wrapper function 62 that keeps the returned minimum.
        /// </summary>
        public static object ZSC_LimitPos(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 62, false);
        }
        #endregion

        #region ZSC_Acc
        /// <summary>
        /// Uses the common acceleration key set unchanged.
        /// </summary>
        public static void ZSC_AccVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration check with wrapper function 63.
        /// </summary>
        public static object ZSC_Acc(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonAccelerationComplexFunction(variables, 63);
        }
        #endregion



        #region ESS_Latenztime

        /// <summary>
        /// Needs only the wrapper's keys, because no factor-based conversion follows.
        /// </summary>
        public static void ESS_LatenztimeVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
        }

        /// <summary>
        /// Latency check with wrapper function 31. Minimum, Maximum and DefaultValue are copied
        /// from the range without conversion, and the unit is fixed to IDS_ms.
        /// </summary>
        public static object ESS_Latenztime(IDictionary<string, object> variables)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 31, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;
            variables["DefaultValue"] = (double)range.def;

            variables["Unit"] = "IDS_ms";

            if (!validateValue)
            {
                // With no Value read, the raw range.def is tested, so the default check compares
                // like units with the published limits.
                valueInt = (double)range.def;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }

        #endregion

        #region ESS_SpeedTolerance
        /// <summary>
        /// Uses the common speed key set unchanged.
        /// </summary>
        public static void ESS_SpeedToleranceVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Speed check with wrapper function 32 and no DEM check.
        /// </summary>
        public static object ESS_SpeedTolerance(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonSpeedComplexFunction(variables, 32, false);
        }
        #endregion

        #region ESS_AccMax
        /// <summary>
        /// Seeds the wrapper keys, the ESS acceleration denormalization keys including
        /// IDP_SSX_Cycle_Time, and the acceleration unit.
        /// </summary>
        public static void ESS_AccMaxVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizeESSAccMaxValueVariables(variables);
            variables["MyAxis.IDP_Acceleration_Unit"] = null;

            variables["IDP_SSX_Cycle_Time"] = null;
        }

        /// <summary>
        /// ESS acceleration check with wrapper function 33. Its default is range.def converted by
        /// DenormalizeESSAccMaxValue, which also divides by the cycle time, instead of by the plain
        /// speed factor.
        /// </summary>
        public static object ESS_AccMax(IDictionary<string, object> variables)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 33, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if (!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;

            variables["Input"] = (double)range.def;

            // For example, def 64 with factorSpeed 1 and cycle time 0.008 gives 64 / 1 / 10 /
            // 0.008 = 800.
            object defVal = DenormalizeESSAccMaxValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return "";
            }

            variables["DefaultValue"] = (double)defVal;

            string inputUnit = null;
            // A missing or non-string acceleration unit falls back to IDS_rpm_s.
            if (!GetValue("MyAxis.IDP_Acceleration_Unit", variables, ref inputUnit))
            {
                variables["Unit"] = "IDS_rpm_s";
            }
            else
            {
                variables["Unit"] = inputUnit;
            }

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }

        #endregion

        #region Normalization ESS_AccMax
        /// <summary>
        /// Seeds Input, the axis speed factor and the cycle time read by DenormalizeESSAccMaxValue.
        /// </summary>
        public static void DenormalizeESSAccMaxValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = null;

            variables["IDP_SSX_Cycle_Time"] = null;
        }

        /// <summary>
        /// Turns a normalized ESS acceleration in Input into user units as Input / factorSpeed / 10
        /// / cycleTime. Returns null when Input is not a double or the speed factor is not an int.
        /// </summary>
        public static object DenormalizeESSAccMaxValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            int factorSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorSpeed", variables, ref factorSpeed))
            {
                return null;
            }

            double cycleTime = 0;
            // A missing, null or non-double IDP_SSX_Cycle_Time falls back to the constant 0.008f.
            if (!GetValue<double>("IDP_SSX_Cycle_Time", variables, ref cycleTime))
            {
                cycleTime = 0.008f;
            }

            // Avoid division by zero.
            if (factorSpeed == 0)
            {
                factorSpeed = 1;
            }

            // For example, Input 64 with factor 1 and cycle time 0.008 gives 800.
            return ((normalizationFactor / factorSpeed) / 10.0) / cycleTime;
        }

        /// <summary>
        /// Seeds the same three keys as the denormalizer, so the pair can share one Input.
        /// </summary>
        public static void NormalizeESSAccMaxValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = null;

            variables["IDP_SSX_Cycle_Time"] = null;
        }

        /// <summary>
        /// Inverse of DenormalizeESSAccMaxValue: (int)(Input * 10 * factorSpeed * cycleTime),
        /// truncated toward zero and raised to at least 1. For example, 805 with factor 1 and 0.008
        /// gives 64.4, stored as 64. A zero speed factor is not replaced here, so the product is 0
        /// and the floor of 1 applies.
        /// </summary>
        public static object NormalizeESSAccMaxValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            int factorSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorSpeed", variables, ref factorSpeed))
            {
                return null;
            }

            double cycleTime = 0;
            if (!GetValue<double>("IDP_SSX_Cycle_Time", variables, ref cycleTime))
            {
                cycleTime = 0.008f;
            }

            int ret = (int)(normalizationFactor * 10.0 * factorSpeed * cycleTime);

            // If the value of Input (denormalized value, simple value) is not 0, (so we're sure that the operator wants to set
            // ESS_AccMax and accept the error value) but normalized value is 0 we set the smallest positive value that can be set (1).
            if (ret < 1)
            {
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Seeds Value, Description and Unit plus the keys of both ESS conversion helpers.
        /// </summary>
        public static void NormalizationESSAccMaxAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;

            NormalizeESSAccMaxValueVariables(variables);
            DenormalizeESSAccMaxValueVariables(variables);
        }

        /// <summary>
        /// Snaps an ESS acceleration to the nearest value the normalized form can hold by
        /// normalizing and denormalizing it, so 805 goes to 64 and back to 800, and it describes
        /// the change. Returns null without a double Value, and the original value when either
        /// conversion fails.
        /// </summary>
        public static object NormalizationESSAccMaxAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return null;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            variables["Input"] = (double)valueInt;

            object normVal = NormalizeESSAccMaxValue(variables);

            if (normVal == null || !(normVal is int))
            {
                return valueInt;
            }

            // The normalized int is stored back as a double because DenormalizeESSAccMaxValue
            // reads Input through GetValue<double>.
            variables["Input"] = (double)(int)normVal;
            object defVal = DenormalizeESSAccMaxValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return valueInt;
            }

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #region ESS_AccDiffMax
        /// <summary>
        /// Seeds the wrapper keys, the ESS acceleration denormalization keys and the acceleration
        /// unit.
        /// </summary>
        public static void ESS_AccDiffMaxVariables(IDictionary<string, object> variables)
        {
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
            DenormalizeESSAccMaxValueVariables(variables);
            variables["MyAxis.IDP_Acceleration_Unit"] = null;
        }

        /// <summary>
        /// ESS acceleration-difference check with wrapper function 34. The default is range.def
        /// times 8, the limits are copied unscaled, and the unit is fixed to IDS_ms.
        /// </summary>
        public static object ESS_AccDiffMax(IDictionary<string, object> variables)
        {
            double valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 34, valueInt, ref range, ref normValue, 1);

            string errMsg = null;

            if (GetValue("Error", variables, ref errMsg))
            {
                if(!string.IsNullOrEmpty(errMsg))
                {
                    variables["Minimum"] = 0.0;
                    variables["Maximum"] = 1.0;
                    variables["DefaultValue"] = 0.0;
                    variables["Unit"] = "";
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedString(variables, "Axis is not connected.");
                    variables["Enable"] = false;
                    variables["Error"] = "";

                    return "";
                }
            }

            variables["Enable"] = true;

            variables["Minimum"] = (double)range.min;
            variables["Maximum"] = (double)range.max;

            // For example, a def of 3 gives a default of 24.0.
            double defVal = range.def * 8;
            variables["DefaultValue"] = (double)defVal;

            variables["Unit"] = "IDS_ms";

            if (!validateValue)
            {
                valueInt = (double)defVal;
            }

            if (valueInt >= (double)range.min && valueInt <= (double)range.max)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = "";
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), ((double)range.min).ToString(), ((double)range.max).ToString());
            }

            return "";
        }

        #region NormalizeESSAccDiffMaxValue

        /// <summary>
        /// Only Input is needed, because the scale is the constant 8.
        /// </summary>
        public static void NormalizeESSAccDiffMaxValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
        }

        /// <summary>
        /// Divides Input by 8 and truncates toward zero, so 20 gives 2; Input must be a double.
        /// </summary>
        public static object NormalizeESSAccDiffMaxValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            return (int)(normalizationFactor / 8);
        }

        #endregion

        #region DenormalizeESSAccDiffMaxValue

        /// <summary>
        /// Only Input is needed.
        /// </summary>
        public static void DenormalizeESSAccDiffMaxValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
        }

        /// <summary>
        /// Reads Input as an int, unlike the double read in the normalizer, so a double stored
        /// there makes this return null.
        /// </summary>
        public static object DenormalizeESSAccDiffMaxValue(IDictionary<string, object> variables)
        {
            int normalizationFactor = 0;

            // No normalization value was read.
            if (!GetValue<int>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            // For example, 2 gives 16.0.
            double ret = (double)normalizationFactor * 8 ;

            return ret;
        }

        #endregion

        #region NormalizationESSAccDiffMaxAdaptationFunction
        /// <summary>
        /// Seeds Value, Description and Unit plus the normalizer's Input.
        /// </summary>
        public static void NormalizationESSAccDiffMaxAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;

            NormalizeESSAccDiffMaxValueVariables(variables);
        }

        /// <summary>
        /// Snaps a value down to a multiple of 8 through NormalizeESSAccDiffMaxValue, so 20 goes to
        /// 2 and then 16, and multiplies back inline instead of calling
        /// DenormalizeESSAccDiffMaxValue. Returns null without a double Value.
        /// </summary>
        public static object NormalizationESSAccDiffMaxAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return null;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            variables["Input"] = valueInt;

            object normVal = NormalizeESSAccDiffMaxValue(variables);

            if (normVal == null || !(normVal is int))
            {
                return valueInt;
            }

            double defVal = (int)normVal * 8 ;

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #endregion

        #region PSC_Speed
        /// <summary>
        /// Adds the DEM limit keys and the axis single-turn flag to the common speed keys.
        /// </summary>
        public static void PSC_SpeedVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
            variables["IDP_DEM_Limit_Speed"] = null;
            variables["IDP_DEM_Limit_Speed.Unit"] = null;

            variables["MyAxis.IDP_SingleTurn"] = null;
        }

        /// <summary>
        /// Requires the bool MyAxis.IDP_SingleTurn and passes it as useZeroForMinimum, so a
        /// single-turn axis gets a lower bound of 0; then runs the DEM check for function 21.
        /// </summary>
        public static object PSC_Speed(IDictionary<string, object> variables)
        {
            bool bSingleTurn = false;
            if (!GetValue<bool>("MyAxis.IDP_SingleTurn", variables, ref bSingleTurn))
            {
                return null;
            }

            object returnValue = SafetyFunctionCommonSpeedComplexFunction(variables, 21, bSingleTurn);
            CheckSpeedWith_DEM_Limit_Speed(variables);

            return returnValue;
        }
        #endregion

        #region PSC_Speed_SSR_Upper_Speed_Threshold
        /// <summary>
        /// Adds the DEM limit keys and the lower speed threshold to the common speed keys.
        /// </summary>
        public static void PSC_Speed_SSR_Upper_Speed_ThresholdVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
            variables["IDP_DEM_Limit_Speed"] = null;
            variables["IDP_DEM_Limit_Speed.Unit"] = null;

            variables["IDP_Lower_Speed_Threshold"] = null;
        }

        /// <summary>
        /// Runs the function 21 speed check plus the DEM check and then requires the value to
        /// exceed IDP_Lower_Speed_Threshold. This last test overwrites ValidationResult even when
        /// an earlier check already failed.
        /// </summary>
        public static object PSC_Speed_SSR_Upper_Speed_Threshold(IDictionary<string, object> variables)
        {
            object returnValue = SafetyFunctionCommonSpeedComplexFunction(variables, 21, false);
            CheckSpeedWith_DEM_Limit_Speed(variables);

            double valueInt = 0;
            // Value falls back to DefaultValue; if neither reads as a double, the earlier verdict
            // stands.
            if (!GetValue("Value", variables, ref valueInt))
            {
                if(!GetValue("DefaultValue", variables, ref valueInt))
                {
                    return returnValue;
                }
            }

            double lowerSpeedThreshold = 0;
            if (!GetValue<double>("IDP_Lower_Speed_Threshold", variables, ref lowerSpeedThreshold))
            {
                return returnValue;
            }

            // Equality fails: with a lower threshold of 100, a value of 100 is rejected and 100.1
            // is accepted.
            if (lowerSpeedThreshold >= valueInt)
            {
               variables["ValueValidation"] = false;
               variables["ValidationResult"] = GetLocalizedString(variables, "Value must be greater than Lower Speed Threshold.");
            }

            return returnValue;
        }
        #endregion

        #region PSC_AccMax
        /// <summary>
        /// Uses the common acceleration key set unchanged.
        /// </summary>
        public static void PSC_AccMaxVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonAccelerationComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Acceleration check with wrapper function 24.
        /// </summary>
        public static object PSC_AccMax(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonAccelerationComplexFunction(variables, 24);
        }
        #endregion

        #region PSC_Minposval
        /// <summary>
        /// Adds the axis single-turn flag to the common position keys.
        /// </summary>
        public static void PSC_MinposvalVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
            variables["MyAxis.IDP_SingleTurn"] = null;
        }

        /// <summary>
        /// Position check with wrapper function 22 in which a single-turn axis gets a lower bound
        /// of 0; null when the flag cannot be read.
        /// </summary>
        public static object PSC_Minposval(IDictionary<string, object> variables)
        {
            bool bSingleTurn = false;
            if (!GetValue<bool>("MyAxis.IDP_SingleTurn", variables, ref bSingleTurn))
            {
                return null;
            }

            return SafetyFunctionCommonPositionComplexFunction(variables, 22, bSingleTurn);
        }
        #endregion

        #region PSC_Maxposval_SCA
        /// <summary>
        /// Adds the lower limit X1 and the axis single-turn flag to the common position keys.
        /// </summary>
        public static void PSC_Maxposval_SCAVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
            variables["IDP_Lower_Limit_position_X1"] = null;
            variables["MyAxis.IDP_SingleTurn"] = null;
        }

        /// <summary>
        /// Position check with wrapper function 23 that uses the single-turn flag as
        /// useZeroForMinimum. A passing value on an axis whose flag is false must also be at least
        /// IDP_Lower_Limit_position_X1.
        /// </summary>
        public static object PSC_Maxposval_SCA(IDictionary<string, object> variables)
        {
            bool bSingleTurn = false;
            if (!GetValue<bool>("MyAxis.IDP_SingleTurn", variables, ref bSingleTurn))
            {
                return null;
            }

            SafetyFunctionCommonPositionComplexFunction(variables, 23, bSingleTurn);

            bool bValueValidation = false;
            if (!GetValue<bool>("ValueValidation", variables, ref bValueValidation))
            {
                return null;
            }

            // We execute additional code only if the value passed the range check.
            if (bValueValidation && !bSingleTurn)
            {
                double lowerLimitPosition = 0.0;
                if (!GetValue<double>("IDP_Lower_Limit_position_X1", variables, ref lowerLimitPosition))
                {
                    return null;
                }

                double value = 0.0;
                bool validateValue = false;
                if (GetValue("Value", variables, ref value))
                {
                    // Only validate value when the value was read.
                    validateValue = true;
                }

                if (!validateValue)
                {
                    if (!GetValue<double>("DefaultValue", variables, ref value))
                    {
                        return null;
                    }
                }

                // Equality passes, as in ELC_PosMax; a lower value turns the verdict into a
                // failure with the X2 message.
                if (value < lowerLimitPosition)
                {
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedUpperlimitPositionX2(variables, value.ToString(), lowerLimitPosition.ToString());
                }
            }

            return "";
        }
        #endregion

        #region PSC_Overspeed
        /// <summary>
        /// Uses the common position key set unchanged.
        /// </summary>
        public static void PSC_OverspeedVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonPositionComplexFunctionVariables(variables);
        }

        /// <summary>
        /// Runs the common position check, not the speed one, for function 25.
        /// </summary>
        public static object PSC_Overspeed(IDictionary<string, object> variables)
        {
            return SafetyFunctionCommonPositionComplexFunction(variables, 25, false);
        }
        #endregion

        #region PSC_DirSpeed
        /// <summary>
        /// Adds the DEM limit keys to the common speed keys.
        /// </summary>
        public static void PSC_DirSpeedVariables(IDictionary<string, object> variables)
        {
            SafetyFunctionCommonSpeedComplexFunctionVariables(variables);
            variables["IDP_DEM_Limit_Speed"] = null;
            variables["IDP_DEM_Limit_Speed.Unit"] = null;
        }

        /// <summary>
        /// Speed check with wrapper function 21 followed by the DEM limit check, without the
        /// single-turn or lower-threshold handling of the other function 21 callers.
        /// </summary>
        public static object PSC_DirSpeed(IDictionary<string, object> variables)
        {
            object returnValue = SafetyFunctionCommonSpeedComplexFunction(variables, 21, false);
            CheckSpeedWith_DEM_Limit_Speed(variables);

            return returnValue;
        }
        #endregion




        #region GetAxisFactorPos
        /// <summary>
        /// Seeds the position-processing flags, the unit, both section lengths and the encoder-1
        /// resolution that GetAxisFactorPos reads.
        /// </summary>
        public static void GetAxisFactorPosVariables(IDictionary<string, object> variables)
        {
            variables["IDP_PositionProcessingEnabled"] = null;
            variables["IDP_Cfg_Unit"] = null;
            variables["IDP_Cfg_SectionLength"] = null;
            variables["IDP_Sect_Length_Default"] = null;
            variables["MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["IDP_Cfg_Unit"] = null;
            variables["IDP_Position_Processing"] = null;
        }

        /// <summary>
        /// Derives the axis position factor, a power of ten, from a measure distance chosen by two
        /// flags. It is the configured section length when both flags are set, and otherwise a
        /// distance computed from IDP_Sect_Length_Default, the unit and the encoder resolution. A
        /// measure distance of 13926 yields 10.
        /// </summary>
        public static object GetAxisFactorPos(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            bool bPositionProcessing = false;
            if (!GetValue<bool>("IDP_Position_Processing", variables, ref bPositionProcessing))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int measureDistance = 0;

            // Only the enabled-and-processing combination uses IDP_Cfg_SectionLength directly;
            // both other combinations go through CalcMeasureDistance.
            if (bPositionProcessingEnabled)
            {
                if (bPositionProcessing)
                {
                    if (!GetValue<int>("IDP_Cfg_SectionLength", variables, ref measureDistance))
                    {
                        return null;
                    }
                }
                else
                {
                    int encoderResolution = 0;
                    if (!GetValue<int>("MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                    {
                        return null;
                    }

                    if (!GetValue<int>("IDP_Sect_Length_Default", variables, ref measureDistance))
                    {
                        return null;
                    }

                    measureDistance = CalcMeasureDistance(measureDistance, unit, encoderResolution);
                }
            }
            else
            {
                if (!GetValue<int>("IDP_Sect_Length_Default", variables, ref measureDistance))
                {
                    return null;
                }

                int unitValue = 0;
                if (!GetValue<int>("IDP_Cfg_Unit", variables, ref unitValue))
                {
                    return null;
                }

                int encoderResolution = 0;
                if (!GetValue<int>("MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                {
                    // In the disabled branch a missing resolution returns 1 instead of null,
                    // whereas the enabled branch returns null for the same gap.
                    return 1;
                }

                measureDistance = CalcMeasureDistance(measureDistance, unitValue, encoderResolution);
            }

            // For distances up to 2^20, CalcFactorPos returns a whole power of ten, so the cast to
            // int loses nothing there.
            return (int)CalcFactorPos(measureDistance);
        }
        #endregion


        #region GetAxisFactorPosSCU
        /// <summary>
        /// Seeds the two axis position limits used by the SCU factor formula.
        /// </summary>
        public static void GetAxisFactorPosSCUVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Negative_PosLim"] = null;
            variables["MyAxis.IDP_Positive_PosLim"] = null;
        }

        /// <summary>
        /// Position factor for the SCU variant, computed from the position limits instead of a
        /// measure distance as 10^floor(log10(2^20 / ((pos - neg) * 2))). Limits of -100 and 100
        /// give 2^20 / 400 ≈ 2621.4, so the factor is 1000.
        /// </summary>
        public static object GetAxisFactorPosSCU(IDictionary<string, object> variables)
        {
            int negPosLim = 0;
            if (!GetValue<int>("MyAxis.IDP_Negative_PosLim", variables, ref negPosLim))
            {
                return null;
            }

            int posPosLim = 0;
            if (!GetValue<int>("MyAxis.IDP_Positive_PosLim", variables, ref posPosLim))
            {
                return null;
            }

            return (int)Math.Pow(10, Math.Floor(Math.Log10(Math.Pow(2, 20) / ((posPosLim - negPosLim) * 2))));
        }
        #endregion

        #region GetAxisFactorSpeed
        /// <summary>
        /// Only the maximal speed is needed.
        /// </summary>
        public static void GetAxisFactorSpeedVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Cfg_MaximalSpeed"] = null;
        }

        /// <summary>
        /// Returns CalcFactorSpeed as an int: maxSpeed 2000 gives 1, 100 gives 100, and anything
        /// above 16000 gives 1. Null when the maximal speed is not an int.
        /// </summary>
        public static object GetAxisFactorSpeed(IDictionary<string, object> variables)
        {
            int maxSpeed = 0;
            if (!GetValue<int>("IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            return (int)CalcFactorSpeed(maxSpeed);
        }
        #endregion

        #region GetAxisCutoffThresholdPos
        /// <summary>
        /// Seeds the threshold, its default companion, and the position-processing, unit,
        /// resolution and section-length keys read by GetAxisCutoffThresholdPos.
        /// </summary>
        public static void GetAxisCutoffThresholdPosVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Cutoff_Threshold_Incr.DefaultValue"] = null;
            variables["IDP_Cutoff_Threshold_Incr"] = null;
            variables["IDP_PositionProcessingEnabled"] = null;
            variables["IDP_Cfg_Unit"] = null;
            variables["MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["IDP_Cfg_SectionLength"] = null;
            variables["IDP_Sect_Length_Default"] = null;
        }

        /// <summary>
        /// Clamps a cut-off to the measure distance, rounds it to the decimal step from
        /// GetX_10_factorPos and scales it by factorPos to an int. With unit 1, factorPos 10 and
        /// resolution 1000 the step exponent is 0, so 12.6 rounds to 13 and the result is 130.
        /// </summary>
        private static object NormalizePosition(int unit, int factorPos, int encoderResolution, double cutOff, int measureDistance)
        {
            int X_10_factorPos = GetX_10_factorPos(unit, factorPos, encoderResolution);

            // A cut-off beyond the measure distance is replaced by the distance itself before
            // rounding.
            if (cutOff > measureDistance)
            {
                cutOff = ROUND(measureDistance, X_10_factorPos, true);
            }
            else
            {
                cutOff = ROUND(cutOff, X_10_factorPos, true);
            }

            cutOff = cutOff * factorPos;

            return ((int)cutOff);
        }

        /// <summary>
        /// Normalizes the position cut-off threshold. It reads IDP_Cutoff_Threshold_Incr,
        /// determines the measure distance and factorPos much like GetAxisFactorPos but without the
        /// IDP_Position_Processing flag, and hands them to NormalizePosition.
        /// </summary>
        public static object GetAxisCutoffThresholdPos(IDictionary<string, object> variables)
        {
            double cutOff = 0;
            // The DefaultValue companion is used only as the fallback result when the encoder
            // resolution is missing.
            if (!GetValue<double>("IDP_Cutoff_Threshold_Incr.DefaultValue", variables, ref cutOff))
            {
                return null;
            }

            double cutOffValue = 0;
            if (!GetValue<double>("IDP_Cutoff_Threshold_Incr", variables, ref cutOffValue))
            {
                return null;
            }

            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int encoderResolution = 0;
            if (!GetValue<int>("MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
            {
                // The fallback is truncated, so a default of 10.8 returns 10.
                return (int)cutOff;
            }

            int measureDistance = 0;

            // With position processing enabled the configured section length is used as is;
            // otherwise CalcMeasureDistance derives it from the default length.
            if (bPositionProcessingEnabled)
            {
                if (!GetValue<int>("IDP_Cfg_SectionLength", variables, ref measureDistance))
                {
                    return null;
                }
            }
            else
            {
                if (!GetValue<int>("IDP_Sect_Length_Default", variables, ref measureDistance))
                {
                    return null;
                }

                measureDistance = CalcMeasureDistance(measureDistance, unit, encoderResolution);
            }

            int factorPos = (int)CalcFactorPos(measureDistance);
            return NormalizePosition(unit, factorPos, encoderResolution, cutOffValue, measureDistance);
        }
        #endregion


        #region GetAxisCutoffThresholdSpeed
        /// <summary>
        /// Seeds the threshold and the maximal speed.
        /// </summary>
        public static void GetAxisCutoffThresholdSpeedVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Cutoff_Threshold_Speed"] = null;
            variables["IDP_Cfg_MaximalSpeed"] = null;
        }

        /// <summary>
        /// Caps the cut-off at 1.5 times the maximal speed, rounds it one decimal finer than 1 /
        /// factorSpeed, and scales by factorSpeed. With maxSpeed 2000 and factor 1, 3500.26 is
        /// capped to 3000, and 100.26 rounds to 100.3 and returns 100 after the cast; with factor
        /// 100, rounding goes to thousandths.
        /// </summary>
        public static object NormalizeSpeed(int factorSpeed, double cutOff, int maxSpeed)
        {
            int X_10_factorSpeed = GetX_10_factorSpeed(factorSpeed);

            if (cutOff > (maxSpeed * 1.5))
            {
                cutOff = ROUND(maxSpeed * 1.5, X_10_factorSpeed - 1, true);
            }
            else
            {
                cutOff = ROUND(cutOff, X_10_factorSpeed - 1, true);
            }

            cutOff = cutOff * factorSpeed;

            return ((int)cutOff);
        }

        /// <summary>
        /// Reads the threshold and maximal speed, derives factorSpeed with CalcFactorSpeed and
        /// normalizes through NormalizeSpeed; null when either input is missing.
        /// </summary>
        public static object GetAxisCutoffThresholdSpeed(IDictionary<string, object> variables)
        {
            double cutOff = 0;
            if (!GetValue<double>("IDP_Cutoff_Threshold_Speed", variables, ref cutOff))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            int factorSpeed = (int)CalcFactorSpeed(maxSpeed);
            return NormalizeSpeed(factorSpeed, cutOff, maxSpeed);
        }
        #endregion


        #region GetSectLength
        /// <summary>
        /// Seeds the unit and the encoder-1 resolution.
        /// </summary>
        public static void GetSectLengthVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Cfg_Unit"] = null;
            variables["MyEncoder1.IDP_Cfg_Resolution"] = null;
        }

        /// <summary>
        /// Default measure distance. It starts from 10000 for units below 3 and 500 otherwise, then
        /// lets CalcMeasureDistance adjust it. That helper substitutes its own base for units 2 to
        /// 5, so the starting value matters only for the other units; unit 1 with resolution 1000
        /// gives 13926.
        /// </summary>
        public static object GetSectLength(IDictionary<string, object> variables)
        {
            int defaultValue = 0;

            int unit = 0;
            if (!GetValue<int>("IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            if (unit < 3)
            {
                defaultValue = 10000;
            }
            else
            {
                defaultValue = 500;
            }

            int enocoderResolution = 0;
            if (!GetValue<int>("MyEncoder1.IDP_Cfg_Resolution", variables, ref enocoderResolution))
            {
                return null;
            }

            return CalcMeasureDistance(defaultValue, unit, enocoderResolution);
        }
        #endregion


        #region GetEncoderShiftPos
        /// <summary>
        /// Mixes MyAxis-prefixed axis keys with the unprefixed resolution and multiplier of the
        /// encoder being configured.
        /// </summary>
        public static void GetEncoderShiftPosVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_PositionProcessingEnabled"] = null;
            variables["MyAxis.IDP_Position_Processing"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Cfg_SectionLength"] = null;
            variables["MyAxis.IDP_Sect_Length_Default"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["IDP_ImpulsMultiplier"] = null;
        }

        /// <summary>
        /// Computes an encoder position shift. The measure distance comes from the axis as in
        /// GetAxisFactorPos, but with MyAxis keys and null rather than 1 on a missing resolution;
        /// factorPos is derived from it, and the encoder factor is this encoder's resolution times
        /// its multiplier.
        /// </summary>
        public static object GetEncoderShiftPos(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("MyAxis.IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            bool bPositionProcessing = false;
            if (!GetValue<bool>("MyAxis.IDP_Position_Processing", variables, ref bPositionProcessing))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int measureDistance = 0;
            if (bPositionProcessingEnabled)
            {
                if (bPositionProcessing)
                {
                    if (!GetValue<int>("MyAxis.IDP_Cfg_SectionLength", variables, ref measureDistance))
                    {
                        return null;
                    }
                }
                else
                {
                    int encoderResolution = 0;
                    if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                    {
                        return null;
                    }

                    if (!GetValue<int>("MyAxis.IDP_Sect_Length_Default", variables, ref measureDistance))
                    {
                        return null;
                    }

                    measureDistance = CalcMeasureDistance(measureDistance, unit, encoderResolution);
                }
            }
            else
            {
                if (!GetValue<int>("MyAxis.IDP_Sect_Length_Default", variables, ref measureDistance))
                {
                    return null;
                }

                int encoderResolution = 0;
                if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                {
                    return null;
                }

                measureDistance = CalcMeasureDistance(measureDistance, unit, encoderResolution);
            }

            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            // This resolution belongs to the encoder being configured, while the measure distance
            // above uses MyAxis.MyEncoder1's resolution.
            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderMultiplier = 0;
            if (!GetValue<int>("IDP_ImpulsMultiplier", variables, ref encoderMultiplier))
            {
                return null;
            }

            double factorPos = CalcFactorPos(measureDistance);
            // With the earlier example values of distance 13926, factorPos 10, unit 1, encoder
            // factor 4000 and bit 0x4 clear, the result is 15.
            return CalcEncoderShiftPos(unit, measureDistance, factorPos, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier);
        }
        #endregion


        #region GetEncoderNormPos
        /// <summary>
        /// Same key set as GetEncoderShiftPosVariables.
        /// </summary>
        public static void GetEncoderNormPosVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_PositionProcessingEnabled"] = null;
            variables["MyAxis.IDP_Position_Processing"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Cfg_SectionLength"] = null;
            variables["MyAxis.IDP_Sect_Length_Default"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["IDP_ImpulsMultiplier"] = null;
        }

        /// <summary>
        /// Reads the same inputs as GetEncoderShiftPos, computes the shift the same way and feeds
        /// it into CalcEncoderNormPos; the example values give 13107.
        /// </summary>
        public static object GetEncoderNormPos(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("MyAxis.IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            bool bPositionProcessing = false;
            if (!GetValue<bool>("MyAxis.IDP_Position_Processing", variables, ref bPositionProcessing))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int measureDistance = 0;
            if (bPositionProcessingEnabled)
            {
                if (bPositionProcessing)
                {
                    if (!GetValue<int>("MyAxis.IDP_Cfg_SectionLength", variables, ref measureDistance))
                    { 
                        return null;
                    }
                }
                else
                {
                    int encoderResolution = 0;
                    if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                    { 
                        return null;
                    }

                    if (!GetValue<int>("MyAxis.IDP_Sect_Length_Default", variables, ref measureDistance))
                    { 
                        return null;
                    }

                    measureDistance = CalcMeasureDistance(measureDistance, unit, encoderResolution);
                }
            }
            else
            {
                if (!GetValue<int>("MyAxis.IDP_Sect_Length_Default", variables, ref measureDistance))
                { 
                    return null;
                }

                int encoderResolution = 0;
                if (!GetValue<int>("MyAxis.MyEncoder1.IDP_Cfg_Resolution", variables, ref encoderResolution))
                { 
                    return null;
                }

                measureDistance = CalcMeasureDistance(measureDistance, unit, encoderResolution);
            }

            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderMultiplier = 0;
            if (!GetValue<int>("IDP_ImpulsMultiplier", variables, ref encoderMultiplier))
            {
                return null;
            }

            double factorPos = CalcFactorPos(measureDistance);
            int encoderShiftPos = CalcEncoderShiftPos(unit, measureDistance, factorPos, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier);
            return CalcEncoderNormPos(unit, measureDistance, factorPos, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier, encoderShiftPos);
        }
        #endregion


        #region GetEncoderShiftSpeedSCU
        /// <summary>
        /// Seeds the limits, modes, unit, resolution, cycle time and maximal speed for the SCU
        /// speed shift.
        /// </summary>
        public static void GetEncoderShiftSpeedSCUVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_PositionProcessingEnabled"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Negative_PosLim"] = null;
            variables["MyAxis.IDP_Positive_PosLim"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["MyAxis.IDP_CycleTime"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
        }

        /// <summary>
        /// Gathers the position limits, resolution, maximal speed and cycle time for
        /// CalcEncoderShiftSpeedSCU. The position-processing flag must read successfully as well,
        /// or null is returned.
        /// </summary>
        public static object GetEncoderShiftSpeedSCU(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("MyAxis.IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int negPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Negative_PosLim", variables, ref negPosLin))
            {
                return null;
            }

            int posPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Positive_PosLim", variables, ref posPosLin))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            // Unlike the non-SCU speed getters, a cycle time of 0.016 is used as is here.
            double cycleTime = 0.008;
            if (!GetValue<double>("MyAxis.IDP_CycleTime", variables, ref cycleTime))
            {
                cycleTime = 0.008;
            }

            return CalcEncoderShiftSpeedSCU(unit, ((modes & 0x00000004) == 0) ? false : true, negPosLin, posPosLin, encoderResolution2, cycleTime, maxSpeed);
        }
        #endregion


        #region GetEncoderShiftPosSCU
        /// <summary>
        /// Seeds the limits, modes, unit and resolution for the SCU position shift.
        /// </summary>
        public static void GetEncoderShiftPosSCUVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_PositionProcessingEnabled"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Negative_PosLim"] = null;
            variables["MyAxis.IDP_Positive_PosLim"] = null;
            variables["IDP_Cfg_Resolution"] = null;
        }

        /// <summary>
        /// Returns CalcEncoderShiftPosSCU for the read limits and resolution, with single-turn
        /// taken from bit 0x4 of the modes.
        /// </summary>
        public static object GetEncoderShiftPosSCU(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("MyAxis.IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int negPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Negative_PosLim", variables, ref negPosLin))
            {
                return null;
            }

            int posPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Positive_PosLim", variables, ref posPosLin))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            return CalcEncoderShiftPosSCU(unit, ((modes & 0x00000004) == 0) ? false : true, negPosLin, posPosLin, encoderResolution2);
        }
        #endregion


        #region GetEncoderNormPosSCU
        /// <summary>
        /// Same key set as the SCU position shift.
        /// </summary>
        public static void GetEncoderNormPosSCUVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_PositionProcessingEnabled"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Negative_PosLim"] = null;
            variables["MyAxis.IDP_Positive_PosLim"] = null;
            variables["IDP_Cfg_Resolution"] = null;
        }

        /// <summary>
        /// Computes the SCU shift, recomputes the SCU position factor inline with the formula of
        /// GetAxisFactorPosSCU, and passes both to CalcEncoderNormPosSCU. Limits -100..100 and
        /// resolution 4096 with unit 2 give shift 10, factor 1000 and norm 4194.
        /// </summary>
        public static object GetEncoderNormPosSCU(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("MyAxis.IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int negPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Negative_PosLim", variables, ref negPosLin))
            {
                return null;
            }

            int posPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Positive_PosLim", variables, ref posPosLin))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderShiftPos = CalcEncoderShiftPosSCU(unit, ((modes & 0x00000004) == 0) ? false : true, negPosLin, posPosLin, encoderResolution2);
            int factorPos = (int)Math.Pow(10, Math.Floor(Math.Log10(Math.Pow(2, 20) / ((posPosLin - negPosLin) * 2))));
            return CalcEncoderNormPosSCU(unit, factorPos, encoderResolution2, encoderShiftPos);
        }
        #endregion


        #region GetEncoderShiftSpeed
        /// <summary>
        /// Seeds the modes, unit, maximal speed, resolution, multiplier and cycle time.
        /// </summary>
        public static void GetEncoderShiftSpeedVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["IDP_ImpulsMultiplier"] = null;
            variables["MyAxis.IDP_CycleTime"] = null;
        }

        /// <summary>
        /// Non-SCU speed shift. It reads the inputs, substitutes 0.008 for a cycle time of exactly
        /// 0.016, derives factorSpeed and calls CalcEncoderShiftSpeed.
        /// </summary>
        public static object GetEncoderShiftSpeed(IDictionary<string, object> variables)
        {
            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderMultiplier = 0;
            if (!GetValue<int>("IDP_ImpulsMultiplier", variables, ref encoderMultiplier))
            {
                return null;
            }

            double cycleTime = 0.008;
            if (!GetValue<double>("MyAxis.IDP_CycleTime", variables, ref cycleTime))
            {
                cycleTime = 0.008;
            }

            // The comparison is exact double equality, so only a stored value equal to the literal
            // 0.016 is replaced.
            if (cycleTime == 0.016 )
            {
                cycleTime = 0.008;
            }


            double factorSpeed = CalcFactorSpeed(maxSpeed);
            return CalcEncoderShiftSpeed(unit, maxSpeed, factorSpeed, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier, cycleTime);
        }
        #endregion


        #region GetEncoderShiftSpeed2
        /// <summary>
        /// Same key set as GetEncoderShiftSpeedVariables.
        /// </summary>
        public static void GetEncoderShiftSpeed2Variables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["IDP_ImpulsMultiplier"] = null;
            variables["MyAxis.IDP_CycleTime"] = null;
        }

        /// <summary>
        /// Same inputs and cycle-time handling as GetEncoderShiftSpeed, but the result comes from
        /// CalcEncoderShiftSpeed2, which rounds the exponent instead of flooring it and can
        /// therefore come out one higher.
        /// </summary>
        public static object GetEncoderShiftSpeed2(IDictionary<string, object> variables)
        {
            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderMultiplier = 0;
            if (!GetValue<int>("IDP_ImpulsMultiplier", variables, ref encoderMultiplier))
            {
                return null;
            }

            double cycleTime = 0.008;
            if (!GetValue<double>("MyAxis.IDP_CycleTime", variables, ref cycleTime))
            {
                cycleTime = 0.008;
            }

            if (cycleTime == 0.016)
            {
                cycleTime = 0.008;
            }

            double factorSpeed = CalcFactorSpeed(maxSpeed);
            return CalcEncoderShiftSpeed2(unit, maxSpeed, factorSpeed, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier, cycleTime);
        }
        #endregion


        #region GetEncoderNormSpeed
        /// <summary>
        /// Same key set as the speed shift getters.
        /// </summary>
        public static void GetEncoderNormSpeedVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["IDP_ImpulsMultiplier"] = null;
            variables["MyAxis.IDP_CycleTime"] = null;
        }

        /// <summary>
        /// Computes the speed shift as GetEncoderShiftSpeed does and passes it to
        /// CalcEncoderNormSpeed; unit 2, maxSpeed 3000, resolution 4096, multiplier 1 and cycle
        /// time 0.008 give shift 13 and norm 268435.
        /// </summary>
        public static object GetEncoderNormSpeed(IDictionary<string, object> variables)
        {
            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderMultiplier = 0;
            if (!GetValue<int>("IDP_ImpulsMultiplier", variables, ref encoderMultiplier))
            {
                return null;
            }

            double cycleTime = 0.008;
            if (!GetValue<double>("MyAxis.IDP_CycleTime", variables, ref cycleTime))
            {
                cycleTime = 0.008;
            }

            if (cycleTime == 0.016 )
            {
                cycleTime = 0.008;
            }

            double factorSpeed = CalcFactorSpeed(maxSpeed);
            int encoderShiftSpeed = CalcEncoderShiftSpeed(unit, maxSpeed, factorSpeed, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier, cycleTime);
            return CalcEncoderNormSpeed(unit, factorSpeed, encoderResolution2 * encoderMultiplier, encoderShiftSpeed, cycleTime);
        }
        #endregion

        #region GetEncoderNormSpeed2
        /// <summary>
        /// Same key set as the speed shift getters.
        /// </summary>
        public static void GetEncoderNormSpeed2Variables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["IDP_ImpulsMultiplier"] = null;
            variables["MyAxis.IDP_CycleTime"] = null;
        }

        /// <summary>
        /// Like GetEncoderNormSpeed, but the shift comes from CalcEncoderShiftSpeed2 before the
        /// same CalcEncoderNormSpeed runs.
        /// </summary>
        public static object GetEncoderNormSpeed2(IDictionary<string, object> variables)
        {
            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            int encoderMultiplier = 0;
            if (!GetValue<int>("IDP_ImpulsMultiplier", variables, ref encoderMultiplier))
            {
                return null;
            }

            double cycleTime = 0.008;
            if (!GetValue<double>("MyAxis.IDP_CycleTime", variables, ref cycleTime))
            {
                cycleTime = 0.008;
            }

            if (cycleTime == 0.016)
            {
                cycleTime = 0.008;
            }

            double factorSpeed = CalcFactorSpeed(maxSpeed);
            int encoderShiftSpeed = CalcEncoderShiftSpeed2(unit, maxSpeed, factorSpeed, ((modes & 0x00000004) == 0) ? false : true, encoderResolution2 * encoderMultiplier, cycleTime);
            return CalcEncoderNormSpeed(unit, factorSpeed, encoderResolution2 * encoderMultiplier, encoderShiftSpeed, cycleTime);
        }
        #endregion


        #region CalcResolutionSCP
        /// <summary>
        /// Seeds the axis position unit, the two gear revolution counts, the feed constant with its
        /// revolution count, and the base resolution.
        /// </summary>
        public static void CalcResolutionSCPVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Position_Unit"] = null;
            variables["MyAxis.IDP_Motor_Shaft_Rev"] = null;
            variables["MyAxis.IDP_Driving_Shaft_Rev_GR"] = null;
            variables["MyAxis.IDP_Feed_Constant"] = null;
            variables["MyAxis.IDP_Driving_Shaft_Rev_FC"] = null;
            variables["IDP_Resolution"] = null;
        }

        /// <summary>
        /// Scales a base resolution through a gear ratio and a feed ratio into position units:
        /// resolution * (motor revolutions / driving revolutions GR) * (factor * driving
        /// revolutions FC / feed constant).
        /// </summary>
        public static object CalcResolutionSCP(IDictionary<string, object> variables)
        {
            string unit = null;
            if (!GetValue<string>("MyAxis.IDP_Position_Unit", variables, ref unit))
            {
                return null;
            }

            int motorShaftRev = 0;
            if (!GetValue<int>("MyAxis.IDP_Motor_Shaft_Rev", variables, ref motorShaftRev))
            {
                return null;
            }

            int drivingShaftRev_GR = 0;
            if (!GetValue<int>("MyAxis.IDP_Driving_Shaft_Rev_GR", variables, ref drivingShaftRev_GR))
            {
                return null;
            }

            int feedConstant = 0;
            if (!GetValue<int>("MyAxis.IDP_Feed_Constant", variables, ref feedConstant))
            {
                return null;
            }

            int drivingShaftRev_FC = 0;
            if (!GetValue<int>("MyAxis.IDP_Driving_Shaft_Rev_FC", variables, ref drivingShaftRev_FC))
            {
                return null;
            }

            int resolution = 0;
            if (!GetValue<int>("IDP_Resolution", variables, ref resolution))
            {
                return null;
            }

            // Units other than IDS_mm and IDS_degr keep factor 1.
            int factor = 1;

            switch (unit)
            {
                case "IDS_mm":
                    factor = 1000;
                    break;

                case "IDS_degr":
                    factor = 360;
                    break;
            }

            // For example, resolution 4096, gear 3:1, IDS_mm, one FC revolution and feed constant
            // 5 give 4096 * 3 * 200 = 2457600.
            double encoderResolution = resolution * ((double)motorShaftRev / (double)drivingShaftRev_GR) * ((double)factor * (double)drivingShaftRev_FC / feedConstant);

            // Math.Round defaults to rounding halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            return (int)Math.Round(encoderResolution);
        }
        #endregion

        #region GetEncoderNormSpeedSCU
        /// <summary>
        /// Seeds the limits, modes, unit, resolution, cycle time and maximal speed.
        /// </summary>
        public static void GetEncoderNormSpeedSCUVariables(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_PositionProcessingEnabled"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            variables["MyAxis.IDP_Negative_PosLim"] = null;
            variables["MyAxis.IDP_Positive_PosLim"] = null;
            variables["IDP_Cfg_Resolution"] = null;
            variables["MyAxis.IDP_CycleTime"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
        }

        /// <summary>
        /// Computes the SCU speed shift, derives a speed factor from the maximal speed and passes
        /// both to CalcEncoderNormSpeedSCU, with no 0.016 cycle-time substitution.
        /// </summary>
        public static object GetEncoderNormSpeedSCU(IDictionary<string, object> variables)
        {
            bool bPositionProcessingEnabled = false;
            if (!GetValue<bool>("MyAxis.IDP_PositionProcessingEnabled", variables, ref bPositionProcessingEnabled))
            {
                return null;
            }

            int unit = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Unit", variables, ref unit))
            {
                return null;
            }

            int modes = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_Modes", variables, ref modes))
            {
                return null;
            }

            int negPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Negative_PosLim", variables, ref negPosLin))
            {
                return null;
            }

            int posPosLin = 0;
            if (!GetValue<int>("MyAxis.IDP_Positive_PosLim", variables, ref posPosLin))
            {
                return null;
            }

            int maxSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed))
            {
                return null;
            }

            int encoderResolution2 = 0;
            if (!GetValue<int>("IDP_Cfg_Resolution", variables, ref encoderResolution2))
            {
                return null;
            }

            double cycleTime = 0.008;
            if (!GetValue<double>("MyAxis.IDP_CycleTime", variables, ref cycleTime))
            {
                cycleTime = 0.008;
            }

            int encoderShiftSpeed = CalcEncoderShiftSpeedSCU(unit, ((modes & 0x00000004) == 0) ? false : true, negPosLin, posPosLin, encoderResolution2, cycleTime, maxSpeed);

            // 32000 / (2 * maxSpeed) equals 16000 / maxSpeed, so this matches CalcFactorSpeed,
            // including its clamp to 1 above 16000.
            double factorSpeed = Math.Pow(10, Math.Floor(Math.Log10(32000.0 / (2 * maxSpeed))));
            if (maxSpeed > 16000 && factorSpeed < 1)
            {
                factorSpeed = 1;
            }

            return CalcEncoderNormSpeedSCU(unit, factorSpeed, encoderResolution2, encoderShiftSpeed, cycleTime);
        }
        #endregion

        #region Normalization

        #region NormalizePositionValue

        /// <summary>
        /// Seeds Input and the axis position factor.
        /// </summary>
        public static void NormalizePositionValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["MyAxis.IDP_Cfg_FactorPos"] = null;
        }

        /// <summary>
        /// Multiplies Input by IDP_Cfg_FactorPos and truncates to int, so 123.45 * 10 = 1234.5
        /// gives 1234; results above Int32.MaxValue saturate at that value.
        /// </summary>
        public static object NormalizePositionValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            int factorPos = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorPos", variables, ref factorPos))
            {
                return null;
            }

            double tmp = normalizationFactor * factorPos;

            if (tmp > Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            return (int)tmp;
        }

        #endregion

        #region NormalizeSpeedValue

        /// <summary>
        /// Seeds Input and the axis speed factor.
        /// </summary>
        public static void NormalizeSpeedValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = null;
        }

        /// <summary>
        /// Multiplies Input by IDP_Cfg_FactorSpeed and truncates to int, saturating at
        /// Int32.MaxValue, so 50.0 with factor 10 gives 500.
        /// </summary>
        public static object NormalizeSpeedValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            int factorSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorSpeed", variables, ref factorSpeed))
            {
                return null;
            }

            double tmp = normalizationFactor * factorSpeed;

            if (tmp > Int32.MaxValue)
            {
                return Int32.MaxValue;
            }

            return (int)tmp;
        }

        #endregion

        #region NormalizeAccelerationDiffValueSEL
        /// <summary>
        /// Seeds Input, the maximal acceleration and the encoder's upper resolution limit, plus the
        /// speed normalization and wrapper keys this normalizer uses.
        /// </summary>
        public static void NormalizeAccelerationDiffValueSELVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["IDP_Max_Acceleration"] = null;
            variables["MyAxis.MyEncoder1.IDP_AUFL_MAX"] = null;

            NormalizeSpeedValueVariables(variables);
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
        }

        /// <summary>
        /// Normalizes an acceleration difference through the wrapper. The speed-normalized
        /// IDP_Max_Acceleration becomes the short last argument for function 46, the original Input
        /// supplies the value, and normValue is returned unless the return code is 0, which yields
        /// null.
        /// </summary>
        public static object NormalizeAccelerationDiffValueSEL(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            // Read normalization factor.
            double accDiffMax = 0.0;
            if (!GetValue<double>("IDP_Max_Acceleration", variables, ref accDiffMax))
            {
                return null;
            }

            // Input is overwritten to feed NormalizeSpeedValue; the original Input stays in
            // normalizationFactor for the wrapper call.
            variables["Input"] = (double)accDiffMax;
            object normalized = NormalizeSpeedValue(variables);
            if (normalized == null || !(normalized is int))
            {
                return null;
            }

            short normAccFctr = (short)(int)normalized;

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            int retVal = RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 46, normalizationFactor, ref range, ref normValue, normAccFctr);

            if (retVal == 0)
            {
                return null;
            }

            return normValue;

        }
        #endregion

        #region NormalizeAccelerationDiffValueSLP
        /// <summary>
        /// Same key set as the SEL variant.
        /// </summary>
        public static void NormalizeAccelerationDiffValueSLPVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["IDP_Max_Acceleration"] = null;
            variables["MyAxis.MyEncoder1.IDP_AUFL_MAX"] = null;

            NormalizeSpeedValueVariables(variables);
            RangeCheckerWrapper.CallDllsp100NormDllFunctionVariables(variables);
        }

        /// <summary>
        /// Same steps as NormalizeAccelerationDiffValueSEL with wrapper function 55.
        /// </summary>
        public static object NormalizeAccelerationDiffValueSLP(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            // Read normalization factor.
            double accDiffMax = 0.0;
            if (!GetValue<double>("IDP_Max_Acceleration", variables, ref accDiffMax))
            {
                return null;
            }

            variables["Input"] = (double)accDiffMax;
            object normalized = NormalizeSpeedValue(variables);
            if (normalized == null || !(normalized is int))
            {
                return null;
            }

            short normAccFctr = (short)(int)normalized;

            LorbeRex_Conf.Config.Range_typ range = new LorbeRex_Conf.Config.Range_typ();
            int normValue = 0;

            int retVal = RangeCheckerWrapper.CallDllsp100NormDllFunction(variables, 55, normalizationFactor, ref range, ref normValue, normAccFctr);

            if (retVal == 0)
            {
                return null;
            }

            return normValue;

        }
        #endregion

        #endregion Normalization
        
        #region DenormalizePositionValue

        /// <summary>
        /// Seeds Input and the axis position factor.
        /// </summary>
        public static void DenormalizePositionValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["MyAxis.IDP_Cfg_FactorPos"] = null;
        }

        /// <summary>
        /// Divides Input by IDP_Cfg_FactorPos and substitutes 1 for a zero factor, so 5000 / 10
        /// gives 500.0 and 5000 with factor 0 gives 5000.0.
        /// </summary>
        public static object DenormalizePositionValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            int factorPos = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorPos", variables, ref factorPos))
            {
                return null;
            }

            // Avoid division by zero.
            if (factorPos == 0)
            {
                factorPos = 1;
            }

            return (double)(normalizationFactor / factorPos);
        }

        #endregion

        #region DenormalizeSpeedValue

        /// <summary>
        /// Seeds Input and the axis speed factor.
        /// </summary>
        public static void DenormalizeSpeedValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = null;
        }

        /// <summary>
        /// Divides Input by IDP_Cfg_FactorSpeed and substitutes 1 for a zero factor, so 3000 / 10
        /// gives 300.0.
        /// </summary>
        public static object DenormalizeSpeedValue(IDictionary<string, object> variables)
        {
            double normalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref normalizationFactor))
            {
                return null;
            }

            int factorSpeed = 0;
            if (!GetValue<int>("MyAxis.IDP_Cfg_FactorSpeed", variables, ref factorSpeed))
            {
                return null;
            }

            // Avoid division by zero.
            if (factorSpeed == 0)
            {
                factorSpeed = 1;
            }

            return (double)(normalizationFactor / factorSpeed);
        }

        #endregion

        #region DenormalizeAccelerationDiffValue

        /// <summary>
        /// Seeds Input and the normalized maximum it is divided into.
        /// </summary>
        public static void DenormalizeAccelerationDiffValueVariables(IDictionary<string, object> variables)
        {
            variables["Input"] = null;
            variables["NormalizedMaxAcceleration"] = null;
        }

        /// <summary>
        /// Computes ceil(NormalizedMaxAcceleration / Input * 1000) and returns it as a double, so
        /// 500 / 64 * 1000 = 7812.5 gives 7813. NormalizedMaxAcceleration must be an int and Input
        /// a double.
        /// </summary>
        public static object DenormalizeAccelerationDiffValue(IDictionary<string, object> variables)
        {
            double denormalizationFactor = 0;
            if (!GetValue<double>("Input", variables, ref denormalizationFactor))
            {
                return null;
            }

            int normMaxAcceleration = 0;
            if (!GetValue<int>("NormalizedMaxAcceleration", variables, ref normMaxAcceleration))
            {
                return null;
            }

            double tmp = normMaxAcceleration / (double)denormalizationFactor * 1000;
            int result = (int)Math.Ceiling(tmp);

            return (double)result;
        }

        #endregion

        #region Local helper functions
        /// <summary>
        /// Reads a typed entry. It returns false for a null dictionary, a missing key, a null value
        /// or a value whose runtime type is not exactly T, and on success assigns the value to
        /// output. On failure output is left untouched, so the caller's initial value stays in
        /// effect. Missing keys and type mismatches append a line to Error; null values do not.
        /// </summary>
        public static bool GetValue<T>(string name, IDictionary<string, object> variables, ref T output)
        {
            if (variables == null)
            {
                return false;
            }

            object input;

            if (!variables.ContainsKey(name))
            {
                // The append reads the current Error entry; a null there concatenates as empty
                // text, so the first message starts the string.
                variables["Error"] = variables["Error"] + "Missing " + name + " variable.\r\n";
                return false;
            }

            input = variables[name];

            if (input == null)
            {
                return false;
            }

            // The exact-type comparison allows no numeric widening, so a boxed int fails
            // GetValue<double> and a boxed short fails GetValue<int>.
            if (input.GetType() != typeof(T))
            {
                variables["Error"] = variables["Error"] + "Wrong variable type. Property: " + name + " is " + input.GetType().ToString() + ", but should be " + typeof(T) + ".\r\n";
                return false;
            }

            output = (T)input;
            return true;
        }

        /// <summary>
        /// Builds the adaptation notice in German for de-DE and in English otherwise; the unit
        /// follows both numbers only when it is non-empty. For example, 805, 800 and rpm give
        /// "Value 805 rpm was adapted to 800 rpm."
        /// </summary>
        public static string GetLocalizedValueWasAdaptedToString(IDictionary<string, object> variables, object oldValue, object newValue, string unit)
        {
            string cultureName = "";

            // A missing or non-string CurrentCultureName falls back to en-US and so to English; a
            // missing key also appends to Error through GetValue, which later Error tests will
            // see.
            if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
            {
                cultureName = "en-US";
            }

            if (!string.IsNullOrEmpty(unit))
            {
                if (cultureName == "de-DE")
                {
                    return "Wert " + oldValue + " " + unit + " wurde geändert in " + newValue + " " + unit + ".";
                }

                return "Value " + oldValue + " " + unit + " was adapted to " + newValue + " " + unit + ".";
            }
            
            if (cultureName == "de-DE")
            {
                return "Wert " + oldValue + " wurde geändert in " + newValue + ".";
            }

            return "Value " + oldValue + " was adapted to " + newValue + ".";

        }

        /// <summary>
        /// Formats the out-of-range message from already stringified numbers, in German for de-DE
        /// and English otherwise, with the same culture fallback as the other localizers.
        /// </summary>
        public static string GetLocalizedValueIsOutOfRange(IDictionary<string, object> variables, string value, string minimum, string maximum)
        {
            string cultureName = "";

            if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
            {
                cultureName = "en-US";
            }

            if (cultureName == "de-DE")
            {
                return "Wert: " + value + " ist außerhalb des gültigen Beriches: " + minimum + " - " + maximum;
            }

            return "Value: " + value + " is out or range: " + minimum + " - " + maximum;

        }

        #region GetLocalizedString
        /// <summary>
        /// Translates five known English messages when the culture is de-DE. Any other text, and
        /// any text under other cultures, is returned unchanged, so a new message needs its own
        /// branch here to be translated.
        /// </summary>
        public static string GetLocalizedString(IDictionary<string, object> variables, string english)
        {
            string cultureName = "";

            if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
            {
                cultureName = "en-US";
            }

            if (cultureName == "de-DE")
            {
                if (english == "Encoder 1 is not connected.")
                {
                    return "Geber 1 ist nicht verbunden.";
                }
                if (english == "Axis is not connected.")
                {
                    return "Achse ist nicht verbunden.";
                }
                if (english == "DivideByZeroException occured in range checker codes.")
                {
                    return "Division durch Null kann in Ausnahmen im Code der Bereichsprüfung vorkommen.";
                }
                if (english == "IDP_UseFastChannel property not found.")
                {
                    return "IDP_UseFastChannel Eigenschaft nicht gefunden.";
                }
                if (english == "Value must be greater than Lower Speed Threshold.")
                {
                    return "Wert muss größer als die untere Geschwindigkeitsschwelle.";
                }
                
                return english;
            }

            return english;
        }
        #endregion

        #region GetLocalizedUpperlimitPositionX2
        /// <summary>
        /// Formats the X1/X2 ordering message used by ELC_PosMax and PSC_Maxposval_SCA, in German
        /// for de-DE and English otherwise.
        /// </summary>
        public static string GetLocalizedUpperlimitPositionX2(IDictionary<string, object> variables, string value, string lowerLimitPositionX1)
        {
            string cultureName = "";

            if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
            {
                cultureName = "en-US";
            }

            if (cultureName == "de-DE")
            {
                return "Obere Endposition X2 muss größer sein als die untere Endposition X1! Wert: " + value + " ist niedriger als " + lowerLimitPositionX1;
            }

            return "Upper limit position X2 must be bigger than Lower limit position X1! Value: " + value + " is lower then " + lowerLimitPositionX1;
        }
        #endregion

        #region GetLocalizedNormalizedValueIsBigger32000
        /// <summary>
        /// Formats the message for a value whose normalized form exceeds 32000, in German for de-DE
        /// and English otherwise.
        /// </summary>
        public static string GetLocalizedNormalizedValueIsBigger32000(IDictionary<string, object> variables, string value)
        {
            string cultureName = "";

            if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
            {
                cultureName = "en-US";
            }

            if (cultureName == "de-DE")
            {
                return "Normalisierter Wert des Wertes: " + value + " ist größer als 32000, niedrigeren Wert eingestellt.";
            }

            return "Normalized value of value: " + value + " is bigger than 32000, set lower value.";
        }
        #endregion

        #region GetLocalizedValueInMsIsNotDivided
        /// <summary>
        /// Formats the message for a time that is not a whole multiple of the given cycle time; the
        /// timer and SMMC checks pass the offending cycle time as text.
        /// </summary>
        public static string GetLocalizedValueInMsIsNotDivided(IDictionary<string, object> variables, string cycleTime)
        {
            string cultureName = "";

            if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
            {
                cultureName = "en-US";
            }

            if (cultureName == "de-DE")
            {
                return "Wert in ms ist nicht teilbar ohne Rest durch " + cycleTime + ".";
            }
            
            return "Value in ms is not divided by " + cycleTime + " without rest.";
        }
        #endregion

        #endregion Local helper functions

        #region numerical mathods

        #region Int conversion

        /// <summary>
        /// Clamps to 0..255 and appends a note to Error when it clips, so 300 returns 255 and -5
        /// returns 0.
        /// </summary>
        public static byte IntToByte(int value, IDictionary<string, object> variables)
        {
            if(value > Byte.MaxValue)
            {
                variables["Error"] = variables["Error"] + "Int value: " + value + " clip to " + Byte.MaxValue + " by conversion to byte.\r\n";
                
                return Byte.MaxValue;
            }

            if (value < Byte.MinValue)
            {
                variables["Error"] = variables["Error"] + "Int value: " + value + " clip to " + Byte.MinValue + " by conversion to byte.\r\n";

                return Byte.MinValue;
            }

            return Convert.ToByte(value);
        }

        /// <summary>
        /// Clamps to -32768..32767 with the same Error note, so 40000 returns 32767.
        /// </summary>
        public static short IntToShort(int value, IDictionary<string, object> variables)
        {
            if (value > Int16.MaxValue)
            {
                variables["Error"] = variables["Error"] + "Int value: " + value + " clip to " + Int16.MaxValue + " by conversion to short.\r\n";

                return Int16.MaxValue;
            }

            if (value < Int16.MinValue)
            {
                variables["Error"] = variables["Error"] + "Int value: " + value + " clip to " + Int16.MinValue + " by conversion to short.\r\n";

                return Int16.MinValue;
            }

            return (short)value;
        }

        /// <summary>
        /// Clamps to 0..65535 with the same Error note, so -1 returns 0 and 70000 returns 65535.
        /// </summary>
        public static ushort IntToUshort(int value, IDictionary<string, object> variables)
        {
            if (value > UInt16.MaxValue)
            {
                variables["Error"] = variables["Error"] + "Int value: " + value + " clip to " + UInt16.MaxValue + " by conversion to ushort.\r\n";

                return UInt16.MaxValue;
            }

            if (value < UInt16.MinValue)
            {
                variables["Error"] = variables["Error"] + "Int value: " + value + " clip to " + UInt16.MinValue + " by conversion to ushort.\r\n";

                return UInt16.MinValue;
            }

            return (ushort)value;
        }

        #endregion Int conversion

        /// <summary>
        /// Unlike most seeding methods, this one tolerates a null dictionary.
        /// </summary>
        public static void ComputeSqrtVariables(IDictionary<string, object> variables)
        {
            if (variables == null)
            {
                return;
            }

            variables["IDP_Delay"] = null;
        }

        /// <summary>
        /// Returns the square root of a double IDP_Delay, or null when it cannot be read; Math.Sqrt
        /// gives NaN for a negative delay.
        /// </summary>
        public static object ComputeSqrt(IDictionary<string, object> variables)
        {
            double IDP_Delay = 0;

            if (!GetValue<double>("IDP_Delay", variables, ref IDP_Delay))
            {
                return null;
            }

            return Math.Sqrt(IDP_Delay);
        }

        #endregion

        #region Test function
        /// <summary>
        /// Seeds nothing; the test function reads only Value and the culture key.
        /// </summary>
        public static void ComplexFunctionTestVariables(IDictionary<string, object> variables)
        {

        }

        /// <summary>
        /// Fixed demonstration check with range 10..100 in mm and default 123. The default lies
        /// outside the range, so a call without Value reports out of range. Error is reset to empty
        /// after the Value read, which discards anything that read appended.
        /// </summary>
        public static object ComplexFunctionTest(IDictionary<string, object> variables)
        {
            double value = 123;

            variables["DefaultValue"] = value;

            // Read new value.
            double newValue = 0;
            if (!GetValue<double>("Value", variables, ref newValue))
            {
                // Use default value if no new value was read.
                newValue = value;
            }

            variables["Error"] = "";

            if (newValue >= 10 && newValue <= 100)
            {
                variables["ValueValidation"] = true;
                variables["ValidationResult"] = String.Empty;
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, newValue.ToString(), "10", "100");
            }

            variables["Minimum"] = 10.0;
            variables["Maximum"] = 100.0;
            variables["Unit"] = "mm";

            return "";
        }
        #endregion

        #region NormalizationPositionAdaptationFunction

        /// <summary>
        /// Seeds Value, Description and Unit plus the keys of both position conversion helpers.
        /// </summary>
        public static void NormalizationPositionAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;

            NormalizePositionValueVariables(variables);
            DenormalizePositionValueVariables(variables);
        }

        /// <summary>
        /// Snaps a position to what the normalized form can hold by normalizing and denormalizing
        /// it, so 123.45 with factorPos 10 becomes 1234 and then 123.4. The change is described in
        /// Description; null comes back without a double Value, and the original value when a
        /// conversion fails.
        /// </summary>
        public static object NormalizationPositionAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return null;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            // Input must hold a double for NormalizePositionValue, and the normalized int is
            // converted back to double before the denormalization below for the same reason.
            variables["Input"] = (double)valueInt;

            object normVal = NormalizePositionValue(variables);

            if (normVal == null || !(normVal is int))
            {
                return valueInt;
            }

            variables["Input"] = (double)(int)normVal;
            object defVal = DenormalizePositionValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return valueInt;
            }

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #region NormalizationPositionAdaptationFunctionSmfX

        /// <summary>
        /// Seeds the adaptation keys, Input, and the position factor of the axis behind AxisXInput.
        /// </summary>
        public static void NormalizationPositionAdaptationFunctionSmfXVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
            variables["Input"] = null;
            variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorPos"] = null;
        }

        /// <summary>
        /// Copies the position factor of the axis behind AxisXInput onto MyAxis.IDP_Cfg_FactorPos,
        /// the key the generic adaptation reads, and then delegates to it.
        /// </summary>
        public static object NormalizationPositionAdaptationFunctionSmfX(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_FactorPos"] = variables["Connectors[AxisXInput].Connection.LogicalParent.IDP_Cfg_FactorPos"];
            return NormalizationPositionAdaptationFunction(variables);
        }
        #endregion

        #region NormalizationPositionAdaptationFunctionSmfY

        /// <summary>
        /// Seeds the adaptation keys, Input, and the position factor of the axis behind AxisYInput.
        /// </summary>
        public static void NormalizationPositionAdaptationFunctionSmfYVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
            variables["Input"] = null;
            variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorPos"] = null;
        }

        /// <summary>
        /// Y counterpart: copies the AxisYInput position factor onto MyAxis.IDP_Cfg_FactorPos
        /// before delegating.
        /// </summary>
        public static object NormalizationPositionAdaptationFunctionSmfY(IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_FactorPos"] = variables["Connectors[AxisYInput].Connection.LogicalParent.IDP_Cfg_FactorPos"];
            return NormalizationPositionAdaptationFunction(variables);
        }
        #endregion

        #region NormalizationSpeedAdaptationFunction

        /// <summary>
        /// Seeds Value, Description and Unit plus the keys of both speed conversion helpers.
        /// </summary>
        public static void NormalizationSpeedAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;

            NormalizeSpeedValueVariables(variables);
            DenormalizeSpeedValueVariables(variables);
        }

        /// <summary>
        /// Speed counterpart of the position adaptation: 123.45 with factorSpeed 10 becomes 1234
        /// and then 123.4, with the same null and fallback rules.
        /// </summary>
        public static object NormalizationSpeedAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return null;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            variables["Input"] = (double)valueInt;

            object normVal = NormalizeSpeedValue(variables);

            if (normVal == null || !(normVal is int))
            {
                return valueInt;
            }

            variables["Input"] = (double)(int)normVal;
            object defVal = DenormalizeSpeedValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return valueInt;
            }

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #region NormalizationStandardLatencyTimeFunction
        /// <summary>
        /// Seeds only the three adaptation keys.
        /// </summary>
        public static void NormalizationStandardLatencyTimeFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
        }

        /// <summary>
        /// Truncates the latency to an Int16 toward zero, so 12.7 becomes 12.0, and describes the
        /// change; null without a double Value.
        /// </summary>
        public static object NormalizationStandardLatencyTimeFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return null;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            Int16 normVal = (Int16)valueInt;
            double defVal = normVal;

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #region NormalizationAccDiffSELAdaptationFunction
        /// <summary>
        /// Seeds the adaptation keys, the maximal acceleration, and the keys of the SEL normalizer,
        /// the speed normalizer and the difference denormalizer.
        /// </summary>
        public static void NormalizationAccDiffSELAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
            variables["IDP_Max_Acceleration"] = null;

            NormalizeAccelerationDiffValueSELVariables(variables);
            NormalizeSpeedValueVariables(variables);
            DenormalizeAccelerationDiffValueVariables(variables);
        }

        /// <summary>
        /// Snaps an acceleration difference through the SEL wrapper normalization and then the
        /// difference denormalization. It returns valueInt, which is 0 when Value could not be
        /// read, instead of the null the other adaptation functions return.
        /// </summary>
        public static object NormalizationAccDiffSELAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return valueInt;
            }

            // Read normalization factor.
            double accDiffMax = 0.0;
            if (!GetValue<double>("IDP_Max_Acceleration", variables, ref accDiffMax))
            {
                return valueInt;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            variables["Input"] = (double)valueInt;

            object normVal = NormalizeAccelerationDiffValueSEL(variables);

            if (normVal == null || !(normVal is int))
            {
                return valueInt;
            }

            // Input is assigned three times here: the value for the SEL normalizer,
            // IDP_Max_Acceleration for NormalizeSpeedValue, and finally the normalized value for
            // the denormalizer; the SEL normalizer also overwrites it internally.
            variables["Input"] = (double)accDiffMax;
            object normAccDiffMax = NormalizeSpeedValue(variables);

            if (normAccDiffMax == null || !(normAccDiffMax is int))
            {
                return valueInt;
            }

            variables["Input"] = (double)(int)normVal;                      // normalized from normalizationFactor
            variables["NormalizedMaxAcceleration"] = (int)normAccDiffMax;   // normalized from maxAccDiff

            // With a normalized value of 64 and a normalized maximum of 500, the result is
            // ceil(500 / 64 * 1000) = 7813.
            object defVal = DenormalizeAccelerationDiffValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return valueInt;
            }

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #region NormalizationAccDiffSLPAdaptationFunction
        /// <summary>
        /// Same key set as the SEL adaptation, with the SLP normalizer's keys.
        /// </summary>
        public static void NormalizationAccDiffSLPAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
            variables["IDP_Max_Acceleration"] = null;

            NormalizeAccelerationDiffValueSLPVariables(variables);
            NormalizeSpeedValueVariables(variables);
            DenormalizeAccelerationDiffValueVariables(variables);
        }

        /// <summary>
        /// Same steps as NormalizationAccDiffSELAdaptationFunction, but normalizing through wrapper
        /// function 55 via NormalizeAccelerationDiffValueSLP.
        /// </summary>
        public static object NormalizationAccDiffSLPAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueInt = 0;

            // No normalization value was read.
            if (!GetValue("Value", variables, ref valueInt))
            {
                return valueInt;
            }

            // Read normalization factor.
            double accDiffMax = 0.0;
            if (!GetValue<double>("IDP_Max_Acceleration", variables, ref accDiffMax))
            {
                return valueInt;
            }

            string unit = "";
            GetValue("Unit", variables, ref unit);

            variables["Input"] = (double)valueInt;

            object normVal = NormalizeAccelerationDiffValueSLP(variables);

            if (normVal == null || !(normVal is int))
            {
                return valueInt;
            }

            variables["Input"] = (double)accDiffMax;
            object normAccDiffMax = NormalizeSpeedValue(variables);

            if (normAccDiffMax == null || !(normAccDiffMax is int))
            {
                return valueInt;
            }

            variables["Input"] = (double)(int)normVal;                      // normalized from normalizationFactor
            variables["NormalizedMaxAcceleration"] = (int)normAccDiffMax;   // normalized from maxAccDiff

            object defVal = DenormalizeAccelerationDiffValue(variables);

            if (defVal == null || !(defVal is double))
            {
                return valueInt;
            }

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueInt, defVal, unit);
            return defVal;
        }
        #endregion

        #region CycleTimeAdaptationFunction
        /// <summary>
        /// Seeds Value, Description and Unit; _CycleTime is read without being seeded here.
        /// </summary>
        public static void CycleTimeAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
            variables["Unit"] = null;
        }

        /// <summary>
        /// Rounds a time down to a whole number of cycles in ms and converts it back to its unit.
        /// For example, 1.5 s with cycle 8 becomes 1500 ms, then 1496 ms, then 1.496 s.
        /// </summary>
        public static object CycleTimeAdaptationFunction(IDictionary<string, object> variables)
        {
            double valueDouble = 0.0;
            if (!GetValue("Value", variables, ref valueDouble))
            {
                return null;
            }

            string unit = "";
            if (!GetValue("Unit", variables, ref unit))
            {
                return null;
            }

            int cycleTime = 0;
            // _CycleTime must be an int. The conversion to ms handles s and min, and any other
            // unit string is treated as ms.
            if (!GetValue<int>("_CycleTime", variables, ref cycleTime))
            {
                return null;
            }

            double msValue = valueDouble;

            if (unit == "s")
            {
                msValue = 1000 * valueDouble;
            }
            else if (unit == "min")
            {
                msValue = 60000 * valueDouble;
            }

            double newValueDouble = CalcTime(msValue, cycleTime);

            // Values below one cycle are raised to one cycle, so 5 ms with cycle 8 becomes 8.
            if (newValueDouble < cycleTime)
            {
                newValueDouble = cycleTime;
            }

            if (unit == "s")
            {
                newValueDouble = newValueDouble / 1000;
            }
            else if (unit == "min")
            {
                newValueDouble = newValueDouble / 60000;
            }


            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, valueDouble, newValueDouble, unit);
            return newValueDouble;
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Rounds toward zero to a multiple of cycleTime, so 1500 with 8 gives 187 * 8 = 1496.
        /// </summary>
        private static double CalcTime(double value, int cycleTime)
        {
            return (int)(value / cycleTime) * cycleTime;
        }

        #endregion

        #region TimerComplexFunction
        /// <summary>
        /// Seeds the delay unit; _CycleTime and the optional _Maximum are read without being
        /// seeded.
        /// </summary>
        public static void TimerComplexFunctionVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Delay_Unit"] = null;
        }

        /// <summary>
        /// Validates a timer delay in ms, s or min. The range runs from one cycle to 31999992 ms or
        /// _Maximum, converted into the display unit, and the value expressed in ms must be a whole
        /// multiple of _CycleTime. The default is one cycle, and without an int _CycleTime null is
        /// returned with no outputs.
        /// </summary>
        public static object TimerComplexFunction(IDictionary<string, object> variables)
        {
            double valueDouble = 0;
            bool validateValue = false;

            // Set default reading value.
            if (GetValue("Value", variables, ref valueDouble))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            string unit = null;
            if (!GetValue<string>("IDP_Delay_Unit", variables, ref unit))
            {
                unit = "ms";
            }

            int cycleTime = 0;
            if (!GetValue<int>("_CycleTime", variables, ref cycleTime))
            {
                return null;
            }

            variables["Unit"] = unit;

            double defaultValue = cycleTime;

            variables["DefaultValue"] = (double)defaultValue;

            if (!validateValue)
            {
                // Get new value
                valueDouble = defaultValue;
            }

            double min = cycleTime;
            double max = 31999992;

            // _Maximum is optional; a present but null or non-double entry keeps 31999992, which
            // is a multiple of 8.
            if (variables.ContainsKey("_Maximum"))
            {
                if (!GetValue<double>("_Maximum", variables, ref max))
                {
                    max = 31999992;
                }
            }

            // Time in ms
            double inMs = 0;

            // min and max are converted into the display unit while inMs converts the value into
            // ms. An unknown unit sets Error, leaves inMs at 0 and keeps the limits in ms.
            if (unit == "ms")
            {
                inMs = valueDouble;
            }
            else if (unit == "s")
            {
                min = min / 1000;
                max = max / 1000;
                inMs = valueDouble * 1000;
            }
            else if (unit == "min")
            {
                min = min / 60000;
                max = max / 60000;
                inMs = valueDouble * 60000;
            }
            else
            {
                variables["Error"] = "Unknow timer unit.";
            }

            // Set return values
            variables["Minimum"] = (double)min;
            variables["Maximum"] = (double)max;

            // For example, with cycle 8 a value of 1.5 s gives inMs 1500. That is not a multiple,
            // since CalcTime gives 1496, so the not-divisible message names 8.
            if (valueDouble >= min && valueDouble <= max)
            {
                if (inMs == CalcTime(inMs, cycleTime))
                {
                    variables["ValueValidation"] = true;
                    variables["ValidationResult"] = "";
                }
                else
                {
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedValueInMsIsNotDivided(variables, cycleTime.ToString());
                }
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueDouble.ToString(), min.ToString(), max.ToString());
            }

            return "";
        }
        #endregion

        #region TimerNormalizationFunction

        /// <summary>
        /// Seeds the delay and its unit.
        /// </summary>
        public static void TimerNormalizationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["IDP_Delay"] = null;
            variables["IDP_Delay_Unit"] = null;
        }

        /// <summary>
        /// Converts IDP_Delay into a count of 8 ms steps, truncated and clamped to 1..4999999, so
        /// 1.5 s gives 187. The step is fixed at 8 and not read from _CycleTime; an unknown unit
        /// sets Error and returns null.
        /// </summary>
        public static object TimerNormalizationFunction(IDictionary<string, object> variables)
        {
            double valueDouble = 0.0;

            // No normalization value was read.
            if (!GetValue("IDP_Delay", variables, ref valueDouble))
            {
                return null;
            }

            string unit = null;
            if (!GetValue<string>("IDP_Delay_Unit", variables, ref unit))
            {
                return null;
            }

            int newValueInt = 1;
            double newValueDouble = 1.0;

            if (unit == "ms")
            {
                newValueDouble = (double)(valueDouble / 8);
                newValueInt = (int)newValueDouble;
            }
            else if (unit == "s")
            {
                newValueDouble = (double)(valueDouble * 1000 / 8);
                newValueInt = (int)newValueDouble;
            }
            else if (unit == "min")
            {
                newValueDouble = (valueDouble * 60000 / 8);
                newValueInt = (int)newValueDouble;
            }
            else
            {
                variables["Error"] = "Unknow timer unit.";
                return null;
            }

            if (newValueInt < 1)
            {
                newValueInt = 1;
            }
            else if (newValueInt > 4999999)
            {
                newValueInt = 4999999;
            }

            return newValueInt;
        }

        #endregion

        #region SMMCCycleTimeComplexFunction
        /// <summary>
        /// Seeds nothing; the four master cycle times and Value are read without seeding.
        /// </summary>
        public static void SMMCCycleTimeComplexFunctionVariables(IDictionary<string, object> variables)
        {

        }

        /// <summary>
        /// Validates an SMMC cycle time in ms, default 16 and range 1..Int32.MaxValue, which must
        /// be divisible by each of the four master cycle times. Null is returned if any master
        /// cycle time is not an int.
        /// </summary>
        public static object SMMCCycleTimeComplexFunction(IDictionary<string, object> variables)
        {
            int[] cycleTime = { 1, 1, 1, 1 };

            if (!GetValue<int>("_masterCycleTime0", variables, ref cycleTime[0]))
            {
                return null;
            }

            if (!GetValue<int>("_masterCycleTime1", variables, ref cycleTime[1]))
            {
                return null;
            }

            if (!GetValue<int>("_masterCycleTime2", variables, ref cycleTime[2]))
            {
                return null;
            }

            if (!GetValue<int>("_masterCycleTime3", variables, ref cycleTime[3]))
            {
                return null;
            }

            // Set default reading value.
            int valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            // Set new unit.
            string unit = "ms";
            variables["Unit"] = unit;

            // Set and read new value.
            int defVal = 16;
            variables["DefaultValue"] = defVal;

            if (!validateValue)
            {
                valueInt = defVal;
            }

            // Set new values.
            int min = 1;
            int max = Int32.MaxValue;

            // Set return values
            variables["Minimum"] = min;
            variables["Maximum"] = max;

            if (valueInt >= min && valueInt <= max)
            {
                string badCycleTime = "";

                // The first cycle time that does not divide the value is reported, so 24 with 8,
                // 8, 4 and 16 names 16.
                for (int i = 0; i < cycleTime.Length; ++i)
                {
                    if (valueInt % cycleTime[i] != 0)
                    {
                        badCycleTime = cycleTime[i].ToString();
                        break;
                    }
                }

                if (String.IsNullOrEmpty(badCycleTime))
                {
                    variables["ValueValidation"] = true;
                    variables["ValidationResult"] = "";
                }
                else
                {
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedValueInMsIsNotDivided(variables, badCycleTime.ToString());
                }
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), min.ToString(), max.ToString());
            }

            return "";
        }
        #endregion

        #region SMMCCycleTimeAdaptationFunction
        /// <summary>
        /// Seeds Value and Description; the four master cycle times are read without seeding.
        /// </summary>
        public static void SMMCCycleTimeAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["Value"] = null;
            variables["Description"] = null;
        }

        /// <summary>
        /// Raises Value to the next multiple of any cycle time that does not divide it and repeats
        /// until a full pass changes nothing, which ends at a common multiple. For example, 20 with
        /// cycle times 3, 8, 1 and 1 becomes 21 and then 24, and the next pass confirms 24.
        /// </summary>
        public static object SMMCCycleTimeAdaptationFunction(IDictionary<string, object> variables)
        {
            int[] cycleTime = { 1, 1, 1, 1 };

            if (!GetValue<int>("_masterCycleTime0", variables, ref cycleTime[0]))
            {
                return null;
            }

            if (!GetValue<int>("_masterCycleTime1", variables, ref cycleTime[1]))
            {
                return null;
            }

            if (!GetValue<int>("_masterCycleTime2", variables, ref cycleTime[2]))
            {
                return null;
            }

            if (!GetValue<int>("_masterCycleTime3", variables, ref cycleTime[3]))
            {
                return null;
            }

            int newValueInt = 0;
            if (!GetValue<int>("Value", variables, ref newValueInt))
            {
                return null;
            }

            int value = newValueInt;
            bool done = false;

            do
            {
                done = false;

                for (int i = 0; i < cycleTime.Length; ++i)
                {
                    if (value % cycleTime[i] != 0)
                    {
                        value = cycleTime[i] * (1 + (int)(value / cycleTime[i]));
                        done = true;
                    }
                }
            } while (done == true);

            // A value that needed no change still gets a Description, reading as adapted to the
            // same number.
            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, newValueInt, value, "ms");
            return value;
        }
        #endregion

        #region SMMCTimeoutComplexFunction
        /// <summary>
        /// Seeds the SMMC cycle time used as the divisor.
        /// </summary>
        public static void SMMCTimeoutComplexFunctionVariables(IDictionary<string, object> variables)
        {
            variables["IDP_SMMC_Cycle_Time"] = null;
        }

        /// <summary>
        /// Validates an SMMC timeout in ms, default 32 and range 1..Int32.MaxValue, which must be a
        /// whole multiple of IDP_SMMC_Cycle_Time; for example, 50 with cycle time 16 is rejected.
        /// </summary>
        public static object SMMCTimeoutComplexFunction(IDictionary<string, object> variables)
        {
            int cycleTime = 1;

            if (!GetValue<int>("IDP_SMMC_Cycle_Time", variables, ref cycleTime))
            {
                return null;
            }

            // Set default reading value.
            int valueInt = 0;
            bool validateValue = false;

            if (GetValue("Value", variables, ref valueInt))
            {
                // Only validate value when the value was read.
                validateValue = true;
            }

            // Set new unit.
            string unit = "ms";
            variables["Unit"] = unit;

            // Set and read new value.
            int defVal = 32;
            variables["DefaultValue"] = defVal;

            if (!validateValue)
            {
                valueInt = defVal;
            }

            // Set new values.
            int min = 1;
            int max = Int32.MaxValue;

            // Set return values
            variables["Minimum"] = min;
            variables["Maximum"] = max;

            if (valueInt >= min && valueInt <= max)
            {
                string badCycleTime = "";

                if (valueInt % cycleTime != 0)
                {
                    badCycleTime = cycleTime.ToString();
                }

                if (String.IsNullOrEmpty(badCycleTime))
                {
                    variables["ValueValidation"] = true;
                    variables["ValidationResult"] = "";
                }
                else
                {
                    variables["ValueValidation"] = false;
                    variables["ValidationResult"] = GetLocalizedValueInMsIsNotDivided(variables, badCycleTime.ToString());
                }
            }
            else
            {
                variables["ValueValidation"] = false;
                variables["ValidationResult"] = GetLocalizedValueIsOutOfRange(variables, valueInt.ToString(), min.ToString(), max.ToString());
            }

            return "";
        }
        #endregion

        #region SMMCTimeoutAdaptationFunction
        /// <summary>
        /// Seeds the cycle time and the adaptation keys.
        /// </summary>
        public static void SMMCTimeoutAdaptationFunctionVariables(IDictionary<string, object> variables)
        {
            variables["IDP_SMMC_Cycle_Time"] = null;
            variables["Value"] = null;
            variables["Description"] = null;
        }

        /// <summary>
        /// Rounds Value up to the next multiple of IDP_SMMC_Cycle_Time, so 50 with 16 becomes 16 *
        /// (1 + 3) = 64, while 48 stays 48; the Description is written either way.
        /// </summary>
        public static object SMMCTimeoutAdaptationFunction(IDictionary<string, object> variables)
        {
            int cycleTime = 1;

            if (!GetValue<int>("IDP_SMMC_Cycle_Time", variables, ref cycleTime))
            {
                return null;
            }

            int newValueInt = 0;
            if (!GetValue<int>("Value", variables, ref newValueInt))
            {
                return null;
            }

            int value = newValueInt;

            if (value % cycleTime != 0)
            {
                value = cycleTime * (1 + (int)(value / cycleTime));
            }

            variables["Description"] = GetLocalizedValueWasAdaptedToString(variables, newValueInt, value, "ms");
            return value;
        }
        #endregion

        /// <summary>
        /// Follow-up check used by several speed functions. A passing verdict is turned into a
        /// failure when the checked value exceeds IDP_DEM_Limit_Speed, and the message carries the
        /// limit's unit. It does nothing when the verdict already failed or an input cannot be
        /// read.
        /// </summary>
        private static void CheckSpeedWith_DEM_Limit_Speed(IDictionary<string, object> variables)
        {
            bool bValueValidation = false;

            if (!GetValue<bool>("ValueValidation", variables, ref bValueValidation))
            {
                return;
            }

            if (!bValueValidation)
            {
                return;
            }

            double value = 0;
            if (!GetValue("Value", variables, ref value))
            {
                if (!GetValue("DefaultValue", variables, ref value))
                {
                    return;
                }
            }

            double dem_limit_speed = 0;
            // The check also needs Value itself as a double: when only DefaultValue was readable
            // above, this read fails and the method returns without comparing.
            if (!GetValue<double>("Value", variables, ref dem_limit_speed))
            {
                return;
            }

            if (!GetValue<double>("IDP_DEM_Limit_Speed", variables, ref dem_limit_speed))
            {
                return;
            }

            // A negative limit disables the comparison.
            if (dem_limit_speed < 0)
            {
                return;
            }

            string unit = "";
            // The unit gets a leading space so it reads as "3000 rpm" in the message; without a
            // unit the numbers stand alone.
            if (GetValue<string>("IDP_DEM_Limit_Speed.Unit", variables, ref unit))
            {
                unit = " " + unit;
            }

            // Equality passes: a value equal to the limit is accepted.
            if (value > dem_limit_speed)
            {
                variables["ValueValidation"] = false;

                string cultureName = "";

                if (!GetValue<string>("CurrentCultureName", variables, ref cultureName))
                {
                    cultureName = "en-US";
                }

                if (cultureName == "de-DE")
                {
                    variables["ValidationResult"] = "Wert: " + value + unit + " ist größer als die DEM Geschwindigkeitsschwelle: " + dem_limit_speed + unit;
                }
                else
                {
                    variables["ValidationResult"] = "Value: " + value + unit + " is greater than DEM Limit Speed: " + dem_limit_speed + unit;
                }
            }
        }

        /// <summary>
        /// Stretches a measure distance so that distance times four times the encoder resolution
        /// fills at least 85% of the next power of two, or 95% for unit 3. Units 2, 3 and 4 or 5
        /// replace the given base with 50, 1800 and 500.
        /// </summary>
        private static int CalcMeasureDistance(int defaultValue, int unit, int encoderResolution)
        {
            var dist = defaultValue;

            if (unit == 2)
            {
                dist = 50;
            }
            else if (unit == 3)
            {
                dist = 1800;
            }
            else if (unit == 4 || unit == 5)
            {
                dist = 500;
            }

            var unitFactor = (unit == 1) ? 1000 : 1;
            // Integer division: for unit 1 a base of 10000 becomes 10, and any base below 1000
            // becomes 0.
            var dist_x_1000 = dist / unitFactor;

            var erat4 = encoderResolution * 4;

            var dist_erat4 = (double)erat4 * (double)dist_x_1000;

            // log2 is one more than the integer part of log2(dist_erat4), so range is the power of
            // two above the product. With unit 1, base 10000 and resolution 1000 the product is
            // 40000, which gives 16 and 65536.
            var log2 = (int)(1 + (int)(Math.Log(dist_erat4) / Math.Log(2d)));
            var range = Math.Pow(2, log2);

            var range120 = 0.0;

            if (unit == 3)
            {
                range120 = range * 0.95;
            }
            else
            {
                range120 = range * 0.85;
            }

            // When the product lies below the threshold, the distance is stretched to it: 65536 *
            // 0.85 = 55705.6, and 55705.6 / 4000 * 1000 truncates to 13926. Otherwise the base
            // distance is returned unchanged.
            if (dist_erat4 < range120)
            {
                return (int)(range120 / erat4 * unitFactor);
            }

            return dist;
        }

        /// <summary>
        /// Largest power of ten not above 2^20 / measureDistance: 13926 gives 10, 55 gives 10000,
        /// and 2^20 gives 1.
        /// </summary>
        private static double CalcFactorPos(int measureDistance)
        {
            return Math.Pow(10, Math.Floor(Math.Log10(Math.Pow(2, 20) / measureDistance)));
        }

        /// <summary>
        /// Number of bits by which encoder counts can be shifted so that the measure distance still
        /// fits in 31 bits, or 30 for single-turn, capped at 26. With unit 1, distance 13926,
        /// encoder factor 4000 and factorPos 10, 2^31 / 55704 ≈ 38552, so the shift is 15.
        /// </summary>
        private static int CalcEncoderShiftPos(int unit, int measureDistance, double factorPos, bool bSingleTurn, int encoderFactor)
        {
            var f_n = GetK_n_factor(unit);

            // f is 1 whenever factorPos is at least 1, which CalcFactorPos gives for distances up
            // to 2^20.
            var f = (factorPos < 1) ? (int)factorPos : 1;
            var fShift = (double)((1 / ((double)measureDistance * (double)encoderFactor * f_n * f)));

            var ebits = (bSingleTurn) ? 30 : 31;
            var shiftPos = (int)Math.Floor(((double)(Math.Log10(Math.Pow(2, ebits) * fShift)) / (double)(Math.Log10(2d))));
            if (shiftPos <= 26)
            {
                return shiftPos;
            }

            return 26;
        }

        /// <summary>
        /// Norm that maps shifted encoder counts to factorPos units: 2^shift * encoderFactor * f_n
        /// / factorPos, rounded half up. With shift 15, factor 4000, f_n 0.001 and factorPos 10
        /// this is 13107.2, so 13107.
        /// </summary>
        private static int CalcEncoderNormPos(int unit, int measureDistance, double factorPos, bool bSingleTurn, int encoderFactor, int encoderShiftPos)
        {
            var f_n = GetK_n_factor(unit);

            var normPos = Math.Pow(2, encoderShiftPos) * encoderFactor * f_n / factorPos;

            var normPosInt = (int)ROUND(normPos, 0, true);

            var val = (int)(Math.Pow(2, encoderShiftPos) * encoderFactor / normPosInt);

            // For single-turn axes the norm is raised by one when 2^shift * encoderFactor / norm
            // reaches the measure distance; in the example it is 10000, below 13926, so nothing
            // changes.
            if (bSingleTurn && val >= measureDistance)
            {
                normPosInt++;
            }

            return normPosInt;
        }

        /// <summary>
        /// SCU norm: 2^shift * resolution * f_n / axisFactorPos, rounded half up, so 2^10 * 4096 /
        /// 1000 = 4194.3 gives 4194.
        /// </summary>
        private static int CalcEncoderNormPosSCU(int unit, int axisFactorPos, int resolution, int shiftPos)
        {
            var f_n = GetK_n_factor(unit);

            var fN = 1.0;
            var f_a = 1.0;

            return (int)ROUND((Math.Pow(2, shiftPos) * (f_a * resolution * fN * f_n)) / axisFactorPos, 0, true);
        }

        /// <summary>
        /// SCU speed norm: 2^shift * cycleTime * resolution * f_n / axisFactorSpeed, rounded half
        /// up, so 2^13 * 0.008 * 4096 / 1 = 268435.456 gives 268435.
        /// </summary>
        private static int CalcEncoderNormSpeedSCU(int unit, double axisFactorSpeed, int resolution, int shiftSpeed, double cycleTime)
        {
            var f_n = GetK_n_factor(unit);

            var fN = 1.0;
            var t = cycleTime;

            return (int)ROUND((Math.Pow(2, shiftSpeed) * (t * resolution * fN * f_n)) / axisFactorSpeed, 0, true);
        }

        /// <summary>
        /// Decimal exponent of the coarser of two steps, one factorPos unit and one encoder count
        /// in user units. With unit 1, factorPos 10 and resolution 1000 these are 0.1 and 1, so the
        /// result is 0; unit 3 also divides by its K_n factor.
        /// </summary>
        private static int GetX_10_factorPos(int unit, double factorPos, int encoderResolution)
        {
            double fact;
            var unitfact = (unit == 1) ? 1000.0 : 1.0;

            var p1 = 1 / factorPos;
            var p2 = (unit == 3 ? unitfact / (encoderResolution * GetK_n_factor(unit)) : unitfact / encoderResolution);

            if (p2 > p1)
            {
                fact = p2;
            }
            else
            {
                fact = p1;
            }

            return (int)Math.Floor(Math.Log10(fact));
        }

        /// <summary>
        /// Largest power of ten not above 16000 / maxSpeed, raised to 1 above 16000: 2000 gives 1,
        /// 100 gives 100, 20000 gives 1.
        /// </summary>
        private static double CalcFactorSpeed(int maxSpeed)
        {
            double factorSpeed = Math.Pow(10, Math.Floor(Math.Log10(16000.0 / maxSpeed)));

            if (maxSpeed > 16000 && factorSpeed < 1)
            {
                return 1;
            }

            return factorSpeed;
        }

        /// <summary>
        /// Speed shift that keeps 2 * cycleTime * maxSpeed * encoderFactor * f_n within 31 bits, or
        /// 30 for single-turn, capped at 24. Unit 5 divides the speed by 60 first. With unit 2,
        /// maxSpeed 3000, encoder factor 4096 and cycle 0.008, 2^31 / 196608 ≈ 10922.7, so the
        /// shift is 13.
        /// </summary>
        private static int CalcEncoderShiftSpeed(int unit, int maxSpeed, double factorSpeed, bool bSingleTurn, int encoderFactor, double cycleTime)
        {
            var fn = GetK_n_factor(unit);

            // For positive speeds CalcFactorSpeed returns at least 1, so F is 1 on every path in
            // this class that calls this method.
            var F = (factorSpeed < 1) ? (int)factorSpeed : 1;
            var t = cycleTime;

            var maxSpeedZahl = (unit == 5) ? maxSpeed / 60.0 : maxSpeed;

            var fShift = 1 / (2 * t * maxSpeedZahl * encoderFactor * fn * F);

            var ebits = (bSingleTurn) ? 30 : 31;
            var shiftSpeed = (int)Math.Floor((Math.Log10(Math.Pow(2, ebits) * fShift) / Math.Log10(2)));

            if (shiftSpeed <= 24)
            {
                return shiftSpeed;
            }

            return 24;
        }

        /// <summary>
        /// Variant that rounds the ratio and its base-2 logarithm instead of flooring and always
        /// uses 31 bits, capped at 24. With maxSpeed 2500 the ratio is 13107.2 and log2 is about
        /// 13.68, so this gives 14 where CalcEncoderShiftSpeed gives 13.
        /// </summary>
        private static int CalcEncoderShiftSpeed2(int unit, int maxSpeed, double factorSpeed, bool bSingleTurn, int encoderFactor, double cycleTime)
        {
            var fn = GetK_n_factor(unit);

            var maxSpeedZahl = (unit == 5) ? maxSpeed / 60.0 : maxSpeed;
            var maxApproximatedSpeed = Math.Round(Math.Pow(2, 31) / (encoderFactor * fn * 2 * maxSpeedZahl * cycleTime));

            var iApproximatedSpeedCalcExponent = (int)Math.Round(Math.Log(maxApproximatedSpeed, 2));

            if (iApproximatedSpeedCalcExponent <= 24)
            {
                return iApproximatedSpeedCalcExponent;
            }

            return 24;
        }

        /// <summary>
        /// SCU position shift from the span (hi - lo) * 2 and the resolution, with no upper cap.
        /// Limits -100..100 and resolution 4096 give 2^31 / 1638400 ≈ 1310.7, so 10.
        /// </summary>
        private static int CalcEncoderShiftPosSCU(int unit, bool bSingleTurn, int Messlaenge_Lo, int Messlaenge_Hi, int resolution)
        {
            var fn = GetK_n_factor(unit);
            var F = 1.0;
            double Messlaenge, fShift;
            var fa = 1.0;

            Messlaenge = (1.0 * (Messlaenge_Hi - Messlaenge_Lo) * 2);

            fShift = (1.0 / (resolution * Messlaenge * F * fn * fa));

            int ebits;

            if (bSingleTurn)
            {
                ebits = 30;
            }
            else
            {
                ebits = 31;
            }

            var shiftPos = (int)Math.Floor(Math.Log10(Math.Pow(2, ebits) * fShift) / Math.Log10(2));

            return shiftPos;
        }

        /// <summary>
        /// SCU speed shift from 2 * maxSpeed * cycleTime * resolution, with unit 5 dividing the
        /// speed by 60 and no upper cap. maxSpeed 3000, resolution 4096 and cycle 0.008 give 2^31 /
        /// 196608 ≈ 10922.7, so 13.
        /// </summary>
        private static int CalcEncoderShiftSpeedSCU(int unit, bool bSingleTurn, int Messlaenge_Lo, int Messlaenge_Hi, int resolution, double cycleTime, int maxSpeed)
        {
            var fn = GetK_n_factor(unit);
            var F = 1.0;
            double fShift, speedPerSecond, Speed;
            var fa = 1.0;
            var t = cycleTime;

            Speed = maxSpeed;

            speedPerSecond = (unit == 5) ? Speed / 60 : Speed;
            fShift = (1.0 / (resolution * 2 * speedPerSecond * t * F * fn * fa));

            int ebits;

            if (bSingleTurn)
            {
                ebits = 30;
            }
            else
            {
                ebits = 31;
            }

            var shiftSpeed = (int)Math.Floor(Math.Log10(Math.Pow(2, ebits) * fShift) / Math.Log10(2));

            return shiftSpeed;
        }

        /// <summary>
        /// Speed norm 2^shift * cycleTime * encoderFactor * f_n / factorSpeed, rounded half up,
        /// with factorSpeed multiplied by 60 for unit 5. Shift 13, cycle 0.008, factor 4096 and
        /// factorSpeed 1 give 268435.
        /// </summary>
        private static int CalcEncoderNormSpeed(int unit, double factorSpeed, int encoderFactor, int encoderShiftSpeed, double cycleTime)
        {
            var f_n = GetK_n_factor(unit);

            if (unit == 5)
            {
                factorSpeed = factorSpeed * 60;
            }

            var normSpeed = Math.Pow(2, encoderShiftSpeed) * cycleTime * encoderFactor * f_n / factorSpeed;
            var normSpeedInt = (int)ROUND(normSpeed, 0, true);

            return normSpeedInt;
        }

        /// <summary>
        /// Same formula as CalcEncoderNormSpeed without the unit 5 scaling of factorSpeed.
        /// </summary>
        private static int CalcEncoderNormSpeed2(int unit, double factorSpeed, int encoderFactor, int encoderShiftSpeed, double cycleTime)
        {
            var fn = GetK_n_factor(unit);
            var normSpeed = Math.Pow(2, encoderShiftSpeed) * cycleTime * encoderFactor * fn / factorSpeed;
            var normSpeedInt = (int)ROUND(normSpeed, 0, true);

            return normSpeedInt;
        }

        /// <summary>
        /// floor(log10(1 / factorSpeed)): factor 1 gives 0, factor 100 gives -2, and NormalizeSpeed
        /// subtracts one more to round a decimal finer.
        /// </summary>
        private static int GetX_10_factorSpeed(double factorSpeed)
        {
            var p2 = 1 / factorSpeed;

            var fact = p2;

            return (int)Math.Floor(Math.Log10(fact));
        }

        /// <summary>
        /// Unit scale used throughout the position and speed formulas: unit 1 gives 0.001, unit 3
        /// gives 1/360, and every other unit gives 1.
        /// </summary>
        private static double GetK_n_factor(int unit)
        {
            if (unit == 1)
            {
                return 0.001;
            }

            if (unit == 3)
            {
                return 0.002777777777777778;
            }

            return 1;
        }

        /// <summary>
        /// The number of digits is a power-of-ten exponent of the step, with the sign flipped
        /// inside: 1 rounds to tens and -1 rounds to tenths. roundMode true rounds half up on the
        /// magnitude; false takes the floor of the magnitude. The sign is restored afterwards, so
        /// -2.5 rounded to whole numbers gives -3.
        /// </summary>
        private static double ROUND(double eNumber, int iDigits, bool roundMode)
        {
            iDigits *= (-1);
            var bNeg = eNumber < 0;
            var positiveDouble = (bNeg) ? -1 * eNumber : eNumber;

            var dTemp = Math.Pow(10, iDigits);

            if (roundMode == true)
            {
                // For example, 2.25 with iDigits -1 is scaled by 10 to 22.5, adding 0.5 and
                // flooring gives 23, and the result is 2.3.
                eNumber = Math.Floor(positiveDouble * dTemp + 0.5) / dTemp;
            }
            else
            {
                eNumber = Math.Floor(positiveDouble * dTemp) / dTemp;
            }

            if (bNeg)
            {
                eNumber = eNumber * (-1);
            }

            return eNumber;
        }
        #endregion
    }
}
