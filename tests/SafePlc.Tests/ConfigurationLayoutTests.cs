/*
 * Writes small layout XML files to the temp folder and parses them with ConfigurationParser.
 * Properties are looked up by element path and attribute, and offsets may be written in
 * hexadecimal. A wrong root element, a missing file, an unparsable number or a property given
 * twice makes ParseConfiguration return false.
 */
using System.IO;
using SafePLC.Core.Configuration;
using Xunit;

namespace SafePlc.Tests
{
    // The controller's configuration layout file says where each value lies in the data block.
    public class ConfigurationLayoutTests
    {
        private static string Write(string xml)
        {
            // A GUID in the name gives each call its own file, so tests never read one another's
            // layouts. The files are left in place afterwards.
            var path = Path.Combine(Path.GetTempPath(), "safeplc-layout-" + System.Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void PropertiesOfAnAxisAreReadWithTheirPlaceAndType()
        {
            var path = Write(@"<PMT>
  <AchsBG><Speed><Typ>4</Typ></Speed></AchsBG>
  <AchsBG Axis=""1""><Speed><ByteOffs>0x10</ByteOffs><BitOffs>2</BitOffs><BitLength>32</BitLength><DataList>1;2</DataList></Speed></AchsBG>
  <Timer Id=""3""><General_flags><ByteOffs>4</ByteOffs></General_flags></Timer>
</PMT>");
            var parser = new ConfigurationParser();

            Assert.True(parser.ParseConfiguration(path));

            // The key joins the element name, its attribute as name=value, a slash and the
            // property name. The offset 0x10 from the file reads back as 16.
            var speed = parser._propertyDictionary["AchsBG Axis=1/Speed"];
            Assert.Equal(16, speed.ByteOffs);
            Assert.Equal(2, speed.BitOffs);
            Assert.Equal(32, speed.BitLength);
            Assert.Equal("1;2", speed.DataList);
            Assert.Equal(DataType.TypeLong32Bit, speed.DataType);
            Assert.Equal(DataType.TypeShort16Bit, parser._propertyDictionary["Timer Id=3/General_flags"].DataType);
        }

        [Fact]
        public void BrokenLayoutsAreRefused()
        {
            var parser = new ConfigurationParser();
            // In order, these are refused: a root other than PMT, a path with no file, a ByteOffs
            // of "ten", and Speed given twice in one axis.
            Assert.False(parser.ParseConfiguration(Write("<Other/>")));
            Assert.False(parser.ParseConfiguration(Path.Combine(Path.GetTempPath(), "no-such-layout.xml")));
            Assert.False(new ConfigurationParser().ParseConfiguration(Write(@"<PMT><AchsBG Axis=""1""><Speed><ByteOffs>ten</ByteOffs></Speed></AchsBG></PMT>")));
            Assert.False(new ConfigurationParser().ParseConfiguration(Write(@"<PMT><AchsBG Axis=""1""><Speed><ByteOffs>1</ByteOffs></Speed><Speed><ByteOffs>2</ByteOffs></Speed></AchsBG></PMT>")));
        }
    }
}
