/*
 * Upgrades a compressed project file in place: it decompresses the file to XML, rewrites that XML
 * line by line in two passes, and compresses the result back over the original. Assigning
 * NativeProjectFileName does all the preparation at once: it copies the project to a .Backup file,
 * decompresses it into a backup XML file and fixes the paths of the temporary and final XML files.
 * Migrate then runs Migrate_1 from the backup XML into the temporary file. That pass stamps a new
 * version into the Project line, renames UdpManager and UdpChannel, and, once a device type is
 * known, rewrites typeString, assembly and element names using the tables built by InitDics.
 * Migrate_2 copies the temporary file into the final XML file and renames the Safety device types.
 * CleanUp either compresses the final XML back to the project path or, after a failure, moves the
 * .Backup copy back, and then deletes the intermediate files.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// An instance is tied to one project file. The two dictionaries are filled once in the
    /// constructor and then read by every Migrate_1 call, and the per-entry assChangeRequest flags
    /// live on those shared entries.
    /// </summary>
    public class ProjectMigrator
    {
        /// <summary>
        /// One text substitution that applies only while Migrate_1's current device type equals
        /// DeviceId.
        /// </summary>
        private class TypeChange
        {
            /// <summary>
            /// Compared with the device type that Migrate_1 reads from an &lt;Id&gt; element or
            /// takes from a Define entry. The values in InitDics are therefore the ids expected in
            /// the project XML.
            /// </summary>
            public int DeviceId = 0;
            /// <summary>
            /// Key is searched for in the trimmed line. Value replaces every occurrence of Key in
            /// the untrimmed line, so indentation survives.
            /// </summary>
            public KeyValuePair<string,string> type;

            public TypeChange(int d, KeyValuePair<string, string> t)
            {
                DeviceId = d;
                type = t;
            }
        }

        /// <summary>
        /// A typeString rename that can also trigger device detection and, once applied, arms a
        /// one-time rename of the assembly name in ass.
        /// </summary>
        private class RequestedTypeChange : TypeChange
        {
            /// <summary>
            /// Set by Migrate_1 when this entry's type pair is applied, and cleared when the
            /// following ass.Key occurrence is replaced. It is kept on the shared dictionary entry,
            /// so it carries across lines and devices.
            /// </summary>
            public bool assChangeRequest = false;
            /// <summary>
            /// Assembly name pair: Key is the old assembly text looked for on a later line, and
            /// Value is its replacement.
            /// </summary>
            public KeyValuePair<string,string> ass;
            /// <summary>
            /// None: the entry is only renamed and never sets the device. Define: a matching line
            /// sets the device to this entry's DeviceId. Scan: a matching line makes Migrate_1 read
            /// ahead for the next &lt;Id&gt; element.
            /// </summary>
            public enum TypeDetermination
            {
                None,
                Define,
                Scan
            }
            /// <summary>
            /// Entries built with the three-argument constructor keep None, so their type.Key never
            /// starts device detection.
            /// </summary>
            public TypeDetermination TypeDeterminator =  TypeDetermination.None;

            public RequestedTypeChange(int d, KeyValuePair<string, string> t, KeyValuePair<string, string> a) : base(d, t)
            {
                ass = a;
            }

            /// <summary>
            /// Chains to the three-argument constructor and then overrides the default None
            /// determination.
            /// </summary>
            public RequestedTypeChange(int d, KeyValuePair<string, string> t, KeyValuePair<string, string> a, TypeDetermination typescan) : this(d,t,a)
            {
                TypeDeterminator = typescan;
            }
        }

        /// <summary>
        /// typeString rename entries, keyed by the running index shared with TypeDic. The keys only
        /// serve for iteration. Several Scan entries share the same type.Key, and any of them
        /// triggers the same read-ahead.
        /// </summary>
        private Dictionary<int, RequestedTypeChange> TypeAssDic = new Dictionary<int, RequestedTypeChange>();
        /// <summary>
        /// Element tag renames. Open-tag keys end in a space and close-tag keys include the '&gt;',
        /// so each key matches only that exact tag name.
        /// </summary>
        private Dictionary<int, TypeChange> TypeDic = new Dictionary<int, TypeChange>();

        private string nativeProjectFileName;
        /// <summary>
        /// Leaves every path null, so NativeProjectFileName must be assigned before Migrate.
        /// Otherwise the FileInfo constructors there throw, the errors are logged as warnings, and
        /// Migrate returns false.
        /// </summary>
        public ProjectMigrator()
        {
            InitDics();
        }
        /// <summary>
        /// Assigning the property runs the whole backup and decompress sequence during
        /// construction. Any IO or decompression exception propagates to the caller.
        /// </summary>
        public ProjectMigrator(string NativeProjectFileName) : this()
        {
            this.NativeProjectFileName = NativeProjectFileName;
        }

        /// <summary>
        /// The setter has side effects: each assignment deletes and rebuilds the backup files
        /// beside the project and recomputes every derived path.
        /// </summary>
        public string NativeProjectFileName
        {
            get { return nativeProjectFileName; }
            set
            {
                // Cleared first so that, if the copy below throws, BackupProjectFileName does not
                // point at a file from an earlier assignment.
                backupProjectFileName = null;
                nativeProjectFileName = value;
                // For a project Plant.prj, this is Plant.Backup.prj in the same directory.
                FileInfo bf = new FileInfo( Path.Combine(Path.GetDirectoryName(NativeProjectFileName), 
                                                         Path.GetFileNameWithoutExtension(NativeProjectFileName) + ".Backup" + Path.GetExtension(NativeProjectFileName)));
                if (bf.Exists)
                {
                    BService.Instance.MessageCollection.AddWarning("Deleting existing project backup file", bf.FullName);
                    // FileInfo.CopyTo without an overwrite flag throws if the target exists, so
                    // any old backup has to go first.
                    bf.Delete();
                }
                BService.Instance.MessageCollection.AddInformation("Try to establish project backup file", bf.FullName);
                FileInfo nf = new FileInfo(NativeProjectFileName);
                // This untouched copy of the compressed project is what CleanUp moves back when
                // migration fails.
                nf.CopyTo(bf.FullName);
                backupProjectFileName = bf.FullName;
                BService.Instance.MessageCollection.AddInformation("Project backup done", bf.FullName);
                // For Plant.prj this is Plant_Backup.prj.xml, the decompressed original and the
                // input to pass one.
                FileInfo tx = new FileInfo(Path.Combine(Path.GetDirectoryName(NativeProjectFileName), 
                                                        Path.GetFileNameWithoutExtension(NativeProjectFileName) + "_Backup" + Path.GetExtension(NativeProjectFileName) + ".xml"));
                if (tx.Exists)
                {
                    BService.Instance.MessageCollection.AddWarning("Deleting existing project xml backup file", tx.FullName);
                    tx.Delete();
                }
                backupXmlProjectFileName = tx.FullName;

                BService.Instance.MessageCollection.AddInformation("Try to unzip of project file", nativeProjectFileName);
                // Unpacks the compressed native file into the backup XML path set just above. That
                // path must be assigned before this call, because the property getter supplies the
                // target.
                BProject.DecompressFile(NativeProjectFileName, BackupXmlProjectFileName);
                BService.Instance.MessageCollection.AddInformation("Unzip of project file done", nativeProjectFileName);

                // For Plant.prj this is Plant.prj.xml, which receives pass two's output. Any stale
                // copy is removed.
                FileInfo x = new FileInfo(Path.Combine(Path.GetDirectoryName(NativeProjectFileName), 
                                                       Path.GetFileNameWithoutExtension(NativeProjectFileName) + Path.GetExtension(NativeProjectFileName) + ".xml")); ;
                if (x.Exists)
                {
                    BService.Instance.MessageCollection.AddWarning("Deleting existing project xml file", x.FullName);
                    x.Delete();
                }
                xmlProjectFileName = x.FullName;
                // Plant.prj.xml.tmp: written by pass one, read by pass two, and deleted in
                // CleanUp.
                TmpXmlProjectFileName = x.FullName + ".tmp";
            }
        }


        /// <summary>
        /// Null until NativeProjectFileName is set; CleanUp skips deleting it in that case.
        /// </summary>
        string TmpXmlProjectFileName;

        string backupXmlProjectFileName;
        public string BackupXmlProjectFileName
        {
            get { return backupXmlProjectFileName; }
        }

        string xmlProjectFileName;
        public string XmlProjectFileName
        {
            get { return xmlProjectFileName; }
        }

        /// <summary>
        /// Stays null if the backup copy in the setter did not complete.
        /// </summary>
        public string backupProjectFileName;
        public string BackupProjectFileName
        {
            get { return backupProjectFileName; }
        }

        /// <summary>
        /// Builds the rename tables, one block per device id. Each block usually has an open-tag
        /// and a close-tag rename plus one Scan entry for the device's main typeString. The
        /// ServoOne variants add None entries for their parameter types, and 20100 adds many None
        /// entries plus one Define entry.
        /// </summary>
        private void InitDics()
        {
            // A single counter feeds both dictionaries, so keys are unique across them and, within
            // each dictionary, increase in the order the entries are written here.
            int index = 0;
            int currDevice = 1000;
            // Device 1000: a line with the old clineDevice typeString triggers a read-ahead for
            // the real <Id>. If that id is 1000, the typeString becomes the ZENROVEX3000 one and
            // the next ALVERO.clineRS232 becomes ALVERO.clineKernel.
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice</typeString>", "<typeString>Vendor.DriveServiceTool.KernelZENROVEX3000.ZENROVEX3000</typeString>"), new KeyValuePair<string,string>("ALVERO.clineRS232","ALVERO.clineKernel"),RequestedTypeChange.TypeDetermination.Scan));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<clineDevice ", "<ZENROVEX3000 ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</clineDevice>", "</ZENROVEX3000>")));
            currDevice = 2000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<clineDevice ", "<MELVAVIO3000 ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</clineDevice>", "</MELVAVIO3000>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice</typeString>", "<typeString>Vendor.DriveServiceTool.KernelMELVAVIO3000.MELVAVIO3000</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 3000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<CDA ", "<CDA3000 ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</CDA>", "</CDA3000>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice</typeString>", "<typeString>Vendor.DriveServiceTool.KernelCDA3000.CDA3000</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 4000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<CDD ", "<CDD3000 ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</CDD>", "</CDD3000>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.CDD</typeString>", "<typeString>Vendor.DriveServiceTool.KernelCDD3000.CDD3000</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 5000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<clineDevice ", "<CDB3000 ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</clineDevice>", "</CDB3000>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice</typeString>", "<typeString>Vendor.DriveServiceTool.KernelCDB3000.CDB3000</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 11000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<clineDevice2 ", "<ServoCPlus ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</clineDevice2>", "</ServoCPlus>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice2</typeString>", "<typeString>Vendor.DriveServiceTool.KernelServoCPlus.ServoCPlus</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 12000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<clineDevice2 ", "<ServoA ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</clineDevice2>", "</ServoA>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice2</typeString>", "<typeString>Vendor.DriveServiceTool.KernelServoA.ServoA</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 13000;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<clineDevice2 ", "<CDB2000 ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</clineDevice2>", "</CDB2000>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.cline.clineDevice2</typeString>", "<typeString>Vendor.DriveServiceTool.KernelCDB2000.CDB2000</typeString>"), new KeyValuePair<string, string>("ALVERO.clineRS232", "ALVERO.clineKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 20001;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<ServoOne_AC ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</ServoOne_AC>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOne</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOne_AC</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel"), RequestedTypeChange.TypeDetermination.Scan));
            // None entry: it is renamed only while device 20001 is current, and its own typeString
            // never changes the device.
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOnePara</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOnePara</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel")));
            currDevice = 20002;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<ServoOne_DC ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</ServoOne_DC>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOne</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOne_DC</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel"), RequestedTypeChange.TypeDetermination.Scan));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOnePara</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOnePara</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel")));
            currDevice = 20004;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<ServoOne_Junior ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</ServoOne_Junior>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOne</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOne_Junior</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel"), RequestedTypeChange.TypeDetermination.Scan));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOnePara</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOnePara</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel")));
            currDevice = 20005;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<ServoOne_Safety_AC ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</ServoOne_Safety_AC>")));
            // The Safety variants are renamed to SO8.Safety.Kernel names here. Migrate_2 later
            // rewrites those names to SO8Kernel ..._FS forms.
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOne</typeString>", "<typeString>Vendor.DriveServiceTool.SO8.Safety.Kernel.ServoOne_Safety_AC</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_Safety_Kernel"), RequestedTypeChange.TypeDetermination.Scan));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOnePara</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOnePara</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_Safety_Kernel")));
            currDevice = 20009;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<ServoOne_Safety_DC ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</ServoOne_Safety_DC>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOne</typeString>", "<typeString>Vendor.DriveServiceTool.SO8.Safety.Kernel.ServoOne_Safety_DC</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_Safety_Kernel"), RequestedTypeChange.TypeDetermination.Scan));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOnePara</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOnePara</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_Safety_Kernel")));

            currDevice = 20007;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<CaldeVel ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</CaldeVel>")));
            // The Scan trigger here is the LeviLineDevice typeString, not ServoOne, though the tag
            // renames still act on ServoOne tags.
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.LeviLineDevice</typeString>", "<typeString>Vendor.DriveServiceTool.LO.Kernel.CaldeVel</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.LOKernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 20003;
            // Device 20003 has no tag renames, so only its typeString and assembly name change.
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.PSU</typeString>", "<typeString>Vendor.DriveServiceTool.SO8.PSU.Kernel.PSU</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_PSU_Kernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 20006;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<PV_Master1 ", "<PSU ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</PV_Master1>", "</PSU>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.PV_Master1</typeString>", "<typeString>Vendor.DriveServiceTool.SO8.PSU.Kernel.PSU</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_PSU_Kernel"), RequestedTypeChange.TypeDetermination.Scan));

            currDevice = 20008;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<ServoOne ", "<ServoOne_TLI ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</ServoOne>", "</ServoOne_TLI>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOne</typeString>", "<typeString>Vendor.DriveServiceTool.SO8.TLI.Kernel.ServoOne_TLI</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8_TLI_Kernel"), RequestedTypeChange.TypeDetermination.Scan));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.ServoOnePara</typeString>", "<typeString>Vendor.DriveServiceTool.SO8Kernel.ServoOnePara</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SO8Kernel")));

            currDevice = 20100;
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("<mas1400 ", "<ServoOneCM ")));
            TypeDic.Add(index++, new TypeChange(currDevice, new KeyValuePair<string, string>("</mas1400>", "</ServoOneCM>")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.mas1400</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.ServoOneCM</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel"), RequestedTypeChange.TypeDetermination.Scan));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2Para</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2Para</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2ParaSet</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2ParaSet</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.xParaAxisClone</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.xParaAxisClone</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.xParaAxis</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.xParaAxis</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2ParaGroup</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2ParaGroup</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            // The only Define entry: a line with the x2TcpIpChannel typeString sets the device to
            // 20100 directly, without reading ahead.
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2TcpIpChannel</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2TcpIpChannel</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel"), RequestedTypeChange.TypeDetermination.Define));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2DigitalScope</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2DigitalScope</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2DsChannel</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2DsChannel</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2DsControl</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2DsControl</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2DsSignals</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2DsSignals</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2DsTime</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2DsTime</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.x2DsTrigger</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.x2DsTrigger</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.xs2FS_File</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.xs2FS_File</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.xs2FS_Folder</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.xs2FS_Folder</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.xs2FS_System</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.xs2FS_System</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
            TypeAssDic.Add(index++, new RequestedTypeChange(currDevice, new KeyValuePair<string, string>("<typeString>Vendor.DriveServiceTool.belsabex.xs2FS_Volume</typeString>", "<typeString>Vendor.DriveServiceTool.SOCKernel.xs2FS_Volume</typeString>"), new KeyValuePair<string, string>("ALVERO.belsabex", "ALVERO.SOCKernel")));
        }

        /// <summary>
        /// Wraps the migration in a progress dialog. The finally closes the dialog even if
        /// Migrate(view) throws.
        /// </summary>
        public bool Migrate()
        {
            IProgressView iProgressView = BService.Instance.ProgressView;
            iProgressView.Show(string.Format(Resource1.Wait_MigratingProjectFile, Path.GetFileNameWithoutExtension(NativeProjectFileName)));

            try
            {
                return Migrate(iProgressView);
            }
            finally
            {
                iProgressView.Close();
            }
        }

        /// <summary>
        /// Pass one: copies every line from reader to writer and rewrites some of them. It returns
        /// false, after logging a warning, if any exception ends the loop; the lines written up to
        /// that point remain in the writer.
        /// </summary>
        private bool Migrate_1(BlockReader reader, StreamWriter writer, IProgressView view, int viewOffsetPercent, int viewMaxPercent)
        {
            bool result = false;

            try
            {
                // The device whose tables apply to the current line. It keeps its value across
                // lines until a detecting typeString line changes it, and -1 means no renames yet.
                int currentDeviceType = -1;
                string line = null;
                string nextLine = null;
                int linecount = 0;
                // Set when one of the three rename loops changed the line, so the later loops are
                // skipped and at most one device rename happens per line.
                bool writtenElse = false;

                // Both variables start as the raw line. From here on, nextLine holds the untrimmed
                // text that will be written, and line holds the trimmed text used for matching.
                while ((line = (nextLine = reader.ReadLine())) != null)
                {
                    // Checked before linecount is incremented, so progress updates on the 1st,
                    // 101st, 201st line and so on.
                    if (view != null && linecount % 100 == 0)
                    {
                        try
                        {
                            // Example in pass two, with offset 50 and max 50: Position 2500 of
                            // Length 10000 gives 50 + 0.25 × 50 = 62.5, which Convert.ToInt32
                            // rounds to the even value 62. A zero Length gives NaN, which makes
                            // Convert.ToInt32 throw; the empty catch swallows it, so progress
                            // errors never stop the pass.
                            view.ValueInPercent = viewOffsetPercent + Convert.ToInt32((double)reader.Position / reader.Length * viewMaxPercent);
                        }
                        catch
                        {
                        }
                    }

                    linecount++;
                    try
                    {
                        nextLine = line;
                        line = line.Trim();

                        // Reset per line, so a rename on the previous line does not suppress the
                        // loops on this one.
                        writtenElse = false;

                        // The project header line only gets its version rewritten. It does not go
                        // through Udp or device handling.
                        if (line.StartsWith("<Project VersionDriveServiceTool="))
                        {
                            if (!MigrateVersion(ref nextLine))
                            {
                                // The finally still writes this line before the exception reaches
                                // the outer catch, so the pass ends as a failure.
                                throw new Exception("No migration needed for this project file!");
                            }
                        }
                        else
                        {
                            // Udp renames end the line's processing through continue, so such a
                            // line never takes part in device detection or other renames. The
                            // finally still writes it.
                            if (line.Contains("UdpManager"))
                            {
                                nextLine = nextLine.Replace("UdpManager", "TcpManager");
                                continue;
                            }

                            if (line.Contains("UdpChannel"))
                            {
                                nextLine = nextLine.Replace("UdpChannel", "TcpChannel");
                                continue;
                            }

                            // Device detection: only Define and Scan entries are considered. A
                            // matching line first resets the device to -1, so an unknown or
                            // missing id turns off renaming rather than reusing the previous
                            // device.
                            foreach (int i in TypeAssDic.Keys)
                            {
                                if( TypeAssDic[i].TypeDeterminator != RequestedTypeChange.TypeDetermination.None)
                                    if (line.Contains(TypeAssDic[i].type.Key))
                                    {
                                        currentDeviceType = -1;

                                        // There is no break after Define, so the loop goes on
                                        // checking the remaining entries against this line.
                                        if (TypeAssDic[i].TypeDeterminator == RequestedTypeChange.TypeDetermination.Define)
                                        {
                                            currentDeviceType = TypeAssDic[i].DeviceId;
                                            BService.Instance.MessageCollection.AddInformation("Device type direct changed to " + currentDeviceType, "line " + linecount);
                                        }
                                        else if (TypeAssDic[i].TypeDeterminator == RequestedTypeChange.TypeDetermination.Scan)
                                        {
                                            BService.Instance.MessageCollection.AddInformation(string.Format("Trying to find next device type definition after this line"), "line " + linecount);
                                            // The id comes from the file, not from the matched
                                            // entry. This is why one shared typeString key can
                                            // lead to any of the devices that use it.
                                            currentDeviceType = SeekDeviceId(reader, linecount);
                                            // Stops checking further entries with the same key
                                            // once an id is found. The same line then falls
                                            // through to the rename loops below with the new
                                            // device.
                                            if (currentDeviceType != -1) break;

                                            // Reached when the file ends without an <Id> line. The
                                            // exception ends pass one as a failure.
                                            throw new Exception("Device type ID expected after line " + linecount);
                                        }
                                        
                                    }
                            }
                        }

                        // Zero and -1 both mean no device, so no table-driven renames apply.
                        if (currentDeviceType > 0)
                        {
                            foreach (int i in TypeAssDic.Keys)
                            { 
                                if( TypeAssDic[i].DeviceId == currentDeviceType )
                                {
                                    // assChangeRequest is set only after this entry's typeString
                                    // was replaced. The next line of this device that contains
                                    // ass.Key (e.g. ALVERO.clineRS232) gets renamed, and the flag is
                                    // cleared so only that first occurrence changes.
                                    if( TypeAssDic[i].assChangeRequest )
                                        if (line.Contains(TypeAssDic[i].ass.Key))
                                        {
                                            TypeAssDic[i].assChangeRequest = false;
                                            nextLine = nextLine.Replace(TypeAssDic[i].ass.Key, TypeAssDic[i].ass.Value);
                                            writtenElse = true;
                                            break;
                                        }
                                }
                            }

                            // A line that consumed a pending assembly rename skips the typeString
                            // and tag renames.
                            if (writtenElse) continue;

                            // Example: after detection read <Id>3000</Id>, the clineDevice
                            // typeString on the same line matches the entry for device 3000 and
                            // becomes the KernelCDA3000.CDA3000 typeString. That entry's assembly
                            // rename is then armed.
                            foreach (int i in TypeAssDic.Keys)
                            {
                                if( TypeAssDic[i].DeviceId == currentDeviceType )
                                {
                                    if (line.Contains(TypeAssDic[i].type.Key))
                                    {
                                        TypeAssDic[i].assChangeRequest = true;
                                        nextLine = nextLine.Replace(TypeAssDic[i].type.Key, TypeAssDic[i].type.Value);
                                        writtenElse = true;
                                        break;
                                    }
                                }
                            }

                            // A typeString line skips the tag renames, so at most one kind of
                            // rename is applied per line.
                            if (writtenElse) continue;

                            // These are the element tag renames, e.g. "<clineDevice " to "<ZENROVEX3000
                            // " for device 1000. The trailing space in the open-tag keys keeps
                            // them from matching longer names such as clineDevice2.
                            foreach (int i in TypeDic.Keys)
                            {
                                if( TypeDic[i].DeviceId == currentDeviceType )
                                {
                                    if (line.Contains(TypeDic[i].type.Key))
                                    {
                                        nextLine = nextLine.Replace(TypeDic[i].type.Key, TypeDic[i].type.Value);
                                        writtenElse = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Runs for every line, including those left with continue or an exception,
                        // so the output keeps the input's line count up to the point of failure.
                        writer.WriteLine(nextLine);
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                // Caught here rather than thrown, so Migrate still runs pass two's setup and
                // CleanUp with success false.
                BService.Instance.MessageCollection.AddWarning(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Pass two: copies the temporary file line by line and renames only the Safety ServoOne
        /// types. It returns false after logging any exception.
        /// </summary>
        private bool Migrate_2(BlockReader reader, StreamWriter writer, IProgressView view, int viewOffsetPercent, int viewMaxPercent)
        {
            bool result = false;

            try
            {
                string line = null;
                string nextLine = null;
                int linecount = 0;

                while ((line = (nextLine = reader.ReadLine())) != null)
                {
                    if (view != null && linecount % 100 == 0)
                    {
                        try
                        {
                            view.ValueInPercent = viewOffsetPercent + Convert.ToInt32((double)reader.Position / reader.Length * viewMaxPercent);
                        }
                        catch
                        {
                        }
                    }

                    linecount++;
                    try
                    {
                        nextLine = line;
                        line = line.Trim();
                        // The fully qualified names are checked first so that the namespace
                        // changes along with the class. Example:
                        // ...SO8.Safety.Kernel.ServoOne_Safety_AC becomes
                        // ...SO8Kernel.ServoOne_AC_FS. A tag such as "<ServoOne_Safety_AC " only
                        // matches the short branch and becomes "<ServoOne_AC_FS ". Because of the
                        // else-if chain, each line gets at most one kind of rename.
                        if (line.Contains("Vendor.DriveServiceTool.SO8.Safety.Kernel.ServoOne_Safety_AC"))
                        {
                            nextLine = nextLine.Replace("Vendor.DriveServiceTool.SO8.Safety.Kernel.ServoOne_Safety_AC", "Vendor.DriveServiceTool.SO8Kernel.ServoOne_AC_FS");
                        }
                        else if (line.Contains("Vendor.DriveServiceTool.SO8.Safety.Kernel.ServoOne_Safety_DC"))
                        {
                            nextLine = nextLine.Replace("Vendor.DriveServiceTool.SO8.Safety.Kernel.ServoOne_Safety_DC", "Vendor.DriveServiceTool.SO8Kernel.ServoOne_DC_FS");
                        }
                        else if (line.Contains("ServoOne_Safety_AC"))
                        {
                            nextLine = nextLine.Replace("ServoOne_Safety_AC", "ServoOne_AC_FS");
                        }
                        else if (line.Contains("ServoOne_Safety_DC"))
                        {
                            nextLine = nextLine.Replace("ServoOne_Safety_DC", "ServoOne_DC_FS");
                        }
                    }
                    finally
                    {
                        writer.WriteLine(nextLine);
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                result = false;
            }
            return result;
        }    



        /// <summary>
        /// Runs the two passes in order through the temporary file and then always calls CleanUp.
        /// The result is true only if both passes succeed, and CleanUp's own exceptions are logged
        /// without changing it.
        /// </summary>
        public bool Migrate(IProgressView view)
        {


            bool success = false;

            FileInfo fi;
            BlockReader reader = null;
            StreamWriter writer = null;

            const int steps = 2;
            // With two steps this gives 50: pass one reports 0–50 percent and pass two 50–100.
            const int stepSize = (int)(100/steps);
            int step;
            //
            // Form1 konvertier
            //
            try
            {
                step = 0;

                reader = null;
                writer = null;
                FileInfo fileInfo = new FileInfo(BackupXmlProjectFileName);
                fi = new FileInfo(TmpXmlProjectFileName);
                reader = new BlockReader(fileInfo.FullName);
                writer = fi.CreateText();
                // Reads the backup XML made by the setter and writes the temporary file.
                success = Migrate_1(reader, writer, view, step * stepSize, stepSize);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                success = false;
            }
            finally
            {
                // Closing the writer flushes its buffer before pass two opens the same temporary
                // file for reading.
                if (writer != null) writer.Close();
                if (reader != null) reader.Close();
            }
            //
            // Form2 konvertieren
            //
            try
            {
                step = 1;

                reader = null;
                writer = null;
                FileInfo fileInfo = new FileInfo(TmpXmlProjectFileName);
                fi = new FileInfo(XmlProjectFileName);
                reader = new BlockReader(fileInfo.FullName);
                writer = fi.CreateText();
                // If pass one failed, the && leaves Migrate_2 uncalled. The final XML file is then
                // created empty and later removed by CleanUp.
                success = success && Migrate_2(reader, writer, view, step * stepSize, stepSize);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                success = false;
            }
            finally
            {
                if (writer != null) writer.Close();
                if (reader != null) reader.Close();
            }
            //
            // aufräumen
            //
            try
            {
                // Its argument decides between compressing the result and restoring the backup.
                CleanUp(success);
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            return success;
        }

        /// <summary>
        /// Reads forward from the triggering line with ReadLineAhead until a line contains
        /// "&lt;Id". It returns that element's integer, or -1 if the input ends first.
        /// </summary>
        private int SeekDeviceId(BlockReader seekReader, int lineNo)
        {
            int currentDeviceType = -1;
            string nextLine;
            while ((nextLine = seekReader.ReadLineAhead()) != null)
            {
                lineNo++;
                if (nextLine.Contains("<Id"))
                {
                    // Int32.Parse throws on a non-numeric value, which ends pass one as a failure.
                    currentDeviceType = Int32.Parse(GetValueFromXmlLine(nextLine, "Id"));
                    BService.Instance.MessageCollection.AddInformation(string.Format("New type definition {0} found in line", currentDeviceType), lineNo.ToString());
                    break;
                }
            }
            return currentDeviceType;
        }

        /// <summary>
        /// Runs after both passes. A failure to delete the temporary file is logged as an error and
        /// does not stop the rest.
        /// </summary>
        private void CleanUp(bool success)
        {
            if (TmpXmlProjectFileName != null)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(TmpXmlProjectFileName);
                    if (fileInfo.Exists) fileInfo.Delete();
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(ex);
                }
            }

            // Restores the original. If the .Backup file is missing, this returns early and the
            // two XML files are left on disk.
            if (!success)
            {
                FileInfo backupFile = new FileInfo(BackupProjectFileName);
                if (!backupFile.Exists)
                {
                    BService.Instance.MessageCollection.AddWarning("Cannot restore project file after migration failed! The backup file doesn´t exist!", backupProjectFileName);
                    return;
                }
                BService.Instance.MessageCollection.AddInformation("Try to restore project file after migration failed.", NativeProjectFileName);
                FileInfo f = new FileInfo(NativeProjectFileName);
                // FileInfo.MoveTo throws if the destination exists, so the partial project is
                // deleted first. After the move, the .Backup file no longer exists.
                if (f.Exists) f.Delete();
                backupFile.MoveTo(NativeProjectFileName);
                BService.Instance.MessageCollection.AddInformation("Project restored successful after migration failed.", NativeProjectFileName);
            }
            else
            {
                BService.Instance.MessageCollection.AddInformation("Try compress migrated XML file", XmlProjectFileName);
                // Writes the migrated XML back to the project path. On this path the .Backup copy
                // made by the setter stays in place.
                BProject.CompressFile(XmlProjectFileName, NativeProjectFileName);
                BService.Instance.MessageCollection.AddInformation("Migrated XML file compressed", NativeProjectFileName);
            }

            BService.Instance.MessageCollection.AddInformation("Try to delete temporary file", XmlProjectFileName);
            // Both XML files are deleted after either outcome, so only the project file and, on
            // success, its .Backup copy remain.
            FileInfo x = new FileInfo(XmlProjectFileName);
            if (x.Exists) x.Delete();
            BService.Instance.MessageCollection.AddInformation("Temporary file deleted.", XmlProjectFileName);

            BService.Instance.MessageCollection.AddInformation("Try to delete temporary file", BackupXmlProjectFileName);
            FileInfo xb = new FileInfo(BackupXmlProjectFileName);
            if (xb.Exists) xb.Delete();
            BService.Instance.MessageCollection.AddInformation("Temporary file deleted.", BackupXmlProjectFileName);
        }


        /// <summary>
        /// Replaces the version after the first "Version=" with 5.11.0.0. The header's
        /// VersionDriveServiceTool= attribute does not contain "Version=", so a later attribute
        /// supplies the match.
        /// </summary>
        private bool MigrateVersion(ref string line)
        {

            int versIndex = line.IndexOf("Version=") + "Version=".Length;
            int endIndex = line.IndexOf(',', versIndex);
            int versLength = endIndex - versIndex;
            string versionString = line.Substring(versIndex, versLength);
            // Parsing rejects text that is not a version number with an exception that ends pass
            // one.
            Version sysVers = new Version(versionString);
            Version projVers = new Version("5.11.0.0");

            string begin = line.Substring(0, versIndex);
            string end = line.Substring(endIndex, line.Length - endIndex);
            // Only the version text between the two cut points changes, so the rest of the line,
            // including its indentation, is kept.
            line = begin + projVers.ToString() + end;

            return true;
        }

        /// <summary>
        /// Returns the text between &lt;tag&gt; and &lt;/tag&gt;.
        /// </summary>
        private string GetValueFromXmlLine(string line, string tag)
        {
            line = line.Trim();
            string startTag = "<" + tag + ">";
            string endTag = "</" + tag + ">";
            int valueIndex = line.IndexOf(startTag) + startTag.Length;
            // The length equals the end index minus the start-tag length. This is correct only
            // when the trimmed line begins with the start tag. Example: "<Id>3000</Id>" gives
            // valueIndex 4 and length 8 − 4 = 4, so the result is "3000".
            int valueLenght = line.IndexOf(endTag) - startTag.Length;
            return line.Substring(valueIndex, valueLenght);
        }
    }
}
