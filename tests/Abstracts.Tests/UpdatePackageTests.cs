/*
 * Checks two file formats of device updates. UpaInfo saves a list of flow commands to an update
 * package and reads the flow back. PdiInfo writes the device's parameters into a parameter file
 * whose last record holds the value of the parameter added last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Abstracts.Tests
{
    /// <summary>The update package: its flow file and the data files of the flow's commands.</summary>
    public class UpdatePackageTests
    {
        [Fact]
        public void SavedUpdatePackage_ReadsBackItsFlow()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".upa");
            try
            {
                // The firmware command carries a data file; the save command carries only a repeat
                // count.
                var commands = new List<FlowCommand>
                {
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, FileName = "fw.bin", DataFileBinary = new byte[] { 1, 2, 3 } },
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_SAVE, RepeatCount = 2 },
                };
                // A null argument is accepted when only saving.
                new UpaInfo(null).SaveUpaInfo(commands, file);

                var read = new UpaInfo(null, new FileInfo(file));
                // One flow comes back, and no parameter file, since none was given.
                Assert.Single(read.FloInfo);
                Assert.Empty(read.PdiInfo);
                List<FlowCommand> flow = read.FloInfo[0].FloCommands;
                Assert.Equal(2, flow.Count);
                Assert.Equal(CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, flow[0].Command);
                Assert.Equal("fw.bin", flow[0].FileName);
                // ConfigurationRequired was never set, yet the firmware command is expected to
                // have it true after reading back.
                Assert.True(flow[0].ConfigurationRequired);
                Assert.Equal(2u, flow[1].RepeatCount);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ParameterFile_KeepsAnUnsigned16BitValueAboveTheSignedRange()
        {
            TestDevice device = new TestDevice();
            AParaSet set = (AParaSet)device.ParaSets[0];
            // the file's header holds P1 and P6
            foreach (uint id in new[] { 1u, 6u })
            {
                // P1 and P6 must exist in the set, since the file's header is built from them.
                APara header = new TestPara(id, "P" + id);
                header.Add(new BSubParaUInt32(0u, "P" + id + "[0]", ShowTypes.Normal, 0u, 10u, 1u));
                set.Add(header);
            }
            APara current = new TestPara(300u, "Current");
            // 40000 lies above the signed 16-bit maximum of 32767. Read back as UInt16 from the
            // last two bytes, it must still be 40000, not a negative number.
            BSubParaUInt16 value = new BSubParaUInt16(0u, "Current[0]", ShowTypes.Normal, (ushort)0, ushort.MaxValue, (ushort)0);
            current.Add(value);
            set.Add(current);
            value.AsUnsigned = 40000;

            byte[] pdi = new PdiInfo(device).CreateNewPdiFile();

            // the last record is Current's: its value's two bytes end the file
            Assert.Equal(40000, BitConverter.ToUInt16(pdi, pdi.Length - 2));
        }

        [Fact]
        public void ParameterFile_KeepsASetFlag()
        {
            TestDevice device = new TestDevice();
            AParaSet set = (AParaSet)device.ParaSets[0];
            foreach (uint id in new[] { 1u, 6u })
            {
                APara header = new TestPara(id, "P" + id);
                header.Add(new BSubParaUInt32(0u, "P" + id + "[0]", ShowTypes.Normal, 0u, 10u, 1u));
                set.Add(header);
            }
            APara enable = new TestPara(300u, "Enable");
            // The flag starts false, so a 1 at the end of the file can only come from the value
            // set below.
            BSubParaBool32 flag = new BSubParaBool32(0u, "Enable[0]", false);
            enable.Add(flag);
            set.Add(enable);
            flag.AsUnsigned = 1;

            byte[] pdi = new PdiInfo(device).CreateNewPdiFile();

            // the last record is Enable's: its value's byte ends the file
            Assert.Equal(1, pdi[pdi.Length - 1]);
        }
    }
}
