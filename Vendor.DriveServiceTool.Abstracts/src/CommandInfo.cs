/*
 * Catalogues the device update commands and stores a sequence of them as a binary flow file.
 * CommandInfo pairs each LD_UpdateCommand value with a display name, a description and a user
 * level, and all of these sit in the shared static CommandDictionary. FloInfo writes a list of
 * FlowCommand records to a stream or file and parses them back. Its ToString looks up each
 * command's display name in CommandDictionary. Reading closes the stream it is given, while
 * writing to a caller's stream leaves that stream open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;

using System.IO;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class CommandInfo
    {
        /// <summary>
        /// No member sets an explicit value except LD_CMD_NONE = 0, so LD_CMD_AUTOFILE_2_DEVICE is
        /// 13 and LD_CMD_RESERVE0 through LD_CMD_RESERVEF are 14 through 29. FloInfo stores these
        /// numbers in flow files, so inserting or reordering members changes how existing files are
        /// read.
        /// </summary>
        public enum LD_UpdateCommand
        {
            LD_CMD_NONE = 0,
            LD_CMD_DEVICE_FW_UPDATE,
            LD_CMD_FILE_2_DEVICE,
            LD_CMD_DATASETBACKUP,
            LD_CMD_SAVE,
            LD_CMD_FACTORY,
            LD_CMD_TC_RESTART,
            LD_CMD_DEVICE_BL_UPDATE,
            LD_CMD_POWERSTAGE_2_DEVICE,
            LD_CMD_CUSTOMER_2_DEVICE,
            LD_CMD_CUSTOMER_2_BACKUP,
            LD_CMD_SOFTWARE_ENABLE,
            LD_CMD_SOFTWARE_DISABLE,
            LD_CMD_AUTOFILE_2_DEVICE,
            LD_CMD_RESERVE0,
            LD_CMD_RESERVE1,
            LD_CMD_RESERVE2,
            LD_CMD_RESERVE3,
            LD_CMD_RESERVE4,
            LD_CMD_RESERVE5,
            LD_CMD_RESERVE6,
            LD_CMD_RESERVE7,
            LD_CMD_RESERVE8,
            LD_CMD_RESERVE9,
            LD_CMD_RESERVEA,
            LD_CMD_RESERVEB,
            LD_CMD_RESERVEC,
            LD_CMD_RESERVED,
            LD_CMD_RESERVEE,
            LD_CMD_RESERVEF,
        }

        /// <summary>
        /// Has one entry for each of the 30 enum members, keyed by the same value as the entry's
        /// Command. FloInfo.ToString indexes this table directly, so a command with no entry, such
        /// as a number above 29 read from a file, throws KeyNotFoundException there. The field is
        /// public, static and not read-only, so every caller shares and can change the same table.
        /// </summary>
        public static Dictionary<LD_UpdateCommand, CommandInfo> CommandDictionary = new Dictionary<LD_UpdateCommand, CommandInfo>()
        { 
            {LD_UpdateCommand.LD_CMD_NONE, 
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_NONE, 
                    Introduction = "no command activ", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="No command"}},
            {LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE,new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, 
                    Introduction = "Run the tricore firmware update", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Firmware"}},
            {LD_UpdateCommand.LD_CMD_FILE_2_DEVICE, 
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_FILE_2_DEVICE, 
                    Introduction = "Upload a dataset from file", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="From file"}},
            { LD_UpdateCommand.LD_CMD_DATASETBACKUP, 
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_DATASETBACKUP, 
                    Introduction = "Download a dataset to file", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="To file"}},
            { LD_UpdateCommand.LD_CMD_SAVE, 
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_SAVE, 
                    Introduction = "Save parameter to backup", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Save"}},
            { LD_UpdateCommand.LD_CMD_FACTORY,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_FACTORY, 
                    Introduction = "Set parameter to factory", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="To factory"}},
            { LD_UpdateCommand.LD_CMD_TC_RESTART,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_TC_RESTART, 
                    Introduction = "Reset the tricore firmware", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Restart"}},
            { LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE, 
                    Introduction = "Run the tricore bootloader update", 
                    Level=UserLevels.LEVEL_SERVICE_1, Name="Bootloader"}},
            { LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE, 
                    Introduction = "Write and save new powerstage data", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="PowerStage"}},
            { LD_UpdateCommand.LD_CMD_CUSTOMER_2_DEVICE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_CUSTOMER_2_DEVICE, 
                    Introduction = "Restore cutomer data from file", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Restore customer data"}},
            { LD_UpdateCommand.LD_CMD_CUSTOMER_2_BACKUP,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_CUSTOMER_2_BACKUP, 
                    Introduction = "Backup cutomer data to file", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Save customer data"}},
            { LD_UpdateCommand.LD_CMD_SOFTWARE_ENABLE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_SOFTWARE_ENABLE, 
                    Introduction = "Enable software", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Enable software"}},
            { LD_UpdateCommand.LD_CMD_SOFTWARE_DISABLE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_SOFTWARE_DISABLE, 
                    Introduction = "Disable software", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Disable software"}},
            { LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE, 
                    Introduction = "Scan database for a compatible parameter dataset", 
                    Level=UserLevels.LEVEL_SERVICE_0, Name="Parameter dataset from database"}},
            { LD_UpdateCommand.LD_CMD_RESERVE0,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE0, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE1,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE1, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE2,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE2, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE3,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE3, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE4,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE4, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE5,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE5, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE6,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE6, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE7,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE7, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE8,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE8, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVE9,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVE9, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVEA,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVEA, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVEB,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVEB, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVEC,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVEC, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVED,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVED, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVEE,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVEE, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}},
            { LD_UpdateCommand.LD_CMD_RESERVEF,
                new CommandInfo(){Command=LD_UpdateCommand.LD_CMD_RESERVEF, 
                    Introduction = "Future action", 
                    Level=UserLevels.LEVEL_DEVELOPE, Name="Future action"}}



        };
        public LD_UpdateCommand Command { get; set; }
        public string Name { get; set; }
        public string Introduction { get; set; }
        /// <summary>
        /// In the table, LD_CMD_NONE, the power stage command and all reserved entries carry
        /// LEVEL_DEVELOPE, and the bootloader update alone carries LEVEL_SERVICE_1.
        /// </summary>
        public UserLevels Level { get; set; }

        /// <summary>
        /// Equals and GetHashCode both defer to object, so equality is by reference: two instances
        /// with identical properties compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
 	        return base.Equals(obj);
        }

        public override int GetHashCode()
        {
 	        return base.GetHashCode();
        }

        /// <summary>
        /// Returns null for an instance created without setting Name, such as new CommandInfo().
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class FloInfo : IUpaFileInfo
    {
        private const uint FLOW_MAGIC = 0x44664466;
        private const uint FLOW_VERSION = 0x0001;

        private IParaDevice _device;

        public String File { get; set; }
        public uint FlowVersion { get; set; }
        public List<FlowCommand> FloCommands { get; set; }

        /// <summary>
        /// Leaves File and FloCommands null. FloCommands must be assigned before SaveInformation or
        /// ToString, because both iterate it.
        /// </summary>
        public FloInfo()
        {
            FlowVersion = FLOW_VERSION;
        }

        /// <summary>
        /// The stream is parsed and closed at once, and the return value of ReadInformation is
        /// dropped. After a magic mismatch the object still exists, with FloCommands null and
        /// FlowVersion 0.
        /// </summary>
        public FloInfo(IParaDevice device, Stream fs, string filename)
        {
            _device = device;
            File = filename;
            ReadInformation(fs, filename);
        }

        /// <summary>
        /// The returned MemoryStream is positioned at its end after writing, so a caller must seek
        /// to 0 before reading it.
        /// </summary>
        public Stream SaveInformation()
        {
            MemoryStream ms = new MemoryStream();
            SaveInformation(ms);
            return ms;
        }
        /// <summary>
        /// Writes a 20-byte header (magic, the FLOW_VERSION constant rather than the FlowVersion
        /// property, two zero words and the count), then one 80-byte record per command. Each
        /// record holds four 32-bit fields and a 64-byte name. Two commands give 20 + 2 × 80 = 180
        /// bytes. The BinaryWriter is not disposed, so the stream stays open for the caller.
        /// </summary>
        public void SaveInformation(Stream stream)
        {
            BinaryWriter bw = new BinaryWriter(stream);
            bw.Write(FLOW_MAGIC);
            bw.Write(FLOW_VERSION);
            // These two zero words are skipped unread by ReadInformation.
            bw.Write((UInt32)0);
            bw.Write((UInt32)0);
            // Count is an int here, and ReadInformation reads it back as UInt32.
            bw.Write(FloCommands.Count);
            foreach (var item in FloCommands)
            {
                bw.Write((UInt32)item.Command);
                bw.Write(item.StepDone);
                bw.Write(item.UpdateResult);
                bw.Write(item.RepeatCount);
                // FileNameBinary is always 64 bytes and is written with no length prefix, which
                // keeps every record exactly 80 bytes.
                bw.Write(item.FileNameBinary);
            }
            bw.Flush();
            stream.Flush();
        }

        public void SaveInformation(string filename)
        {
            // FileMode.Create overwrites any existing file, and the using block closes the file
            // once writing ends.
            using (FileStream os = new FileStream(filename, FileMode.Create))
            {
                SaveInformation(os);
            }
        }

        /// <summary>
        /// Returns this on success, or null when the first four bytes are not FLOW_MAGIC. The
        /// finally block closes fs in both cases, and also when an exception escapes.
        /// </summary>
        public IUpaFileInfo ReadInformation(Stream fs, string filename)
        {
            try
            {
                CommandInfo ci = new CommandInfo();
                var dummy = ci.ToString();

                byte[] buffer = new byte[4];
                fs.Read(buffer, 0, 4);
                UInt32 magic = BitConverter.ToUInt32(buffer, 0);
                if (magic == FLOW_MAGIC)
                {
                    fs.Read(buffer, 0, 4);
                    FlowVersion = BitConverter.ToUInt32(buffer, 0);
                    // These two reads consume the reserved words, so the third read lands on the
                    // command count.
                    fs.Read(buffer, 0, 4);
                    fs.Read(buffer, 0, 4);
                    fs.Read(buffer, 0, 4);
                    UInt32 count = BitConverter.ToUInt32(buffer, 0);
                    FloCommands = new List<FlowCommand>();
                    for (int i = 0; i < count; i++)
                    {
                        // A new 4-byte buffer is needed because the file name step below replaces
                        // buffer with a 64-byte array.
                        buffer = new byte[4];
                        FlowCommand fc = new FlowCommand();
                        // Only this read is checked for length. A file cut short before a record's
                        // command field ends the loop quietly, leaving fewer commands than the
                        // header count.
                        if (fs.Read(buffer, 0, 4) < 4)
                        {
                            break;
                        }
                        fc.Command = (CommandInfo.LD_UpdateCommand)BitConverter.ToUInt32(buffer, 0);
                        fs.Read(buffer, 0, 4);
                        fc.StepDone = BitConverter.ToUInt32(buffer, 0);
                        fs.Read(buffer, 0, 4);
                        fc.UpdateResult = BitConverter.ToUInt32(buffer, 0);
                        fs.Read(buffer, 0, 4);
                        fc.RepeatCount = BitConverter.ToUInt32(buffer, 0);
                        // Reads the fixed 64-byte name field that FileNameBinary produces.
                        buffer = new byte[FlowCommand.UPDATE_FLOW_MAX_FILENAME_LENGHT];
                        fs.Read(buffer, 0, FlowCommand.UPDATE_FLOW_MAX_FILENAME_LENGHT);
                        fc.FileName = UTF8Encoding.ASCII.GetString(buffer);
                        // Trim removes NUL characters at both ends, so "abc" followed by 61 zero
                        // bytes becomes "abc". A 64-character name has no NUL and is kept whole,
                        // which the FileName setter accepts because it only rejects lengths above
                        // 64.
                        fc.FileName = fc.FileName == null ? null : fc.FileName.Trim(new char[]{'\0'});
                        FloCommands.Add(fc);
                    }
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                fs.Close();
            }
            return this;
        }



        /// <summary>
        /// Concatenates one header line each for File and FlowVersion, then one line per command.
        /// This throws if FloCommands is null.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            s += String.Format("File:\t {0} \n", File);
            s += String.Format("FloVersion:\t {0} \n", FlowVersion);
            foreach (var item in FloCommands)
            {
                // Appends "- " plus the file name unless the name equals String.Empty. For
                // example, LD_CMD_FILE_2_DEVICE with "a.bin" gives "Command:\tFrom file -
                // a.bin\n". A null FileName is not equal to String.Empty, so it still gets the "-
                // " suffix.
                s += String.Format("Command:\t{0} {1}\n",
                    CommandInfo.CommandDictionary[item.Command].Name,
                    item.FileName == String.Empty? String.Empty:  "- " + item.FileName );
            }
            return s;
        }
    }
}
