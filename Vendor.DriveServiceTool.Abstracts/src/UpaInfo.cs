/*
 * Reads and writes UPA packages, which are zip archives. The file constructor opens an archive and
 * parses each entry ending in .pdi or .flo, ignoring case, into a PdiInfo or FloInfo; other
 * entries are skipped. SaveUpaInfo writes a new archive with the flow file built from a command
 * list, plus each command's non-empty data file, under the UPDATE folder. GetFileInfo chooses the
 * parser for a single stream by its extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;

using C1.C1Zip;
using Vendor.DriveServiceTool.Resources;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.Abstracts
{
    #region AUpaInfo
    public class UpaInfo
    {
        public const String UPDATE_FLOW_FILE = "UPDATE.flo";
        public const String UPDATE_FOLDER = "UPDATE";
        public const String PDSDB_FOLDER = "PDSDB";

        private IParaDevice _device;

        /// <summary>
        /// These lists are filled only by the file constructor and are returned as they are, so
        /// callers can change them.
        /// </summary>
        public List<FloInfo> FloInfo { get { return _floInfos; } }
        public List<PdiInfo> PdiInfo { get { return _pdiInfo; } }

        private List<FloInfo> _floInfos = new List<FloInfo>();
        private List<PdiInfo> _pdiInfo = new List<PdiInfo>();

        public UpaInfo(IParaDevice device)
        {
            _device = device;
        }

        public UpaInfo(IParaDevice device, FileInfo file)
            : this(device)
        {
            // The archive is closed in finally even if an entry fails to parse; PdiInfo closes its
            // own entry reader.
            C1ZipFile zf = new C1ZipFile(file.FullName);
            try
            {
            foreach (C1ZipEntry ze in zf.Entries)
            {
                if (new FileInfo(ze.FileName).Extension.ToLower() == ".pdi")
                {
                    _pdiInfo.Add(new PdiInfo(device, ze.OpenReader(), ze.FileName));
                }
                else if (new FileInfo(ze.FileName).Extension.ToLower() == ".flo")
                {
                    _floInfos.Add(new FloInfo(device, ze.OpenReader(), ze.FileName));
                }
            }
            }
            finally
            {
                zf.Close();
            }
        }

        /// <summary>
        /// Creates fileName or overwrites it. The flow file goes to UPDATE/UPDATE.flo first, then
        /// one entry per command with a non-empty FileName and data, stored under UPDATE with that
        /// name.
        /// </summary>
        public void SaveUpaInfo(List<FlowCommand> commands, string fileName)
        {
            C1ZipFile zf = new C1ZipFile();
            try
            {
                zf.Create(new FileStream(fileName, FileMode.Create));

                FloInfo floInfo = new FloInfo();
                floInfo.FloCommands = commands;

                MemoryStream ms = null;

                try
                {
                    ms = (MemoryStream)floInfo.SaveInformation();
                    // Rewound so the archive entry is read from the start, whatever position
                    // SaveInformation left.
                    ms.Seek(0, SeekOrigin.Begin);
                    zf.Entries.Add(ms, Path.Combine(UPDATE_FOLDER, UPDATE_FLOW_FILE), DateTime.Now);
                }
                finally
                {
                    ms.Close();
                }

                for (int i = 0; i < commands.Count; i++)
                {
                    if (commands[i].FileName != String.Empty &&
                        commands[i].DataFileBinary != null &&
                        commands[i].DataFileBinary.Length > 0)
                    {
                        MemoryStream data = null;
                        try
                        {
                            data = new MemoryStream(commands[i].DataFileBinary);

                            zf.Entries.Add(data, Path.Combine(UPDATE_FOLDER, commands[i].FileName), DateTime.Now);
                        }
                        finally
                        {
                            data.Close();
                        }
                    }
                }
            }
            finally
            {
                zf.Close();
            }
        }

        /// <summary>
        /// Returns a parsed PdiInfo or FloInfo, or closes the stream and returns null for any other
        /// extension; the extension test ignores case. A .pdi file with a wrong magic still yields
        /// a PdiInfo object, because its constructor discards ReadInformation's null.
        /// </summary>
        public IUpaFileInfo GetFileInfo(Stream fs, string filename)
        {
            if (new FileInfo(filename).Extension.ToLower() == ".pdi")
            {
                return new PdiInfo(_device, fs, filename);
            }
            else if (new FileInfo(filename).Extension.ToLower() == ".flo")
            {
                return new FloInfo(_device, fs, filename);
            }
            fs.Close();
            return null;
        }
    }
    #endregion
}
