/*
 * Reads and writes a zip archive of firmware-update files for a device. The archive constructor
 * walks the entries, turns .pdi entries into PdiInfo objects and .flo entries into FloInfo
 * objects, and keeps them in the two public lists. GetFileInfo does the same dispatch for a single
 * stream. SaveComfarcInfo writes a new archive holding a FLO file built from flow commands and
 * each command's binary data file under the UPDATE folder, plus each command's attached files
 * under the PDSDB folder.
 */
using System.IO;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using C1.C1Zip;
using System;


namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    /// <summary>
    /// Flop comfwarc structure
    /// </summary>
    public class SeComfwarc
    {
        /// <summary>
        /// Passed on to every PdiInfo and FloInfo created here.
        /// </summary>
        private IParaDevice _device;

        /// <summary>
        /// Name of the FLO-file
        /// </summary>
        public const string UPDATE_FLOW_FILE = "UPDATE.flo";
        /// <summary>
        /// Name of the FLO-folder
        /// </summary>
        public const string UPDATE_FOLDER = "FirmwareArchive" + "\\" + "Software update" + "\\" + "UPDATE";
        /// <summary>
        /// Name of the PSBDB-folder
        /// </summary>
        public const string PDSDB_FOLDER = "FirmwareArchive" + "\\" + "Software update" + "\\" + "PDSDB";


        /// <summary>
        /// Filled only by the archive constructor; the public properties return these same lists,
        /// so callers can change them.
        /// </summary>
        private List<FloInfo> _floInfos = new List<FloInfo>();
        private List<PdiInfo> _pdiInfo = new List<PdiInfo>();

        /// <summary>
        /// Liste aller FLO-Eintäge, in der convFwArch-Datei
        /// </summary>
        public List<FloInfo> FloInfo { get { return this._floInfos; } }
        /// <summary>
        /// Liste aller PDI-Eintäge, in der convFwArch-Datei
        /// </summary>
        public List<PdiInfo> PdiInfo { get { return this._pdiInfo; } }

        public SeComfwarc(IParaDevice device)
        {
            this._device = device;
        }

        /// <summary>
        /// CunstructComFwArc
        /// </summary>
        /// <param name="device"></param>
        /// <param name="file"></param>
        public SeComfwarc(IParaDevice device, FileInfo file) :
            this(device)
        {
            // PdiInfo reads and closes its entry stream inside its constructor, before the archive
            // is closed in the finally block.
            C1ZipFile f = new C1ZipFile(file.FullName);
            try
            {
            foreach (C1ZipEntry entry in f.Entries)
            {
                // The extension is compared in lower case, so .PDI matches too; entries with other
                // extensions are skipped.
                if (new FileInfo(entry.FileName).Extension.ToLower() == ".pdi")
                {
                    _pdiInfo.Add(new PdiInfo(device, entry.OpenReader(), entry.FileName));
                }
                else if (new FileInfo(entry.FileName).Extension.ToLower() == ".flo")
                {
                    _floInfos.Add(new FloInfo(device, entry.OpenReader(), entry.FileName));
                }

            }
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Saves the comfarc-file
        /// </summary>
        /// <param name="commands">Flow-Commands used to create the FLO</param>
        /// <param name="fileName"></param>
        public void SaveComfarcInfo(List<FlowCommand> commands, string fileName)
        {
            C1ZipFile f = new C1ZipFile();
            
            try
            {
                // FileMode.Create replaces any existing file of that name.
                f.Create(new FileStream(fileName, FileMode.Create));
                
                // Create and add FLO-file
                FloInfo info = new FloInfo();
                info.FloCommands = commands;
                
                MemoryStream ms = null;
                try
                {
                    // The stream from SaveInformation is cast to MemoryStream and rewound so that
                    // the entry is written from its start.
                    ms = (MemoryStream)info.SaveInformation();
                    ms.Seek(0, SeekOrigin.Begin);
                    f.Entries.Add(ms, Path.Combine(UPDATE_FOLDER, UPDATE_FLOW_FILE));
                }
                finally
                {
                    ms.Close();
                }

                // PDS-File adden
                for (int i = 0; i < commands.Count; i++)
                {
                    // Attached files are read whole from disk and stored under the PDSDB folder by
                    // file name only, without their source directory.
                    if (commands[i].Files != null && commands[i].Files.Count > 0)
                    {
                        foreach (FileInfo file in commands[i].Files)
                        {
                            f.Entries.Add(new MemoryStream(File.ReadAllBytes(file.FullName)), Path.Combine(PDSDB_FOLDER, file.Name));
                        }
                    }

                    // A data file is added only when the command has both a non-empty name and
                    // non-empty bytes.
                    if (commands[i].FileName != string.Empty &&
                        commands[i].DataFileBinary != null && commands[i].DataFileBinary.Length > 0)
                    {
                        MemoryStream m = null;
                        try
                        {
                            m = new MemoryStream(commands[i].DataFileBinary);
                            f.Entries.Add(m, Path.Combine(UPDATE_FOLDER, commands[i].FileName));
                        }
                        finally
                        {
                            m.Close();
                        }
                    }
                }
            }
            finally
            {
                // Closes the archive even if adding an entry threw.
                f.Close();
            }
        }

        /// <summary>
        /// Picks the reader by extension, and the returned object takes over the stream; for any
        /// other extension the stream is closed here and null is returned.
        /// </summary>
        public IUpaFileInfo GetFileInfo(Stream fs, string filename)
        {
            if (new FileInfo(filename).Extension.ToLower() == ".pdi")
            {
                return new PdiInfo(this._device, fs, filename);
            }
            else if (new FileInfo(filename).Extension.ToLower() == ".flo")
            {
                return new FloInfo(this._device, fs, filename);
            }
            fs.Close();
            return null;
        }

    }
}
