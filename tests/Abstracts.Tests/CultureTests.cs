/*
 * Checks translation by culture. BDictionary holds texts and comments for one culture and saves
 * them to a file. BCultureDictionaryManager loads such files and translates, falling back to the
 * parent culture and then to the key. TranslateObject applies a dictionary to a device's bit names
 * and bit introductions, and ExcelToCultureDicConverter reads dictionaries from the sheets of a
 * workbook.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using C1.C1Excel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Abstracts.Tests
{
    public class CultureTests
    {
        static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
        }

        [Fact]
        public void DictionaryFileIsLookedUpForTheCultureAndItsParent()
        {
            BDictionary de = new BDictionary(new CultureInfo("de"));
            de.Add("Speed", "Drehzahl", "parameter name");
            // An empty translation counts as none, and the asserts expect the key "Mode" back.
            de.Add("Mode", "", "no translation yet");
            // The file is given the manager's dictionary extension before it is added.
            string file = TempFile(BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot);
            de.Save(file);

            BCultureDictionaryManager manager = new BCultureDictionaryManager();
            manager.Add(file);

            // The lookup for "de-DE" reaches the "de" dictionary through the parent culture. A key
            // missing from it ("Torque"), or a culture with no dictionary ("fr-FR"), yields the
            // key itself.
            Assert.Equal("Drehzahl", manager.Translate("Speed", new CultureInfo("de-DE")));
            Assert.Equal("Mode", manager.Translate("Mode", new CultureInfo("de")));
            Assert.Equal("Torque", manager.Translate("Torque", new CultureInfo("de")));
            Assert.Equal("Speed", manager.Translate("Speed", new CultureInfo("fr-FR")));
            // The comment passed to Add is kept per key in CommentDictionary.
            Assert.Equal("parameter name", manager.Get(new CultureInfo("de")).CommentDictionary["Speed"]);
        }

        [Fact]
        public void DictionaryOfAnotherCultureIsRefused()
        {
            BDictionary de = new BDictionary(new CultureInfo("de"));
            BDictionary fr = new BDictionary(new CultureInfo("fr"));
            fr.Add("Speed", "Vitesse", "");
            // Adding a dictionary of another culture throws and lets none of its entries in, so
            // "Speed" stays untranslated.
            Assert.ThrowsAny<System.Exception>(() => de.Add(fr));
            Assert.Equal("Speed", de.Translate("Speed"));
        }

        [Fact]
        public void BitNamesStayReadableWhenTheTranslationOfOneFails()
        {
            BDictionary de = new BDictionary(new CultureInfo("de"));
            // A null translation. The asserts expect TranslateObject to leave the original bit
            // name and keep IsBitText true.
            de.Add("Ready", null, "no text yet");
            TestDevice device = new TestDevice();
            BSubParaUInt32 status = new BSubParaUInt32(0u, "Status[0]", ShowTypes.Binary, 0u, 255u, 0u);
            status.BitNames = new[] { "Ready", "Fault" };
            APara para = new TestPara(300u, "Status");
            para.Add(status);
            ((AParaSet)device[0u]).Add(para);

            BCultureDictionaryManager.TranslateObject(device, de);

            Assert.True(status.IsBitText);
            Assert.Equal(new[] { "Ready", "Fault" }, status.BitNames.Take(2));
        }

        [Fact]
        public void BitNamesFollowASecondCultureSwitch()
        {
            BDictionary de = new BDictionary(new CultureInfo("de"));
            de.Add("Ready", "Bereit", "");
            BDictionary fr = new BDictionary(new CultureInfo("fr"));
            fr.Add("Ready", "Pret", "");
            TestDevice device = new TestDevice();
            BSubParaUInt32 status = new BSubParaUInt32(0u, "Status[0]", ShowTypes.Binary, 0u, 255u, 0u);
            status.BitNames = new[] { "Ready", "Fault" };
            APara para = new TestPara(300u, "Status");
            para.Add(status);
            ((AParaSet)device[0u]).Add(para);

            BCultureDictionaryManager.TranslateObject(device, de);
            // "Bereit" is no key of the "fr" dictionary, so the expected "Pret" means the second
            // switch starts from the original names, not from the German ones.
            BCultureDictionaryManager.TranslateObject(device, fr);

            Assert.Equal(new[] { "Pret", "Fault" }, status.BitNames.Take(2));
        }

        [Fact]
        public void BitIntroductionsFollowASecondCultureSwitch()
        {
            BDictionary de = new BDictionary(new CultureInfo("de"));
            de.Add("Drive ready", "Antrieb bereit", "");
            BDictionary fr = new BDictionary(new CultureInfo("fr"));
            fr.Add("Drive ready", "Variateur pret", "");
            TestDevice device = new TestDevice();
            BSubParaUInt32 status = new BSubParaUInt32(0u, "Status[0]", ShowTypes.Binary, 0u, 255u, 0u);
            status.BitNames = new[] { "Ready" };
            status.BitIntros = new[] { "Drive ready" };
            APara para = new TestPara(300u, "Status");
            para.Add(status);
            ((AParaSet)device[0u]).Add(para);

            BCultureDictionaryManager.TranslateObject(device, de);
            // The same holds for bit introductions: the French text must come from the original
            // "Drive ready".
            BCultureDictionaryManager.TranslateObject(device, fr);

            Assert.Equal("Variateur pret", status.BitIntros[0]);
        }

        [Fact]
        public void ExcelSheetsBecomeCultureDictionaries()
        {
            string file = TempFile(".xlsx");
            using (C1XLBook book = new C1XLBook())
            {
                // The sheet name gives the culture. Row 0 is a header, and each later row holds
                // key, text and an optional comment in columns 0 to 2.
                XLSheet sheet = book.Sheets.Add("de");
                sheet[0, 0].Value = "Key"; sheet[0, 1].Value = "Text"; sheet[0, 2].Value = "Comment";
                sheet[1, 0].Value = "Speed"; sheet[1, 1].Value = "Drehzahl"; sheet[1, 2].Value = "name";
                sheet[2, 0].Value = "Mode"; sheet[2, 1].Value = "Betriebsart";
                // A sheet whose name is no culture is passed over, so one dictionary comes back.
                XLSheet notes = book.Sheets.Add("Notes of the translator");
                notes[0, 0].Value = "not a culture";
                book.Save(file);
            }

            BDictionary[] dics = ExcelToCultureDicConverter.Convert(file);

            BDictionary dic = Assert.Single(dics);
            Assert.Equal("de", dic.Culture.Name);
            Assert.Equal("Drehzahl", dic.Translate("Speed"));
            Assert.Equal("Betriebsart", dic.Translate("Mode"));
            Assert.Equal("name", dic.CommentDictionary["Speed"]);
            // The header row does not become an entry.
            Assert.False(dic.Contains("Key"));
        }
    }
}
