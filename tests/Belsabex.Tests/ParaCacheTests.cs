/*
 * Builds a belsaBexDeviceParaCache by hand for device type 20001 and checks that ServoOne_AC
 * writes an ADeviceCacheSignature into that cache and reads an identification back from it. Cache
 * describes each identification parameter with eight subparameters. The channel is created without
 * a connection, so the identification has to come from the cache and the signature.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SO8Kernel;
using Xunit;

namespace Belsabex.Tests
{
    public class ParaCacheTests
    {
        private static belsaBexDeviceParaCache Cache()
        {
            belsaBexDeviceParaCache cache = new belsaBexDeviceParaCache();
            // The version V2.10 is set only here, not in the signature, and must come back as
            // ident.SwVersionString.
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow device = cache.TB_DeviceDescription.AddTB_DeviceDescriptionRow(20001u, "cached drive", "V2.10", 210u, 0u);
            foreach (uint id in new uint[] { 1, 2, 3, 4, 5, 8, 9, 672, 674, 676, 701, 1008, 712, 1080 })
            {
                // The power stage's nominal currents are floats in ampere (with their range), the other identification parameters strings.
                bool current = id == 701 || id == 1008 || id == 712;
                belsaBexDeviceParaCache.TB_ParameterRow para = cache.TB_Parameter.NewTB_ParameterRow();
                para.Id = id; para.SubCount = 8; para.Name = "P" + id; para.ReadLevel = 0; para.WriteLevel = 0; para.Introduction = "";
                para.Attributes = 0; para.DisplayAttributes = 0; para.IsComplex = true; para.IsInteractive = false; para.GroupId = 0; para.SaveGroups = 0;
                para.Stream = ""; para.TB_DeviceDescriptionRow = device;
                cache.TB_Parameter.AddTB_ParameterRow(para);
                // Subparameters of a current are FLOAT32 with unit A and the values "0" and
                // "1000"; the others are STRING with those fields left empty.
                for (uint sub = 0; sub < 8; sub++)
                    cache.TB_SubParameter.AddTB_SubParameterRow(sub, "S" + sub, current ? "A" : "", "", current ? 7u : 10u, current ? "FLOAT32" : "STRING", 0u, current ? "0" : "", current ? "1000" : "", current ? "0" : "", 32u, para);
            }
            return cache;
        }

        /// <summary>
        /// A drive known only by its signature: the SO8 kernel writes the signature into the drive's
        /// parameter cache and reads the drive's identification back from the cache.
        /// </summary>
        [Fact]
        public void ServoOneAdaptsTheParameterCacheToASignatureAndIdentifiesFromIt()
        {
            TestService.Use();
            belsaBexDeviceParaCache cache = Cache();
            TcpChannel channel = new TcpChannel();
            ServoOne_AC drive = new ServoOne_AC();
            ADeviceCacheSignature signature = new ADeviceCacheSignature(20001u) { DeviceName = "SO84.010", PowerStage = "10A", MainVoltage = "400V", ArticleNumber = "SO84.010.0001" };

            // The signature has to be adapted into the cache before GetIdentFromCache, which reads
            // its values back out.
            drive.AdaptCacheToSignature(channel, signature, cache);
            BDeviceIdentification ident = drive.GetIdentFromCache(channel, 20001u, cache);

            Assert.Equal("SO84.010", ident.DeviceName);
            Assert.Equal("V2.10", ident.SwVersionString);
            Assert.Equal("SO84.010.0001", ident.ArticleNumber);
            Assert.Equal("10A", ident.PowerStage);
            Assert.Equal("400V", ident.MainVoltage);
            // The signature sets no alias, so an empty string is expected, not null.
            Assert.Equal("", ident.AliasName);
        }
    }
}
