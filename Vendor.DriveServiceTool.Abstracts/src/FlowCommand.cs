/*
 * Holds one step of an update flow: the command, three progress counters and a file name of at
 * most 64 characters. FloInfo writes and reads the name as a fixed 64-byte ASCII field padded with
 * zeros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Abstracts
{
    public class FlowCommand
    {

        public const int UPDATE_FLOW_MAX_FILENAME_LENGHT = 64;

        private bool _configurationRequired = false;

        public bool ConfigurationRequired
        {
            get { return _configurationRequired; }
        }

        private CommandInfo.LD_UpdateCommand _command;

        /// <summary>
        /// The setter recomputes ConfigurationRequired on every assignment. It clears the flag,
        /// then sets it for the five firmware, bootloader, dataset-file and power-stage commands,
        /// so assigning any other command clears a flag set earlier.
        /// </summary>
        public CommandInfo.LD_UpdateCommand Command
        {
            get { return _command; }
            set
            {
                _configurationRequired = false;
                if (value == CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE||
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_FILE_2_DEVICE||
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_DATASETBACKUP||
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE||
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE)
                {
                    _configurationRequired = true;
                }
                _command = value;
            }
        }

        private string _fileName = String.Empty;

        /// <summary>
        /// The setter accepts null and rejects names longer than 64 characters. Because ASCII
        /// encoding gives one byte per character, 64 characters fill the binary field exactly.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                if (value != null && value.Length > UPDATE_FLOW_MAX_FILENAME_LENGHT)
                {
                    throw new Exception("Filename is to long");
                }
                _fileName = value;
            }
        }
        public UInt32 StepDone { get; set; }
        public UInt32 UpdateResult { get; set; }
        public UInt32 RepeatCount { get; set; }
        public byte[] DataFileBinary { get; set; }

        /// <summary>
        /// Builds a new 64-byte array on every read: "ab" gives 2 bytes followed by 62 zeros, and a
        /// null name gives 64 zeros. ASCII encoding turns any non-ASCII character into '?'.
        /// </summary>
        public byte[] FileNameBinary
        {
            get
            {
                List<byte> _binFilename = new List<byte>();
                if (this.FileName != null)
                {
                    _binFilename.AddRange(UTF8Encoding.ASCII.GetBytes(this.FileName));
                }
                for (int i = _binFilename.Count; i < UPDATE_FLOW_MAX_FILENAME_LENGHT; i++)
                {
                    _binFilename.Add((byte)0);
                }
                return _binFilename.ToArray();
            }
        }
    }
}
