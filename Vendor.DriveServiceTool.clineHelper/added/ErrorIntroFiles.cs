// Added for gaps of 013 (Form1's cline menu): the converter of a cline error file (.err) into the XML
// error information file (.xerrorIntro) that the cline kernel (020) reads, and the dialog that checks
// such a file. No file of the first commit described the .err layout; it is read here as a gateway
// profile: one section per error number ("[12]" or "[12] text"), one key per error location, whose
// value is "cause | remedy" (the remedy may be left out). The XML has the layout the kernel reads:
// data set "ErrorEntry", table TB_Error (ID) with nested TB_Locations (ID, Location, Cause, Remedy).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.clineHelper
{
    public static class ErrToXml
    {
        /// <summary>The empty error information data set, as the kernel reads it.</summary>
        public static System.Data.DataSet CreateErrorEntry()
        {
            System.Data.DataSet set = new System.Data.DataSet("ErrorEntry");
            DataTable errors = set.Tables.Add("TB_Error");
            DataColumn id = errors.Columns.Add("ID", typeof(uint));
            errors.PrimaryKey = new[] { id };
            DataTable locations = set.Tables.Add("TB_Locations");
            DataColumn errorId = locations.Columns.Add("ID", typeof(uint));
            locations.Columns.Add("Location", typeof(uint));
            locations.Columns.Add("Cause", typeof(string));
            locations.Columns.Add("Remedy", typeof(string));
            set.Relations.Add("Error_Locations", id, errorId).Nested = true;
            return set;
        }

        /// <summary>Converts the cline error file into the XML error information file. An entry that
        /// cannot be read is reported as a warning and skipped.</summary>
        public static void Convert(string clineErrorFile, string xmlErrorFile)
        {
            GwProfile err = new GwProfile(clineErrorFile);
            System.Data.DataSet set = CreateErrorEntry();
            foreach (string section in err.Sections)
            {
                try
                {
                    uint id = uint.Parse(section.Trim().Split(' ')[0], CultureInfo.InvariantCulture);
                    set.Tables["TB_Error"].Rows.Add(id);
                    err.Section = section;
                    foreach (string key in err.Keys)
                    {
                        err.Key = key;
                        string[] parts = err.Value.Split(new[] { '|' }, 2);
                        set.Tables["TB_Locations"].Rows.Add(id, uint.Parse(key, CultureInfo.InvariantCulture), parts[0].Trim(), parts.Length > 1 ? parts[1].Trim() : "");
                    }
                }
                catch (Exception x)
                {
                    BService.Instance.MessageCollection.AddWarning("Cline error file parser has detected an invalid error entry", x.Message, section);
                }
            }
            set.WriteXml(xmlErrorFile);
        }
    }

    /// <summary>Checks an XML error information file: its name (device!lower-upper.xerrorIntro, bounds of
    /// equal length) and its entries (each error with a location, each location with a cause).</summary>
    public class xerrorIntroChecker : Form
    {
        private readonly TextBox file = new TextBox { Left = 12, Top = 12, Width = 420 };
        private readonly TextBox result = new TextBox { Left = 12, Top = 44, Width = 500, Height = 240, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public xerrorIntroChecker()
        {
            Text = "Check error information file";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(524, 330);
            Button browse = new Button { Text = "...", Left = 438, Top = 10, Width = 30 };
            browse.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Error information (*.xerrorIntro)|*.xerrorIntro|All files (*.*)|*.*" })
                    if (dlg.ShowDialog(this) == DialogResult.OK) file.Text = dlg.FileName;
            };
            Button check = new Button { Text = "Check", Left = 474, Top = 10, Width = 40 };
            check.Click += (s, e) => result.Text = string.Join(Environment.NewLine, Check(file.Text).ToArray());
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Left = 437, Top = 294 };
            Controls.AddRange(new Control[] { file, browse, check, result, close });
            CancelButton = close;
        }

        /// <summary>The findings for the file; the last line tells whether it is valid.</summary>
        public static List<string> Check(string fileName)
        {
            List<string> findings = new List<string>();
            FileInfo info = new FileInfo(fileName);
            if (!info.Exists)
            {
                findings.Add("File not found: " + fileName);
                return findings;
            }
            string name = Path.GetFileNameWithoutExtension(info.Name);
            string[] parts = name.Split(new[] { '!' }, StringSplitOptions.RemoveEmptyEntries);
            string[] range = parts.Length == 2 ? parts[1].Split(new[] { '-' }, 2) : new string[0];
            double lower, upper;
            if (info.Extension != ".xerrorIntro")
                findings.Add("The extension is not .xerrorIntro: the device does not find the file");
            if (range.Length != 2 || range[0].Length != range[1].Length
                || !double.TryParse(range[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lower)
                || !double.TryParse(range[1], NumberStyles.Float, CultureInfo.InvariantCulture, out upper) || lower > upper)
                findings.Add("The name does not give a version range as device!lower-upper (bounds of equal length)");
            System.Data.DataSet set = ErrToXml.CreateErrorEntry();
            try
            {
                set.ReadXml(fileName);
            }
            catch (Exception x)
            {
                findings.Add("The file cannot be read: " + x.Message);
                return findings;
            }
            foreach (DataRow error in set.Tables["TB_Error"].Rows)
            {
                DataRow[] locations = error.GetChildRows("Error_Locations");
                if (locations.Length == 0)
                    findings.Add(string.Format("Error {0} has no location", error["ID"]));
                foreach (DataRow location in locations)
                    if (location["Cause"] is DBNull || ((string)location["Cause"]).Length == 0)
                        findings.Add(string.Format("Error {0}, location {1} has no cause", error["ID"], location["Location"]));
            }
            findings.Add(findings.Count == 0
                ? string.Format("Valid: {0} errors", set.Tables["TB_Error"].Rows.Count)
                : string.Format("{0} findings in {1} errors", findings.Count, set.Tables["TB_Error"].Rows.Count));
            return findings;
        }
    }
}
