// Written for the gap SmartEnergyResourceConverter: the dictionary import of the SE views. It reads a text
// export of the device's texts (one text a line, columns separated by tabs, the invariant text in column 0)
// and writes the translations of one column into a culture dictionary file (.dmculdic) of the given culture,
// keeping the entries that file already holds.
using System.Globalization;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    public static class SmartEnergyResourceConverter
    {
        public static void ImportDictionary(string textFile, string dictionaryFile, int column, string culture)
        {
            BDictionary dic = new BDictionary(new CultureInfo(culture));
            if (File.Exists(dictionaryFile)) dic.Add(dictionaryFile);
            foreach (string line in File.ReadAllLines(textFile, Encoding.Default))
            {
                string[] cols = line.Split('\t');
                // Lines without a text in the column (headers, empty lines) are skipped.
                if (cols.Length <= column || cols[0].Trim().Length == 0 || cols[column].Trim().Length == 0) continue;
                dic.OverWrite(cols[0].Trim(), cols[column].Trim());
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dictionaryFile)));
            dic.Save(dictionaryFile);
        }
    }
}
