/*
 * Checks the static dynamic-enum registry. Each test starts from a reset registry loaded with one
 * enum, parsed once for all devices (null) and once more with an override for device "dev2", and
 * then looks names and values up in both directions. The xUnit collection keeps these tests from
 * running in parallel with other classes in "DynEnums", since all of them share the registry.
 */
using System.Xml.Linq;
using AlneZo;
using Xunit;

namespace Build.Tests
{
    /// <summary>The dynamic enums that the configuration tool looks up by "Enum.Entry".</summary>
    [Collection("DynEnums")]
    public class DynEnumsTests
    {
        public DynEnumsTests()
        {
            // The registry is static and the constructor runs before every test, so it is reset
            // first to drop entries an earlier test parsed.
            DynEnums.Reset();
            string error = string.Empty;
            // Compact has no value and gets 0, Modular is set to 5, and SCP counts on from the
            // last value to 6.
            DynEnums.Parse(XElement.Parse(
                "<Enums><E Name='Connected_Device_Type'><Compact/><Modular Value='5'/><SCP/></E></Enums>"),
                null, ref error);
            // This parse is tied to "dev2" and gives Compact the value 7 for that device only.
            DynEnums.Parse(XElement.Parse(
                "<Enums><E Name='Connected_Device_Type'><Compact>7</Compact></E></Enums>"),
                "dev2", ref error);
            // Both parses must leave error empty; the third test depends on this to tell its own
            // error apart.
            Assert.Equal(string.Empty, error);
        }

        [Fact]
        public void ValueOf_ResolvesNamesAndCountsOnFromTheLastValue()
        {
            Assert.Equal(0, DynEnums.ValueOf("Connected_Device_Type.Compact", null));
            Assert.Equal(5, DynEnums.ValueOf("Connected_Device_Type.Modular", null));
            // For a device name with no entries of its own, the lookup returns the value parsed
            // with no device, here 6.
            Assert.Equal(6, DynEnums.ValueOf("Connected_Device_Type.SCP", "unknown device"));
            Assert.Equal(7, DynEnums.ValueOf("Connected_Device_Type.Compact", "dev2"));
            Assert.Equal("Modular", DynEnums.KeyOf("Connected_Device_Type", 5, null));
        }

        [Fact]
        public void ValueOf_ReportsUnknownNames()
        {
            Assert.Equal(DynEnums.NotFound, DynEnums.ValueOf("Connected_Device_Type.Nothing", null));
            Assert.Equal(DynEnums.NotFound, DynEnums.ValueOf("NoEnum.Compact", null));
            // A value that no entry holds gives the key "NULL" rather than an exception.
            Assert.Equal("NULL", DynEnums.KeyOf("Connected_Device_Type", 99, null));
            string error = string.Empty;
            // A value text that is not a number makes DynEnum.Parse return null and append a
            // message to error.
            Assert.Null(DynEnum.Parse(XElement.Parse("<E Name='Bad'><A>x</A></E>"), ref error));
            Assert.Contains("Cannot parse value", error);
        }

        [Fact]
        public void Parse_ReportsAnEnumWithoutNameAndKeepsTheOthers()
        {
            string error = string.Empty;
            // The first E has no Name, so error is set, yet the Transmit_State enum after it is
            // still read.
            DynEnums.Parse(XElement.Parse("<Enums><E><A/></E><E Name='Transmit_State'><Idle/></E></Enums>"), null, ref error);
            Assert.NotEqual(string.Empty, error);
            Assert.Equal(0, DynEnums.ValueOf("Transmit_State.Idle", null));
        }
    }
}
