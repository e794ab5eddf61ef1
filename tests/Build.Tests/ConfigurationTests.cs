using System.Collections.Generic;
using Configuration;
using LorbeRex_Conf;
using Xunit;

namespace Build.Tests
{
    /// <summary>The axis range check that the parameter table calls for safety settings.</summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// The table as a caller hands it over: a linear axis (mode 0x2) in millimetres (unit 1),
        /// 1000 mm long with position factor 1000, one encoder of 1000 steps (configuration 1).
        /// </summary>
        private static Dictionary<string, object> AxisTable(int modes, double value)
        {
            var table = new Dictionary<string, object>();
            RangeCalculator.ELC_PosMinVariables(table);
            foreach (string key in new List<string>(table.Keys))
            {
                if (key.StartsWith("MyAxis.")) table[key] = 0;
            }
            table["MyAxis.IDP_Cfg_Modes"] = modes;
            table["MyAxis.IDP_Cfg_AxisCfgId"] = 1;
            table["MyAxis.IDP_Cfg_SectionLength"] = 1000;
            table["MyAxis.IDP_Cfg_FactorPos"] = 1000;
            table["MyAxis.IDP_Cfg_FactorSpeed"] = 1;
            table["MyAxis.IDP_Cfg_MaximalSpeed"] = 2000;
            table["MyAxis.IDP_Cfg_Unit"] = 1;
            table["MyAxis.IDP_Encoder_Type"] = "SingleEncoder";
            table["MyAxis.MyEncoder1.IDP_Cfg_Resolution"] = 1000;
            table["MyAxis.MyEncoder1.IDP_AUFL_MAX"] = 2000000;
            table["MyAxis.IDP_CycleTime"] = 0.008;
            table["MyAxis.IDP_Position_Unit"] = "IDS_mm";
            table["Value"] = value;
            table["Error"] = "";
            table["CurrentCultureName"] = "en-US";
            return table;
        }

        [Fact]
        public void SafeAreaMinPosition_IsCheckedAgainstTheAxisLength()
        {
            var table = AxisTable(2, 500.0);
            RangeCalculator.ELC_PosMin(table);
            Assert.True((bool)table["Enable"]);
            Assert.Equal(1.25, (double)table["Minimum"]);
            Assert.Equal(1000.0, (double)table["Maximum"]);
            Assert.Equal("IDS_mm", table["Unit"]);
            Assert.True((bool)table["ValueValidation"]);

            table = AxisTable(2, 1500.0);
            RangeCalculator.ELC_PosMin(table);
            Assert.False((bool)table["ValueValidation"]);
            Assert.StartsWith("Value: 1500 is out or range", (string)table["ValidationResult"]);
        }

        [Fact]
        public void SectionLength_IsTakenAsEnteredOnlyForDistanceCodedAxes()
        {
            var range = new Config.Range_typ();
            int norm = 0;

            // Distance-coded (mode bit 0x1): the entry is range-checked and kept as it is.
            Assert.Equal(1, RangeCheckerWrapper.CallDllsp100NormDllFunction(AxisTable(3, 0), 2, 5000, ref range, ref norm));
            Assert.Equal(5000, norm);
            Assert.Equal(0, RangeCheckerWrapper.CallDllsp100NormDllFunction(AxisTable(3, 0), 2, 2000000, ref range, ref norm));

            // Otherwise the length is computed: the 10000 mm default raised to fill 75 % of the
            // next power of two of its counts, 49152 / 4000 * 1000 = 12288.
            Assert.Equal(1, RangeCheckerWrapper.CallDllsp100NormDllFunction(AxisTable(2, 0), 2, 5000, ref range, ref norm));
            Assert.Equal(12288, norm);
        }

        [Fact]
        public void UnusableAxisConfiguration_IsReported()
        {
            // An axis configuration ID missing from the table is refused and nothing is taken over.
            var cfg = new AxisCfg(4711);
            Assert.False(cfg.SetConfiguration(4711));
            Assert.Equal(0, cfg.GetAxisCfgID());
            Assert.Equal(EncCfg.ENCTYP.eNC, cfg.GetEncoderTypA());

            // A table lacking an axis entry disables the parameter instead of checking it.
            var table = AxisTable(2, 500.0);
            table.Remove("MyAxis.IDP_Cfg_Unit");
            RangeCalculator.ELC_PosMin(table);
            Assert.False((bool)table["Enable"]);
            Assert.False((bool)table["ValueValidation"]);
            Assert.Equal("Axis is not connected.", table["ValidationResult"]);
        }

        [Fact]
        public void CutoffThresholdAboveTheSectionLength_IsLimitedToTheLength()
        {
            // A 1000 mm axis with position processing (position factor 1000): a cutoff above
            // the length is normalized as the length itself, 1000 * 1000.
            var table = new Dictionary<string, object>();
            RangeCalculator.GetAxisCutoffThresholdPosVariables(table);
            table["IDP_Cutoff_Threshold_Incr.DefaultValue"] = 0.0;
            table["IDP_PositionProcessingEnabled"] = true;
            table["IDP_Cfg_Unit"] = 1;
            table["MyEncoder1.IDP_Cfg_Resolution"] = 1000;
            table["IDP_Cfg_SectionLength"] = 1000;
            table["IDP_Sect_Length_Default"] = 1000;
            table["IDP_Cutoff_Threshold_Incr"] = 1000.0;
            Assert.Equal(1000000, RangeCalculator.GetAxisCutoffThresholdPos(table));
            table["IDP_Cutoff_Threshold_Incr"] = 5000.0;
            Assert.Equal(1000000, RangeCalculator.GetAxisCutoffThresholdPos(table));
        }
    }
}
