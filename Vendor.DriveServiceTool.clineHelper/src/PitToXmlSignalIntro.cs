/*
 * Copies every entry of the ScopeEntryIntroduction section of a pit file into a SignalIntro data
 * set, one row of signal name and text per key, and writes it as XML. An entry that fails to read
 * becomes a warning and is skipped, so one bad entry does not stop the conversion.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    public class PitToXmlSignalIntro
    {
        private GwProfile pitFile;

        public PitToXmlSignalIntro(string clinePitFile)
        {
            pitFile = new GwProfile(clinePitFile);
        }

        public static void Convert(string clinePitFile, string SignalIntroXmlFile)
        {
            // Cline Pit file
            GwProfile clinePit = new GwProfile(clinePitFile);
            SignalIntro xmlSignalIntro = new SignalIntro();
            clinePit.Section = "ScopeEntryIntroduction";
            foreach (string signalName in clinePit.Keys)
            {
                try
                {
                    clinePit.Key = signalName;
                    xmlSignalIntro.TB_SignalIntro.AddTB_SignalIntroRow(signalName, clinePit.Value);
                }
                catch (System.Exception x)
                {
                    // The warning carries the signal name, so the skipped entry can be traced.
                    BService.Instance.MessageCollection.AddWarning("Cline pit file parser has detected invalid signal introduction entry", x.Message, signalName);
                }
            }
            xmlSignalIntro.WriteXml(SignalIntroXmlFile);
        }
    }
}
