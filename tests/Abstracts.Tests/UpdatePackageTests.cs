using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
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
                var commands = new List<FlowCommand>
                {
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, FileName = "fw.bin", DataFileBinary = new byte[] { 1, 2, 3 } },
                    new FlowCommand { Command = CommandInfo.LD_UpdateCommand.LD_CMD_SAVE, RepeatCount = 2 },
                };
                new UpaInfo(null).SaveUpaInfo(commands, file);

                var read = new UpaInfo(null, new FileInfo(file));
                Assert.Single(read.FloInfo);
                Assert.Empty(read.PdiInfo);
                List<FlowCommand> flow = read.FloInfo[0].FloCommands;
                Assert.Equal(2, flow.Count);
                Assert.Equal(CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, flow[0].Command);
                Assert.Equal("fw.bin", flow[0].FileName);
                Assert.True(flow[0].ConfigurationRequired);
                Assert.Equal(2u, flow[1].RepeatCount);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
