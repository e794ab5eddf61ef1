/*
 * These tests feed hand-built compact process images into
 * DiagnosisControl.ShowFunctionBlock_Compact and record, through a FunctionBlockEvent listener,
 * the value reported for each registered function block. A block names its signal as "NAME.bit" in
 * SymbolAddress and is keyed by its connector number pCnctr. The listener keeps values in the
 * order they are reported, so the expected arrays follow the order the blocks were added.
 */
using System.Collections.Generic;
using ConnectionClassLibrary;
using Diagnosis;
using Xunit;

namespace Smx.Tests
{
    /// <summary>The diagnosis view decoding function-block states from the controller's process image.</summary>
    [Collection("DynEnums")]
    public class DiagnosisTests
    {
        private class Listener : FunctionBlockEvent
        {
            /// <summary>
            /// One entry per OnValueReceive call, in call order.
            /// </summary>
            public List<short> Values = new List<short>();
            public void OnValueReceive(FunctionBlockStruct Block) { Values.Add(Block.Value); }
            public void OnSelectBlock(FunctionBlockStruct Block) { }
        }

        private static ConnectionConfig.ProzessabbildA_Compact_Typ_EX Image()
        {
            // Only PAE and PAA are filled; every field the tests don't set stays zero.
            return new ConnectionConfig.ProzessabbildA_Compact_Typ_EX
            {
                PAE = new ConnectionConfig.PAE_A_Compact_Typ_ex(),
                PAA = new ConnectionConfig.PAA_A_Compact_Typ_ex(),
            };
        }

        [Fact]
        public void ShowFunctionBlock_DecodesTheBitsOfTheProcessImage()
        {
            DiDynData.Load();
            DiagnosisControl control = new DiagnosisControl();
            Listener listener = new Listener();
            control.BlockValueAddListener(listener);
            // SLS.2 and SLS.3 read bits of PAE.DriveMSC, and SDI_EN.1 reads PAA.DriveDMC_EN. With
            // the expected values below, bit n is mask 1 << (n - 1): SLS.2 tests 0x02, SLS.3 tests
            // 0x04, SDI_EN.1 tests 0x01.
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 1, pCnctr = 1, SymbolAddress = "SLS.2" });
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 2, pCnctr = 2, SymbolAddress = "SLS.3" });
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 3, pCnctr = 3, SymbolAddress = "SDI_EN.1" });

            ConnectionConfig.ProzessabbildA_Compact_Typ_EX image = Image();
            image.PAE.DriveMSC = 0x02;       // SLS 2 on, SLS 3 off
            image.PAA.DriveDMC_EN = 0x01;    // SDI enable 1 on
            control.ShowFunctionBlock_Compact(image);

            // DriveMSC = 0x02 sets SLS.2 and clears SLS.3, and DriveDMC_EN = 0x01 sets SDI_EN.1,
            // which gives 1, 0, 1.
            Assert.Equal(new short[] { 1, 0, 1 }, listener.Values.ToArray());
        }

        [Fact]
        public void ShowFunctionBlock_GivesNoValueForBadAddressesAndMissingImages()
        {
            DiDynData.Load();
            DiagnosisControl control = new DiagnosisControl();
            Listener listener = new Listener();
            control.BlockValueAddListener(listener);
            // "SLS" has no bit, "XYZ" is not a known name, and "x" is not a number. Each address
            // must still be registered and reported as -1.
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 1, pCnctr = 1, SymbolAddress = "SLS" });
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 2, pCnctr = 2, SymbolAddress = "XYZ.1" });
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 3, pCnctr = 3, SymbolAddress = "SLS.x" });
            control.AddFunctionBlock(new FunctionBlockStruct { BlockID = 4, pCnctr = 3, SymbolAddress = "SLS.1" });   // same connector: not added again

            // Three blocks times two calls gives six values. The all-zero image and the null image
            // both yield -1 for every block.
            control.ShowFunctionBlock_Compact(Image());
            control.ShowFunctionBlock_Compact((ConnectionConfig.ProzessabbildA_Compact_Typ_EX)null);

            Assert.Equal(new short[] { -1, -1, -1, -1, -1, -1 }, listener.Values.ToArray());
        }
    }
}
