/*
 * Computes allowed ranges, defaults and normalized values for axis and encoder parameters. It
 * copies a flat key/value dictionary into a SMXConfigPeripherie_TYP structure and hands that
 * structure to SP100Norm.CHK_input. Callers first use a *Variables method to register the input
 * keys, then fill them in, then ask for a default, minimum or maximum. Those helpers go through
 * CallDllsp100NormDllFunction, which fills the structure, picks the axis, cycle time and
 * resolution limit, and calls dllsp100NormCheck. The check restores the structure whenever its
 * result is 0, and the dictionary also carries error text under the key "Error".
 */
using static LorbeRex_Conf.smx_cfg;
using static LorbeRex_Conf.Config;

namespace Configuration
{
    public static class RangeCheckerWrapper
    {
        /// <summary>
        /// Puts the cycle time last in its own parameter list; runs the managed range check below
        /// with that cycle time and the default resolution limit (as CallDllsp100NormDllFunction).
        /// </summary>
        public static int dllsp100NormCheckInterface(int i_fkt, ref SMXConfigPeripherie_TYP io_pTyp, double i_val,
            ref Range_typ o_rangeTyp, ref int o_normVal, int i_actAxis, short i_accMax, double i_Zykluszeit)
        {
            // A new dictionary holding only the cycle time is needed because dllsp100NormCheck
            // passes CHK_input the cycle time from the dictionary, not from its parameter; without
            // this entry it would fall back to 0.008 instead of using i_Zykluszeit.
            var variables = new System.Collections.Generic.Dictionary<string, object> { { "IDP_SSX_Cycle_Time", i_Zykluszeit } };
            // 2000000 is the same resolution limit that CallDllsp100NormDllFunction falls back to
            // when MyAxis.MyEncoder1.IDP_AUFL_MAX cannot be read.
            return dllsp100NormCheck(variables, i_fkt, ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal, i_Zykluszeit,
                                     i_actAxis, i_accMax, 2000000);
        }

        /// <summary>
        /// Each Get…Variables/Get… pair below follows one pattern: the first registers the keys the
        /// second reads, and the second returns range.def for a fixed function code, truncated
        /// toward zero to int and boxed as object; for example a default of 12.9 yields 12.
        /// </summary>
        public static void GetSEL_AccDiffMax_PresetVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            CallDllsp100NormDllFunctionVariables(variables);
        }

        public static object GetSEL_AccDiffMax_Preset(System.Collections.Generic.IDictionary<string, object> variables)
        {
            // If the structure cannot be filled, the range stays zeroed, so the preset is 0 and a
            // message is appended to variables["Error"].
            return (int)CallDllsp100NormDllFunctionForDefault(variables, 46);
        }

        public static void GetSLP_AccDiffMax_PresetVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            CallDllsp100NormDllFunctionVariables(variables);
        }

        public static object GetSLP_AccDiffMax_Preset(System.Collections.Generic.IDictionary<string, object> variables)
        {
            return (int)CallDllsp100NormDllFunctionForDefault(variables, 55);
        }

        public static void GetSEL_SpeedMax_PresetVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            CallDllsp100NormDllFunctionVariables(variables);
        }

        public static object GetSEL_SpeedMax_Preset(System.Collections.Generic.IDictionary<string, object> variables)
        {
            return (int)CallDllsp100NormDllFunctionForDefault(variables, 44);
        }

        public static void GetSEL_Latenztime_PresetVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            CallDllsp100NormDllFunctionVariables(variables);
        }

        public static object GetSEL_Latenztime_Preset(System.Collections.Generic.IDictionary<string, object> variables)
        {
            return (int)CallDllsp100NormDllFunctionForDefault(variables, 43);
        }

        public static void GetSLP_SpeedMax_PresetVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            CallDllsp100NormDllFunctionVariables(variables);
        }

        public static object GetSLP_SpeedMax_Preset(System.Collections.Generic.IDictionary<string, object> variables)
        {
            return (int)CallDllsp100NormDllFunctionForDefault(variables, 53);
        }

        public static void GetSLP_Latenztime_PresetVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            CallDllsp100NormDllFunctionVariables(variables);
        }

        public static object GetSLP_Latenztime_Preset(System.Collections.Generic.IDictionary<string, object> variables)
        {
            return (int)CallDllsp100NormDllFunctionForDefault(variables, 52);
        }


        /// <summary>
        /// Registers the structure keys plus the resolution limit key, all with null values.
        /// Assigning null through the indexer adds missing keys but also replaces values already
        /// stored, so call this before supplying values, never after. IDP_SSX_Cycle_Time and
        /// _AxisPosition are optional and are not registered here.
        /// </summary>
        public static void CallDllsp100NormDllFunctionVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            SMXConfigPeripherie.FillConfigPeripherieStructureVariables(variables);
            variables["MyAxis.MyEncoder1.IDP_AUFL_MAX"] = null;
        }

        public static int CallDllsp100NormDllFunction(System.Collections.Generic.IDictionary<string, object> variables,
                                            int i_fkt, double value, ref Range_typ range, ref int normInt, short accMax = 1)
        {
            // range and normInt are zeroed first so that every early return leaves them at 0
            // rather than at whatever the caller passed in.
            int retVal = 0;

            range.min = 0;
            range.max = 0;
            range.def = 0;
            normInt = 0;

            retVal = 0;
            SMXConfigPeripherie_TYP configPeripherieItf = new SMXConfigPeripherie_TYP();
            configPeripherieItf.Initialize();

            // 0.008 is used when IDP_SSX_Cycle_Time is absent or null; the unboxing cast needs a
            // boxed double, so a boxed int stored there throws InvalidCastException.
            double cycleTimeItf = 0.008;
            if (variables.ContainsKey("IDP_SSX_Cycle_Time")
                && (variables["IDP_SSX_Cycle_Time"] != null))
            {
                cycleTimeItf = (double)variables["IDP_SSX_Cycle_Time"];
            }

            // cycleTimeItf goes by ref, so the fill step can replace it with MyAxis.IDP_CycleTime,
            // which it reads last.
            if (!SMXConfigPeripherie.FillConfigPeripherieStructure(variables, ref configPeripherieItf, ref cycleTimeItf))
            {
                // A null Error value concatenates as an empty string, so the first message stands
                // alone; with a Dictionary the key must already exist, or reading it throws
                // KeyNotFoundException.
                variables["Error"] = variables["Error"] + "FillConfigPeripherieStructure failed.\r\n";
                return 0;
            }
            int AUFL_MAX_itf = 0;
            // If the limit cannot be read, 2000000 is used, the same value as the cycle-time-only
            // overload.
            if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_AUFL_MAX", variables, ref AUFL_MAX_itf)) AUFL_MAX_itf = 2000000;

            int axisPosition = 0;
            if (variables.ContainsKey("_AxisPosition")
                && (variables["_AxisPosition"] != null))
            {
                // The unboxing cast needs a boxed int. This index picks the Axis entry that
                // dllsp100NormCheck reads, while the fill step writes only Axis[0].
                axisPosition = (int)variables["_AxisPosition"]; // first axis is 0
            }

            retVal = dllsp100NormCheckInterface(variables, i_fkt, ref configPeripherieItf, value, ref range, ref normInt,
                                                axisPosition, accMax, cycleTimeItf, AUFL_MAX_itf);

            return retVal;
        }

        /// <summary>
        /// Runs a check with value 0 and accMax 1 only to obtain the range, ignores the return code
        /// and returns range.def; a failed fill therefore yields 0.
        /// </summary>
        public static double CallDllsp100NormDllFunctionForDefault(System.Collections.Generic.IDictionary<string, object> variables,
                                            int i_fkt)
        {
            Range_typ range = new Range_typ(); int normInt = 0;

            CallDllsp100NormDllFunction(variables, i_fkt, 0, ref range, ref normInt, 1);

            return range.def;
        }

        public static double CallDllsp100NormDllFunctionForMin(System.Collections.Generic.IDictionary<string, object> variables,
                                            int i_fkt)
        {
            Range_typ range = new Range_typ(); int normInt = 0;

            CallDllsp100NormDllFunction(variables, i_fkt, 0, ref range, ref normInt, 1);

            return range.min;
        }

        /// <summary>
        /// Same as CallDllsp100NormDllFunctionForDefault but returns range.max.
        /// </summary>
        public static double CallDllsp100NormDllFunctionForMax(System.Collections.Generic.IDictionary<string, object> variables,
                                                               int i_fkt, double i_AUFL_MAX)
        {
            Range_typ range = new Range_typ(); int normInt = 0;

            CallDllsp100NormDllFunction(variables, i_fkt, 0, ref range, ref normInt, 1);

            return range.max;
        }

        /// <summary>
        /// Forwards to dllsp100NormCheck; only the order of the cycle time and axis arguments
        /// differs.
        /// </summary>
        public static int dllsp100NormCheckInterface(System.Collections.Generic.IDictionary<string, object> variables,
            int i_fkt, ref SMXConfigPeripherie_TYP io_pTyp, double i_val, ref Range_typ o_rangeTyp, ref int o_normVal,
                             int i_actAxis, short i_accMax, double i_Zykluszeit, double i_AUFL_MAX)
        {
            return dllsp100NormCheck(variables, i_fkt, ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal, i_Zykluszeit,
                                     i_actAxis, i_accMax, i_AUFL_MAX);
        }

        /// <summary>
        /// Sets up an SP100Norm for one axis, picks linear or rotatory movement, runs CHK_input
        /// unless the factor guard applies, and returns its code. A result of 0 counts as failure
        /// and puts io_pTyp back as it was on entry.
        /// </summary>
        public static int dllsp100NormCheck(System.Collections.Generic.IDictionary<string, object> variables,
            int i_fkt, ref SMXConfigPeripherie_TYP io_pTyp, double i_val,
           ref Range_typ o_rangeTyp, ref int o_normVal, double i_Zykluszeit, int i_actAxis, short i_actAcc, double i_AUFL_MAX)
        {
            int retVal = 0;

            
            SP100Norm sp100Norm = new SP100Norm();

            sp100Norm.Zykluszeit = i_Zykluszeit;
            sp100Norm.ActAxis = i_actAxis;				  // define the axis	
            sp100Norm.ActAcc = i_actAcc;			// AccMax

            // The snapshot is taken before CHK_input can change io_pTyp, so a failed check leaves
            // the caller's structure unchanged.
            SMXConfigPeripherie_TYP backMotNorm = new SMXConfigPeripherie_TYP();
            backMotNorm.Initialize();
            backMotNorm.Set(ref io_pTyp);

            // Bit value 2 of the active axis Modes selects linear movement: Modes 6 (binary 110)
            // gives linear and Modes 5 (binary 101) gives rotatory. An i_actAxis outside the Axis
            // array throws IndexOutOfRangeException.
            if (BIT_CHECK(io_pTyp.Axis[i_actAxis].Modes, 2))
            {
                sp100Norm.Mvmt = AxisCfg.MVMTTYP.eLinear;
            }
            else {
                sp100Norm.Mvmt = AxisCfg.MVMTTYP.eRotatory;
            }

            sp100Norm.ActDevice = AxisCfg.DVCTYP.eUnknown;
            // CHK_input receives this dictionary value, or 0.008 when it is missing; i_Zykluszeit
            // reaches only sp100Norm.Zykluszeit.
            double cycleTime = 0.008;
            if (variables.ContainsKey("IDP_SSX_Cycle_Time")
                && (variables["IDP_SSX_Cycle_Time"] != null))
            {
                cycleTime = (double)variables["IDP_SSX_Cycle_Time"];
            }

                // Function codes above 8 skip CHK_input and return 0 when both factors are zero or
                // negative. For example FaktorPos 0, FaktorSpeed 0 and i_fkt 44 return 0, while
                // FaktorSpeed 5 with the same code runs the check.
                if (io_pTyp.Axis[i_actAxis].FaktorPos <= 0 && io_pTyp.Axis[i_actAxis].FaktorSpeed <= 0
                && i_fkt > 8)
            {
                retVal = (0);	// return and jump out if there happends some division zero errors
            }
            else
            {
                retVal = (sp100Norm.CHK_input(i_fkt, ref io_pTyp, i_val, ref o_rangeTyp, ref o_normVal, i_AUFL_MAX, cycleTime));
            }

            if (retVal == 0)
            {
                // Runs on both failure paths, the guard and a 0 from CHK_input.
                io_pTyp.Set(ref backMotNorm); // No Change in "in-variables" if an error occurs		
            }
            return retVal;
        }

        /// <summary>
        /// True when any bit of bitMask is also set in number: BIT_CHECK(6, 2) is true,
        /// BIT_CHECK(5, 2) is false, and a mask with several bits passes if any one of them
        /// matches.
        /// </summary>
        public static bool BIT_CHECK(int number, int bitMask)
        {
            return ((number & bitMask) != 0);
        }
    }
}
