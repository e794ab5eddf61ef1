using System;
using BelsabexDevice;
using Vendor.DriveServiceTool.SO8.VisuStackerCrane;
using Xunit;

namespace SO8Visu.Tests
{
    public class TransmissionCalcTests
    {
        /// <summary>
        /// The stacker-crane commissioning measures two laser and two motor positions; the
        /// calculation turns them into the feed constant (gear ratio reset to 1/1) and gives CH3 a
        /// negative sign when laser and motor travel in opposite directions.
        /// </summary>
        [Fact]
        public void GetTransmission_TurnsTwoMeasuredPositionsIntoTheFeedConstant()
        {
            var calc = new TransmissionCalc
            {
                PosDimInd = 1, PosNotInd = 0,
                CH3_DigitalResolution = 1000, CH3_SingleT = 10, CH3_Num = 1, CH3_Denom = 1,
                Pos1Laser = 0, Pos2Laser = 1000000,   // 1024 encoder increments at this resolution
                Pos1Motor = 0, Pos2Motor = -512,
                GearRatioNum = 3, GearRatioDen = 7,
            };

            Assert.Equal(TransmissionCalc.ERR.NO_ERROR, calc.GetTransmission(false));
            Assert.Equal(2u, calc.FeedConstNum);
            Assert.Equal(1u, calc.FeedConstDen);
            Assert.Equal(1u, calc.GearRatioNum);
            Assert.Equal(1u, calc.GearRatioDen);
            Assert.Equal(-1, calc.CH3_Num);
        }

        /// <summary>
        /// A position unit other than metres is refused, and the fraction refuses negative and
        /// too large ratios, leaving 1/1; each code has its message in ErrorTab.
        /// </summary>
        [Fact]
        public void Transmission_RefusesOtherUnitsAndRatiosOutOfRange_WithTheirMessages()
        {
            var calc = new TransmissionCalc { PosDimInd = 0 };
            Assert.Equal(TransmissionCalc.ERR.UNIT, calc.GetTransmission(false));

            uint num, den;
            Assert.Equal(TransmissionCalc.ERR.NO_ERROR, TransmissionCalc.ToFrac(2.5, out num, out den, 32767, 32767));
            Assert.Equal(new[] { 5u, 2u }, new[] { num, den });
            Assert.Equal(TransmissionCalc.ERR.GEAR_NEGATIVE, TransmissionCalc.ToFrac(-1.0, out num, out den, 32767, 32767));
            Assert.Equal(new[] { 1u, 1u }, new[] { num, den });
            Assert.Equal(TransmissionCalc.ERR.GEAR_RANGE, TransmissionCalc.ToFrac(10000.0, out num, out den, 32767, 32767));
            Assert.Equal(TransmissionCalc.ERR.GEAR_RANGE, TransmissionCalc.ToFrac(0.0001, out num, out den, 32767, 32767));

            Assert.Equal("The gear ratio must not be negative.", calc.ErrorTab[(int)TransmissionCalc.ERR.GEAR_NEGATIVE]);
            Assert.Equal(4, calc.ErrorTab.Length);
        }

        /// <summary>
        /// On the drive: a mechanical ratio below the CH3 resolution on a 24-bit CH3 keeps the
        /// multiturn bits at their limit of 14, and the feed constant taken from two measured
        /// positions resets the drive's CH3 ratio to 1/1, its denominator as well.
        /// </summary>
        [Fact]
        public void OnTheDrive_TheCH3BitSplitKeepsItsLimit_AndTheFeedConstantResetsTheCH3Denominator()
        {
            TopViewTests.OnSet(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly, 20001u, new uint[] { 514, 515, 573, 574, 2254, 2255 },
                drive =>
                {
                    drive.Describe(2254, "MPRO_402_GearRatio", StandInParameters.UInt32, 2);
                    drive.Describe(2255, "MPRO_402_FeedConstant", StandInParameters.UInt32, 2);
                },
                (drive, set) =>
                {
                    var calc = new TransmissionCalc(set)
                    {
                        PosDimInd = 1, PosNotInd = 0,
                        CH3_DigitalResolution = 1000000, CH3_SingleT = 12, CH3_MultiT = 12, CH3_Num = 1, CH3_Denom = 1,
                        FeedConstNum = 1, FeedConstDen = 1000, GearRatioNum = 1, GearRatioDen = 1,
                    };
                    Assert.Equal(TransmissionCalc.ERR.NO_ERROR, calc.GetPosEnc());
                    Assert.Equal(new uint[] { 10, 14 }, new[] { BitConverter.ToUInt32(drive.Get(574, 0), 0), BitConverter.ToUInt32(drive.Get(573, 0), 0) });

                    drive.Set(515, 0, BitConverter.GetBytes(3));
                    calc = new TransmissionCalc(set)
                    {
                        PosDimInd = 1, PosNotInd = 0,
                        CH3_DigitalResolution = 1000, CH3_SingleT = 10, CH3_Num = 1, CH3_Denom = 3,
                        Pos1Laser = 0, Pos2Laser = 1000000, Pos1Motor = 0, Pos2Motor = 512,
                        GearRatioNum = 1, GearRatioDen = 1,
                    };
                    Assert.Equal(TransmissionCalc.ERR.NO_ERROR, calc.GetTransmission(true));
                    Assert.Equal(new[] { 1, 1 }, new[] { BitConverter.ToInt32(drive.Get(514, 0), 0), BitConverter.ToInt32(drive.Get(515, 0), 0) });
                });
        }
    }
}
