/*
 * Models one step of an update flow. The Command setter derives whether a configuration is needed
 * and, for the customer-backup command, a default file name. The file name is capped at 64
 * characters so that FileNameBinary can always emit it as a fixed 64-byte ASCII field for FloInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class FlowCommand
    {
        #region Variables

        /// <summary>
        /// Fixed size of the file name field in a flow file; FloInfo reads exactly this many bytes
        /// per step.
        /// </summary>
        public const Int32 UPDATE_FLOW_MAX_FILENAME_LENGHT = 64;

        bool _configurationRequired = false;
        String _fileName = String.Empty;

        CommandInfo.LD_UpdateCommand _command;
        #endregion //Variables

        #region Properties

        public bool ConfigurationRequired
        {
            get { return _configurationRequired; }
        }

        public CommandInfo.LD_UpdateCommand Command
        {
            get { return _command; }

            set 
            {
                // Cleared first, so switching from code 1 to code 4 leaves the flag false.
                _configurationRequired = false;

                if (value == CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE || 
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_FILE_2_DEVICE || 
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_DATASETBACKUP || 
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE || 
                    value == CommandInfo.LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE)
                {
                    _configurationRequired = true;
                }

                // This overwrites any earlier name, so set Command before FileName when both are
                // given.
                if (value == CommandInfo.LD_UpdateCommand.LD_CMD_CUSTOMER_2_BACKUP)
                    _fileName = "Custom.pdi";

                _command = value; 
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                // Counts characters. ASCII encoding turns each character into one byte, so a
                // 64-character name fills the field with no trailing zero.
                if (value != null && value.Length > UPDATE_FLOW_MAX_FILENAME_LENGHT)
                    throw new System.Exception("Filename is to long");

                _fileName = value;
            }
        }        

        public UInt32 StepDone { get; set; }

        public UInt32 UpdateResult { get; set; }

        public UInt32 RepeatCount { get; set; }

        public List<FileInfo> Files { get; set; }

        public byte[] DataFileBinary { get; set; }

        public byte[] FileNameBinary
        {
            get
            {
                List<Byte> data = new List<byte>();
                if (FileName != null)
                    data.AddRange(UTF8Encoding.ASCII.GetBytes(FileName));

                // Pads with zeros up to 64 bytes. For example, "Custom.pdi" gives 10 name bytes
                // plus 54 zeros, and a null name gives 64 zeros. FloInfo trims the zeros when it
                // reads the field back.
                for (int i = data.Count; i < UPDATE_FLOW_MAX_FILENAME_LENGHT; i++)
                    data.Add(0);
                return data.ToArray();
            }
        }
        #endregion //Properties
    }
}
