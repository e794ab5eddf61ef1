/*
 * Moves one axis configuration and up to two encoder configurations from a flat string-keyed
 * dictionary into a SMXConfigPeripherie_TYP structure. FillConfigPeripherieStructureVariables
 * registers the key set with null values. After callers supply the values,
 * FillConfigPeripherieStructure reads them in a fixed order into Axis[0] and its Geber entries,
 * narrowing most of them through RangeCalculator conversion helpers. Reading stops at the first
 * key that GetValue rejects, returns false and leaves the fields already written in place. The
 * second encoder is read only when MyAxis.IDP_Encoder_Type is "RedundantEncoder", and the cycle
 * time is read last into a ref parameter.
 */
using Configuration;
using static LorbeRex_Conf.Config;

namespace Configuration
{
    /// <summary>
    /// Has no fields; all data passes through the dictionary and the ref structure given to each
    /// call.
    /// </summary>
    public static class SMXConfigPeripherie
    {
        /// <summary>
        /// Names exactly the keys that FillConfigPeripherieStructure reads, so the two lists must
        /// change together. The indexer adds missing entries and overwrites existing ones with
        /// null, so calling this on a filled dictionary erases its values. MyEncoder2 keys are
        /// registered even when the axis has a single encoder.
        /// </summary>
        public static void FillConfigPeripherieStructureVariables(System.Collections.Generic.IDictionary<string, object> variables)
        {
            variables["MyAxis.IDP_Cfg_ClassID"] = null;
            variables["MyAxis.IDP_Cfg_GeneralFlags"] = null;
            variables["MyAxis.IDP_Cfg_Modes"] = null;
            variables["MyAxis.IDP_Cfg_AxisCfgId"] = null;
            variables["MyAxis.IDP_Cfg_SectionLength"] = null;
            variables["MyAxis.IDP_Cfg_SpeedFilter"] = null;
            variables["MyAxis.IDP_Cfg_FactorPos"] = null;
            variables["MyAxis.IDP_Cfg_FactorSpeed"] = null;
            variables["MyAxis.IDP_Cfg_MaximalSpeed"] = null;
            variables["MyAxis.IDP_Cfg_CutoffThresholdPos"] = null;
            variables["MyAxis.IDP_Cfg_CutoffThresholdSpeed"] = null;
            variables["MyAxis.IDP_Cfg_Unit"] = null;
            // Read as a string by the fill step; its value decides whether the MyEncoder2 block is
            // read at all.
            variables["MyAxis.IDP_Encoder_Type"] = null;

            // The MyEncoder1 keys map one-to-one onto Geber[0] fields, and the MyEncoder2 keys
            // onto Geber[1].
            variables["MyAxis.MyEncoder1.IDP_Cfg_ClassID"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_GeneralFlags"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_Modes"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_ExtModes"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormPos"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_NormSpeed"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftPos"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusLength"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusIdx"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_ResolvParam"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_Offset"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_Resolution"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_FilterTime"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_DataLength"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_DataIdx"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusMaskErr"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_StatusMaskDef"] = null;
            variables["MyAxis.MyEncoder1.IDP_Cfg_FrameLength"] = null;

            // in case of redundant encoder
            variables["MyAxis.MyEncoder2.IDP_Cfg_ClassID"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_GeneralFlags"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_Modes"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_ExtModes"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormPos"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_NormSpeed"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftPos"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusLength"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusIdx"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_ResolvParam"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_Offset"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_Resolution"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_FilterTime"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_DataLength"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_DataIdx"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusMaskErr"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_StatusMaskDef"] = null;
            variables["MyAxis.MyEncoder2.IDP_Cfg_FrameLength"] = null;

            // Registered last, matching its position as the final read in the fill step. That read
            // writes the caller's ref cycle time rather than the structure.
            variables["MyAxis.IDP_CycleTime"] = null;
        }

        /// <summary>
        /// Each key is read in order and the method returns false at the first failure, with no
        /// rollback of fields already set. The one caller shown uses a local structure and drops it
        /// on false. Only Axis[0] is written, plus Geber[0], and Geber[1] for a redundant encoder.
        /// </summary>
        public static bool FillConfigPeripherieStructure(System.Collections.Generic.IDictionary<string, object> variables, ref LorbeRex_Conf.smx_cfg.SMXConfigPeripherie_TYP configPeripherie, ref double cycleTime)
        {
            int value = 0;
            // Every read has the same shape: an int local, GetValue by ref, false on failure, then
            // a store. Narrowing helpers such as IntToUshort also receive the dictionary.
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_ClassID", variables, ref value)) return false;
            // The axis class ID is narrowed to ushort, while the encoder class IDs below go
            // through IntToShort.
            configPeripherie.Axis[0].KlassenID = RangeCalculator.IntToUshort(value, variables);

            int number = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_GeneralFlags", variables, ref number)) return false;
            configPeripherie.Axis[0].General_flags = RangeCalculator.IntToUshort(number, variables);

            int mode = 0;
            // mode is reused for both encoders' Modes and reset to 0 before each reuse. The bit
            // with value 2 in this field decides linear or rotatory movement in dllsp100NormCheck.
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_Modes", variables, ref mode)) return false;
            configPeripherie.Axis[0].Modes = RangeCalculator.IntToShort(mode, variables);

            int axisCfgId = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_AxisCfgId", variables, ref axisCfgId)) return false;
            configPeripherie.Axis[0].AxisCfgId = RangeCalculator.IntToShort(axisCfgId, variables);

            int messlaenge = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_SectionLength", variables, ref messlaenge)) return false;
            // Section length is stored as a full int with no narrowing helper.
            configPeripherie.Axis[0].Messlaenge = messlaenge;
            int speedFilter = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_SpeedFilter", variables, ref speedFilter)) return false;
            // The speed filter is narrowed to byte.
            configPeripherie.Axis[0].Mittel_Filter = RangeCalculator.IntToByte(speedFilter, variables);

            // The free fields have no dictionary key and are zeroed, overwriting whatever the
            // structure held.
            configPeripherie.Axis[0].free1 = 0;
            configPeripherie.Axis[0].free2 = 0;
            configPeripherie.Axis[0].free3 = 0;
            int factorPos = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_FactorPos", variables, ref factorPos)) return false;
            // Both factors are stored as full ints. When both are zero or negative,
            // dllsp100NormCheck returns 0 for every function code above 8 without running the
            // check.
            configPeripherie.Axis[0].FaktorPos = factorPos;
            int factorSpeed = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_FactorSpeed", variables, ref factorSpeed)) return false;
            configPeripherie.Axis[0].FaktorSpeed = factorSpeed;
            int maxSpeed = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_MaximalSpeed", variables, ref maxSpeed)) return false;
            // Max speed and the two cutoff thresholds below are narrowed to short.
            configPeripherie.Axis[0].MaxSpeed = RangeCalculator.IntToShort(maxSpeed, variables);

            int cutoffThresholdPos = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_CutoffThresholdPos", variables, ref cutoffThresholdPos)) return false;
            configPeripherie.Axis[0].Abschaltschwelle_Pos = RangeCalculator.IntToShort(cutoffThresholdPos, variables);
            int cutoffThresholdSpeed = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_CutoffThresholdSpeed", variables, ref cutoffThresholdSpeed)) return false;
            configPeripherie.Axis[0].Abschaltschwelle_Speed = RangeCalculator.IntToShort(cutoffThresholdSpeed, variables);
            int einheit = 0;
            if (!RangeCalculator.GetValue("MyAxis.IDP_Cfg_Unit", variables, ref einheit)) return false;
            configPeripherie.Axis[0].Einheit = RangeCalculator.IntToShort(einheit, variables);


            string idpEncoderType = "";
            // Uses the string overload of GetValue. It is required even for a single encoder, so a
            // missing type fails the whole fill before any encoder field is written.
            if (!RangeCalculator.GetValue("MyAxis.IDP_Encoder_Type", variables, ref idpEncoderType)) return false;

            // first encoder
            int encoder_value = 0; int encoder_number = 0;
            // encoder_value and encoder_number are reused for the second encoder after being reset
            // to 0.
            if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_ClassID", variables, ref encoder_value)) return false;
            configPeripherie.Axis[0].Geber[0].KlassenID = RangeCalculator.IntToShort(encoder_value, variables);
            if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_GeneralFlags", variables, ref encoder_number)) return false;
            configPeripherie.Axis[0].Geber[0].General_flags = RangeCalculator.IntToShort(encoder_number, variables);
            mode = 0;
            if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_Modes", variables, ref mode)) return false;
            configPeripherie.Axis[0].Geber[0].Modes = RangeCalculator.IntToShort(mode, variables);
            int encoder_ExtModes = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_ExtModes", variables, ref encoder_ExtModes)) return false;
            configPeripherie.Axis[0].Geber[0].ExtModes = RangeCalculator.IntToShort(encoder_ExtModes, variables);
            int encoder_NormPos = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_NormPos", variables, ref encoder_NormPos)) return false;
            // Position and speed normalization are stored as full ints; the shift values below are
            // narrowed to short.
            configPeripherie.Axis[0].Geber[0].Normierung_Pos = encoder_NormPos;
            int encoder_NormSpeed = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_NormSpeed", variables, ref encoder_NormSpeed)) return false;
            configPeripherie.Axis[0].Geber[0].Normierung_Speed = encoder_NormSpeed;
            int encoder_ShiftPos = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_ShiftPos", variables, ref encoder_ShiftPos)) return false;
            configPeripherie.Axis[0].Geber[0].Shiftval_pos = RangeCalculator.IntToShort(encoder_ShiftPos, variables);
            int encoder_ShiftSpeed = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_ShiftSpeed", variables, ref encoder_ShiftSpeed)) return false;
            configPeripherie.Axis[0].Geber[0].Shiftval_speed = RangeCalculator.IntToShort(encoder_ShiftSpeed, variables);
            int encoder_SaveEncoderStatusLength = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_StatusLength", variables, ref encoder_SaveEncoderStatusLength)) return false;
            // Status length and index are narrowed to byte.
            configPeripherie.Axis[0].Geber[0].StatusLength = RangeCalculator.IntToByte(encoder_SaveEncoderStatusLength, variables);
            int encoder_SaveEncoderStatusIdx = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_StatusIdx", variables, ref encoder_SaveEncoderStatusIdx)) return false;
            configPeripherie.Axis[0].Geber[0].StatusIdx = RangeCalculator.IntToByte(encoder_SaveEncoderStatusIdx, variables);
            // SinCosTol has no dictionary key and is set to 0 for each encoder that is read.
            configPeripherie.Axis[0].Geber[0].SinCosTol = (int)0;
            int resolverExciterParam = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_ResolvParam", variables, ref resolverExciterParam)) return false;
            configPeripherie.Axis[0].Geber[0].Resolv_param = RangeCalculator.IntToByte(resolverExciterParam, variables);
            int encoder_Offset = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_Offset", variables, ref encoder_Offset)) return false;
            // Offset is stored as a full int.
            configPeripherie.Axis[0].Geber[0].Offset = encoder_Offset;
            int encoder_Resolution = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_Resolution", variables, ref encoder_Resolution)) return false;
            // Resolution is stored as a full int. It is separate from the
            // MyAxis.MyEncoder1.IDP_AUFL_MAX limit, which RangeCheckerWrapper reads on its own.
            configPeripherie.Axis[0].Geber[0].Aufloesung = encoder_Resolution;
            int encoder_FilterTime = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_FilterTime", variables, ref encoder_FilterTime)) return false;
            configPeripherie.Axis[0].Geber[0].FilterTime = RangeCalculator.IntToShort(encoder_FilterTime, variables);
            int encoder_DataLength = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_DataLength", variables, ref encoder_DataLength)) return false;
            // Data length is narrowed to short, while data index, the two status masks and frame
            // length are narrowed to byte.
            configPeripherie.Axis[0].Geber[0].DataLength = RangeCalculator.IntToShort(encoder_DataLength, variables);
            int encoder_DataIdx = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_DataIdx", variables, ref encoder_DataIdx)) return false;
            configPeripherie.Axis[0].Geber[0].DataIdx = RangeCalculator.IntToByte(encoder_DataIdx, variables);
            int encoder_StatusMaskErr = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_StatusMaskErr", variables, ref encoder_StatusMaskErr)) return false;
            configPeripherie.Axis[0].Geber[0].StatusMaskErr = RangeCalculator.IntToByte(encoder_StatusMaskErr, variables);
            int encoder_StatusMaskDef = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_StatusMaskDef", variables, ref encoder_StatusMaskDef)) return false;
            configPeripherie.Axis[0].Geber[0].StatusMaskDef = RangeCalculator.IntToByte(encoder_StatusMaskDef, variables);
            int encoder_FrameLength = 0; if (!RangeCalculator.GetValue("MyAxis.MyEncoder1.IDP_Cfg_FrameLength", variables, ref encoder_FrameLength)) return false;
            configPeripherie.Axis[0].Geber[0].FrameLength = RangeCalculator.IntToByte(encoder_FrameLength, variables);

            // The comparison is an exact, case-sensitive ordinal match, so "redundantencoder" or
            // an empty string skips the block. Geber[1] is then left untouched by this method, and
            // the MyEncoder2 keys are not required.
            if (idpEncoderType == "RedundantEncoder")
            {
                // second encoder
                encoder_value = 0;
                // Mirrors the first-encoder block field for field into Geber[1], with each reused
                // local reset to 0 before its read.
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_ClassID", variables, ref encoder_value)) return false;
                configPeripherie.Axis[0].Geber[1].KlassenID = RangeCalculator.IntToShort(encoder_value, variables);
                encoder_number = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_GeneralFlags", variables, ref encoder_number)) return false;
                configPeripherie.Axis[0].Geber[1].General_flags = RangeCalculator.IntToShort(encoder_number, variables);
                mode = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_Modes", variables, ref mode)) return false;
                configPeripherie.Axis[0].Geber[1].Modes = RangeCalculator.IntToShort(mode, variables);
                encoder_ExtModes = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_ExtModes", variables, ref encoder_ExtModes)) return false;
                configPeripherie.Axis[0].Geber[1].ExtModes = RangeCalculator.IntToShort(encoder_ExtModes, variables);
                encoder_NormPos = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_NormPos", variables, ref encoder_NormPos)) return false;
                configPeripherie.Axis[0].Geber[1].Normierung_Pos = encoder_NormPos;
                encoder_NormSpeed = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_NormSpeed", variables, ref encoder_NormSpeed)) return false;
                configPeripherie.Axis[0].Geber[1].Normierung_Speed = encoder_NormSpeed;
                encoder_ShiftPos = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_ShiftPos", variables, ref encoder_ShiftPos)) return false;
                configPeripherie.Axis[0].Geber[1].Shiftval_pos = RangeCalculator.IntToShort(encoder_ShiftPos, variables);
                encoder_ShiftSpeed = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_ShiftSpeed", variables, ref encoder_ShiftSpeed)) return false;
                configPeripherie.Axis[0].Geber[1].Shiftval_speed = RangeCalculator.IntToShort(encoder_ShiftSpeed, variables);
                encoder_SaveEncoderStatusLength = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_StatusLength", variables, ref encoder_SaveEncoderStatusLength)) return false;
                configPeripherie.Axis[0].Geber[1].StatusLength = RangeCalculator.IntToByte(encoder_SaveEncoderStatusLength, variables);
                encoder_SaveEncoderStatusIdx = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_StatusIdx", variables, ref encoder_SaveEncoderStatusIdx)) return false;
                configPeripherie.Axis[0].Geber[1].StatusIdx = RangeCalculator.IntToByte(encoder_SaveEncoderStatusIdx, variables);
                // As for the first encoder, SinCosTol is zeroed rather than read.
                configPeripherie.Axis[0].Geber[1].SinCosTol = (int)0;
                resolverExciterParam = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_ResolvParam", variables, ref resolverExciterParam)) return false;
                configPeripherie.Axis[0].Geber[1].Resolv_param = RangeCalculator.IntToByte(resolverExciterParam, variables);
                encoder_Offset = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_Offset", variables, ref encoder_Offset)) return false;
                configPeripherie.Axis[0].Geber[1].Offset = encoder_Offset;
                encoder_Resolution = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_Resolution", variables, ref encoder_Resolution)) return false;
                // The resolution of the second encoder is likewise stored unnarrowed.
                configPeripherie.Axis[0].Geber[1].Aufloesung = encoder_Resolution;
                encoder_FilterTime = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_FilterTime", variables, ref encoder_FilterTime)) return false;
                configPeripherie.Axis[0].Geber[1].FilterTime = RangeCalculator.IntToShort(encoder_FilterTime, variables);
                encoder_DataLength = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_DataLength", variables, ref encoder_DataLength)) return false;
                configPeripherie.Axis[0].Geber[1].DataLength = RangeCalculator.IntToShort(encoder_DataLength, variables);
                encoder_DataIdx = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_DataIdx", variables, ref encoder_DataIdx)) return false;
                configPeripherie.Axis[0].Geber[1].DataIdx = RangeCalculator.IntToByte(encoder_DataIdx, variables);
                encoder_StatusMaskErr = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_StatusMaskErr", variables, ref encoder_StatusMaskErr)) return false;
                configPeripherie.Axis[0].Geber[1].StatusMaskErr = RangeCalculator.IntToByte(encoder_StatusMaskErr, variables);
                encoder_StatusMaskDef = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_StatusMaskDef", variables, ref encoder_StatusMaskDef)) return false;
                configPeripherie.Axis[0].Geber[1].StatusMaskDef = RangeCalculator.IntToByte(encoder_StatusMaskDef, variables);
                encoder_FrameLength = 0;
                if (!RangeCalculator.GetValue("MyAxis.MyEncoder2.IDP_Cfg_FrameLength", variables, ref encoder_FrameLength)) return false;
                // This is the last structure field; only the cycle time read remains after it.
                configPeripherie.Axis[0].Geber[1].FrameLength = RangeCalculator.IntToByte(encoder_FrameLength, variables);
            }

            // Writes the caller's ref cycle time, which in CallDllsp100NormDllFunction replaces
            // the IDP_SSX_Cycle_Time value passed in. If this read fails, the method returns false
            // even though the structure is already complete.
            if (!RangeCalculator.GetValue("MyAxis.IDP_CycleTime", variables, ref cycleTime)) return false;
            // Reached only when every required key was read, including all MyEncoder2 keys for a
            // redundant encoder.
            return true;
        }
    }
}
