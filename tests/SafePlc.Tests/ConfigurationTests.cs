using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using SafePLC.Core.Configuration;
using SafePLC.MVVM.Model;
using Xunit;

// Mono's class loader has been seen to crash the test host when the test classes load the editor's types
// on several threads at once, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SafePlc.Tests
{
    // A device's configuration blocks are stored with the document by the data-contract serializer.
    public class ConfigurationTests
    {
        [Fact]
        public void ConfigurationBlocksSurviveWritingAndReadingBack()
        {
            var config = new DeviceConfigurationM();
            config["SMX100"] = new byte[] { 1, 2, 3, 0xFF };
            config["SMX100"] = new byte[] { 4, 5 };
            config["Module"] = new byte[] { 9 };

            var serializer = new DataContractSerializer(typeof(DeviceConfigurationM));
            DeviceConfigurationM read;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, config);
                stream.Position = 0;
                read = (DeviceConfigurationM)serializer.ReadObject(stream);
            }

            Assert.Equal(new byte[] { 4, 5 }, read["SMX100"]);
            Assert.Equal(new byte[] { 9 }, read["Module"]);
        }

        [Fact]
        public void UnknownOrResetBlocksReadAsNull()
        {
            var config = new DeviceConfigurationM();
            Assert.Null(config["missing"]);

            config["SMX100"] = new byte[] { 1 };
            config.Reset();
            Assert.Null(config["SMX100"]);
        }

        [Fact]
        public void ASignedCharFieldReadsBackWhatWasWritten()
        {
            var mapping = new ConfigurationMapping(new Dictionary<string, CfgProperty2>
                { { "Axis.cOffset", new CfgProperty2 { Offset = 1, Size = 1, TypeString = "char" } } }, "cfg");
            var data = new byte[2];
            string error = "";

            mapping.SetPropertyValue(data, "Axis.cOffset", 0xFE, ref error);

            Assert.Equal(-2, mapping.GetValue(data, "Axis.cOffset", ref error));
            Assert.Equal("", error);
        }
    }
}
