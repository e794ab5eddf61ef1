// Written for gaps of this part: two Form1 methods that its callers use and no file held.
// AllChanges_ImportFromFile (command line -CI) reads a change file in the layout that -CE writes
// (AllChanges_WriteToFile: "com; parameter id; sub id; value; type; Internal" or
// "com; object id; sub object id; value; type; EtherCAT") and writes each value into the device on
// that channel. CreateDeviceFromOfflineArchive (first-steps wizard, "new project") makes the project
// from an archive the user chooses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1
    {
        /// <summary>Writes the values of a change file into the devices of the project. A line that does
        /// not fit (no such channel or parameter, a value the parameter refuses) throws, naming the line.</summary>
        private void AllChanges_ImportFromFile(FileInfo file)
        {
            if (BService.Instance.Project == null)
                throw new Exception("No project is open");
            int lineNumber = 0;
            foreach (string line in File.ReadAllLines(file.FullName))
            {
                lineNumber++;
                if (line.Trim().Length == 0) continue;
                string[] fields = line.Split(new[] { ';' });
                try
                {
                    if (fields.Length != 6) throw new FormatException("six fields separated by ';' expected");
                    ICom com = null;
                    foreach (ICom c in BService.Instance.Project.SearchBranch<ICom>())
                        if (c.TextId == fields[0].Trim()) { com = c; break; }
                    IParaDevice device = com == null ? null : com.SearchFirst<IParaDevice>();
                    if (device == null) throw new Exception("no device on channel " + fields[0].Trim());
                    ISubPara sub = fields[5].Trim() == ObjectIdEnumeration.EtherCAT.ToString()
                        ? FindByObjectId(device, fields[1].Trim(), fields[2].Trim())
                        : (device.Parameter(uint.Parse(fields[1].Trim())) == null ? null : device.Parameter(uint.Parse(fields[1].Trim()))[uint.Parse(fields[2].Trim())]);
                    if (sub == null) throw new Exception("no such parameter in " + device);
                    sub.AsObject = sub.Parse(fields[3].Trim());
                }
                catch (Exception e)
                {
                    throw new Exception(string.Format("{0}({1}): {2}", file.Name, lineNumber, e.Message), e);
                }
            }
        }

        /// <summary>The sub parameter of the device whose EtherCAT object ids are the given ones.</summary>
        private static ISubPara FindByObjectId(IParaDevice device, string objectId, string subObjectId)
        {
            foreach (ISubPara sub in device.SearchBranch<ISubPara>())
            {
                string subId;
                if (device.ObjectId(sub.ParaId, sub.Id, 0, out subId) == objectId && subId == subObjectId)
                    return sub;
            }
            return null;
        }

        /// <summary>Makes the project from an archive that the user chooses; false when cancelled or failed.</summary>
        private bool CreateDeviceFromOfflineArchive()
        {
            if (string.IsNullOrEmpty(openFileDialog_ExtractArchive.InitialDirectory))
                openFileDialog_ExtractArchive.InitialDirectory = BService.Instance.Directories.DirProjects;
            if (openFileDialog_ExtractArchive.ShowDialog(this) == DialogResult.Cancel)
                return false;
            openFileDialog_ExtractArchive.InitialDirectory = Path.GetDirectoryName(openFileDialog_ExtractArchive.FileName);
            return OpenProjectArchive(openFileDialog_ExtractArchive.FileName, "", false);
        }
    }
}
