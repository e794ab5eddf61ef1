using System.Collections.Generic;
using System.Xml;
using AlneZo;
using LorbeRex;
using Xunit;

namespace Smx.Tests
{
    /// <summary>The configuration tool's data model: a configuration image read through its PMT description, edited and written back.</summary>
    [Collection("DynEnums")]
    public class ConfigurationToolTests
    {
        // One SLS function whose enable flag sits in byte 0 and whose speed limit is a signed 16-bit
        // value at byte 2; a second SLS whose flag is off; and a timer category.
        private const string Pmt =
            "<PMT><CONFIG><VERSION>4.8</VERSION></CONFIG>" +
            "<SUPERVISION><SLS><General_flags/><LimitSpeed><Text_EN>Speed limit</Text_EN><Text_DE>Grenzgeschwindigkeit</Text_DE><Unit>mm/s</Unit><Signed>1</Signed></LimitSpeed></SLS></SUPERVISION>" +
            "<SUPERVISION Axis=\"0\">" +
            "<SLS ID=\"0\"><General_flags><ByteOffs>0</ByteOffs><BitLength>1</BitLength></General_flags><LimitSpeed><ByteOffs>2</ByteOffs><BitLength>16</BitLength></LimitSpeed></SLS>" +
            "<SLS ID=\"1\"><General_flags><ByteOffs>4</ByteOffs><BitLength>1</BitLength></General_flags><LimitSpeed><ByteOffs>6</ByteOffs><BitLength>16</BitLength></LimitSpeed></SLS>" +
            "</SUPERVISION><ACHSBG/><TIMER/><TIMER Axis=\"0\"/><CONFIGURATION/><CONFIGURATION Axis=\"0\"/></PMT>";

        private static DataClass Load(byte[] image, List<string> messages)
        {
            ConnectionClassLibrary.DiDynData.Load();
            DiMessageHelper.Initialize(true);
            DiMessageHelper.ShowMessageRequest += (s, m) => messages.Add(m.ToString());
            Device.Cfg = image;
            DataClass data = new DataClass(new Device(null), null) { CompactCase = true };
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Pmt);
            data.XMLParser(doc.DocumentElement);
            return data;
        }

        [Fact]
        public void ConfigurationImage_IsReadThroughTheDescription_AndEditsAreWrittenBack()
        {
            byte[] image = new byte[16];
            image[0] = 1;                       // SLS 0 configured
            image[2] = 0xDC; image[3] = 0x05;   // LimitSpeed 1500
            image[6] = 0x34; image[7] = 0x12;   // SLS 1 not configured: never read
            List<string> messages = new List<string>();
            DataClass data = Load(image, messages);

            Assert.Equal("4.8", data.XDVersion);
            DataClass.Element sls = Assert.Single(data.Supervision.Elements);
            DataClass.Parameter limit = sls.ActiveParameters.Find(p => p.Name == "LimitSpeed");
            Assert.Equal(1500, limit.Val);
            Assert.Equal("Grenzgeschwindigkeit", limit.GetParamName((int)LorbeRex_Conf.Config.Language.DE));
            Assert.Equal("<PMT/Supervision/SLS(Id=\"0\")/LimitSpeed>", limit.PMT_ID);

            limit.Val = -2;
            limit.Save();
            Assert.Equal(new byte[] { 0xFE, 0xFF }, new[] { Device.Cfg[2], Device.Cfg[3] });
            Assert.Equal(1, Device.Cfg[0]);     // the neighbouring flag is kept

            limit.Reset(Device.Cfg);            // back to the value read at load
            Assert.Equal(new byte[] { 0xDC, 0x05 }, new[] { Device.Cfg[2], Device.Cfg[3] });
        }
    }
}
