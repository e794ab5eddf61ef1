// Stand-in for the report library LibSMXReport (not available here): the report runs of the
// configuration tool (011). The generator collects settings, parameter description and export,
// binaries and the table of modified variables, and RunStandalone writes them as one XML report
// into OutStream (no spreadsheet/PDF engine here; the report type is recorded in the document).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using AlneZo;

namespace LibSMXReport
{
    public partial class ReportGenerator
    {
        private readonly List<KeyValuePair<string, object>> settings = new List<KeyValuePair<string, object>>();
        private readonly List<byte[]> binaries = new List<byte[]>();
        private byte[] binary;
        private byte[] paramDesc;
        private byte[] paramExport;
        private UInt32[] paramTable;
        private int tableSize;
        private string template = "", xmlDef = "", cfgType = "";
        private ReportType reportType = ReportType.XML;

        /// <summary>The report of the last run, positioned at its start; null before a run.</summary>
        public Stream OutStream { get; private set; }

        /// <summary>Progress of the running report, 0..100.</summary>
        public int ProgressPercentage { get; private set; }

        public void AddSetting(string name, object value)
        {
            settings.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>Adds one more image (configuration, program, PRF, SMF) to the report.</summary>
        public void AddBinary(byte[] data)
        {
            if (data != null) binaries.Add((byte[])data.Clone());
        }

        /// <summary>Sets the configuration image the parameter values are read from.</summary>
        public void SetBinary(byte[] data)
        {
            binary = data == null ? null : (byte[])data.Clone();
        }

        public void SetTemplate(string path) { template = path ?? ""; }
        public void SetXML(string path) { xmlDef = path ?? ""; }
        public void SetCfgType(string type) { cfgType = type ?? ""; }
        public void SetReportType(ReportType type) { reportType = type; }
        public ReportType GetReportType() { return reportType; }

        /// <summary>The parameter description (PMT xml) and the number of entries of the table of modified variables.</summary>
        public void SetParamDesc(byte[] xml, uint tableSize)
        {
            paramDesc = xml;
            this.tableSize = (int)tableSize;
        }

        /// <summary>The parameter export (PEX xml) of the configuration.</summary>
        public void LoadParamExport(byte[] xml)
        {
            paramExport = xml;
        }

        /// <summary>Table of modified variables: BitInfo in the high 16 bits, ByteOffset in the low ones.</summary>
        public void SetParamTable(UInt32[] table) { paramTable = table; }
        public UInt32[] GetParamTable() { return paramTable; }

        /// <summary>
        /// Compares the original and the current configuration byte by byte and keeps one table
        /// entry per changed byte (the changed bits as BitInfo), in a table of the size given with
        /// the description (the rest zero); returns the number of changed bytes.
        /// </summary>
        public int LoadParamModified(byte[] original, byte[] current)
        {
            List<UInt32> table = new List<UInt32>();
            if (current != null)
            {
                for (int i = 0; i < current.Length && i <= 0xFFFF; i++)
                {
                    int diff = (original != null && i < original.Length ? original[i] : 0) ^ current[i];
                    if (diff != 0) table.Add((UInt32)((diff << 16) | i));
                }
            }
            int count = table.Count;
            table.AddRange(new UInt32[Math.Max(0, tableSize - count)]);
            paramTable = table.ToArray();
            return count;
        }

        /// <summary>Writes the report; 1 on success, 0 when there is nothing to report.</summary>
        public int RunStandalone(SharedEnums.ReportFileType? fileType)
        {
            if (fileType == SharedEnums.ReportFileType.Pdf) reportType = ReportType.PDFReport;
            else if (fileType == SharedEnums.ReportFileType.Excel) reportType = ReportType.ExcelReport;
            ProgressPercentage = 0;
            if (paramDesc == null && binary == null && binaries.Count == 0 && settings.Count == 0)
                return 0;
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Report");
            doc.AppendChild(root);
            root.SetAttribute("Type", reportType.ToString());
            root.SetAttribute("CfgType", cfgType);
            root.SetAttribute("Template", template);
            root.SetAttribute("Definition", xmlDef);
            foreach (KeyValuePair<string, object> s in settings)
            {
                XmlElement e = doc.CreateElement("Setting");
                e.SetAttribute("Name", s.Key);
                e.InnerText = Convert.ToString(s.Value, System.Globalization.CultureInfo.InvariantCulture);
                root.AppendChild(e);
            }
            ProgressPercentage = 30;
            AppendXml(doc, root, "Parameters", paramExport);
            if (paramTable != null)
            {
                XmlElement t = doc.CreateElement("Modified");
                foreach (UInt32 v in paramTable)
                {
                    if (v == 0)
                        continue;
                    XmlElement e = doc.CreateElement("Var");
                    e.SetAttribute("ByteOffset", (v & 0xFFFF).ToString());
                    e.SetAttribute("BitInfo", (v >> 16).ToString());
                    t.AppendChild(e);
                }
                root.AppendChild(t);
            }
            ProgressPercentage = 60;
            if (binary != null) AppendBinary(doc, root, "Configuration", binary);
            foreach (byte[] b in binaries) AppendBinary(doc, root, "Binary", b);
            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            ms.Position = 0;
            OutStream = ms;
            ProgressPercentage = 100;
            return 1;
        }

        /// <summary>Joins the validation, export and PMT reports of a vendor into one report.</summary>
        public int GenerateCompleteReport(byte[] validation, byte[] export, byte[] pmtValidation, int vendorId)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("CompleteReport");
            root.SetAttribute("VendorID", vendorId.ToString());
            doc.AppendChild(root);
            int parts = 0;
            foreach (byte[] part in new[] { validation, export, pmtValidation })
            {
                if (part == null) continue;
                AppendBinary(doc, root, "Part", part);
                parts++;
            }
            if (parts == 0) return 0;
            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            ms.Position = 0;
            OutStream = ms;
            reportType = ReportType.PDFReport;
            return 1;
        }

        private static void AppendBinary(XmlDocument doc, XmlElement root, string name, byte[] data)
        {
            XmlElement e = doc.CreateElement(name);
            e.SetAttribute("Length", data.Length.ToString());
            e.InnerText = Convert.ToBase64String(data);
            root.AppendChild(e);
        }

        private static void AppendXml(XmlDocument doc, XmlElement root, string name, byte[] xml)
        {
            if (xml == null) return;
            XmlDocument part = new XmlDocument();
            using (MemoryStream ms = new MemoryStream(xml)) part.Load(ms);
            XmlElement e = doc.CreateElement(name);
            if (part.DocumentElement != null) e.AppendChild(doc.ImportNode(part.DocumentElement, true));
            root.AppendChild(e);
        }
    }
}
