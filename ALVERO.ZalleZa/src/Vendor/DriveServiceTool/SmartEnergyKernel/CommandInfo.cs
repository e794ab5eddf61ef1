/*
 * Describes the drive update commands. The enum gives each command a fixed numeric code, and a
 * static table maps every code to a CommandInfo with a display name, a longer description and a
 * UserLevels value. FloInfo stores the codes in flow files as 32-bit values and looks up names in
 * the table when it prints a flow. FlowCommand decides per code whether a configuration is needed.
 * Instances are plain records: equality is by reference, and the text form is the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{

    /// <summary>
    /// One row of the command table. The properties are set through object initializers, and
    /// nothing checks that they agree with each other.
    /// </summary>
    public class CommandInfo
    {
        /// <summary>
        /// The explicit numbers are the codes stored in flow files. FloInfo writes (UInt32)Command
        /// and casts the value it reads back to this enum, so renumbering or reordering members
        /// changes the meaning of existing flow files. A read value with no member, such as 30,
        /// still casts but has no entry in CommandDictionary.
        /// </summary>
        public enum LD_UpdateCommand
        {
            /// <summary>
            /// Code 0 is the enum default, so a FlowCommand whose Command was never set reports
            /// LD_CMD_NONE.
            /// </summary>
            LD_CMD_NONE = 0,                   //No command
            /// <summary>
            /// FlowCommand treats codes 1, 2, 3, 7 and 8 as needing configuration. The table gives
            /// them all COMMISSIONING_st except 7, which has ADVANCED_st, and 8, which has
            /// NEVER_st.
            /// </summary>
            LD_CMD_DEVICE_FW_UPDATE = 1,       //Update the uRANUS core software
            LD_CMD_FILE_2_DEVICE = 2,          //File to device command
            LD_CMD_DATASETBACKUP = 3,          //Save the actual dataset to file
            LD_CMD_SAVE = 4,                   //Save user parameter to backup
            LD_CMD_FACTORY = 5,                //Reset user parameter to factory parameter
            LD_CMD_TC_RESTART = 6,             //Restart the CM3
            LD_CMD_DEVICE_BL_UPDATE = 7,       //Update the bootloader software
            LD_CMD_POWERSTAGE_2_DEVICE = 8,    //send a new powerstage data set to the device note: Drivebase Control software is required
            /// <summary>
            /// Unlike code 10, this code gets no default file name from FlowCommand.
            /// </summary>
            LD_CMD_CUSTOMER_2_DEVICE = 9,      //Restore the customer data to the device
            /// <summary>
            /// Setting this code on a FlowCommand sets its file name to Custom.pdi.
            /// </summary>
            LD_CMD_CUSTOMER_2_BACKUP = 10,     //Save customer data into a file
            LD_CMD_SOFTWARE_ENABLE = 11,       //Enable the software for control
            LD_CMD_SOFTWARE_DISABLE = 12,      //Disable the software for control
            LD_CMD_AUTOFILE_2_DEVICE = 13,     //Search the database for a compatible parameterset and preload it into the device 
            /// <summary>
            /// Codes 14 to 29 all map to identical "Future action" entries with level NEVER_st, so
            /// lookups for them still succeed.
            /// </summary>
            LD_CMD_RESERVE0 = 14,              // reserved - Do not use!
            LD_CMD_RESERVE1 = 15,              // reserved - Do not use!
	        LD_CMD_RESERVE2 = 16,              // reserved - Do not use!
            LD_CMD_RESERVE3 = 17,              // reserved - Do not use!
            LD_CMD_RESERVE4 = 18,              // reserved - Do not use!
            LD_CMD_RESERVE5 = 19,              // reserved - Do not use!
            LD_CMD_RESERVE6 = 20,              // reserved - Do not use!
            LD_CMD_RESERVE7 = 21,              // reserved - Do not use!
            LD_CMD_RESERVE8 = 22,              // reserved - Do not use!
	        LD_CMD_RESERVE9 = 23,              // reserved - Do not use!
            LD_CMD_RESERVEA = 24,              // reserved - Do not use!
            LD_CMD_RESERVEB = 25,              // reserved - Do not use!
            LD_CMD_RESERVEC = 26,              // reserved - Do not use!
	        LD_CMD_RESERVED = 27,              // reserved - Do not use!
            LD_CMD_RESERVEE = 28,              // reserved - Do not use!
            LD_CMD_RESERVEF = 29,              // reserved - Do not use!

        }

        /// <summary>
        /// Repeats the dictionary key; each table entry sets it to the same member it is stored
        /// under.
        /// </summary>
        public LD_UpdateCommand Command { get; set; }
        /// <summary>
        /// Short label returned by ToString and printed by FloInfo.ToString for each flow step.
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// Longer one-line description, which the table sets for every entry.
        /// </summary>
        public String Introduction { get; set; }
        /// <summary>
        /// In the table, only the bootloader update uses ADVANCED_st, and code 0, code 8 and the
        /// reserved codes use NEVER_st.
        /// </summary>
        public UserLevels Level { get; set; }

        /// <summary>
        /// Static table built once when the type is first used and shared by every caller. It holds
        /// 30 entries, one per enum member, so indexing it with any defined code succeeds. If an
        /// enum member is added without an entry here, FloInfo.ToString throws KeyNotFoundException
        /// for any flow containing that code.
        /// </summary>
        public static Dictionary<LD_UpdateCommand, CommandInfo> CommandDictionary = new Dictionary<LD_UpdateCommand, CommandInfo>()
        {
            {LD_UpdateCommand.LD_CMD_NONE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_NONE, Introduction = "no command activ", Level = UserLevels.NEVER_st, Name = "No command"} },
	        {LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE, Introduction = "Run the tricore firmware update", Level = UserLevels.COMMISSIONING_st, Name = "Firmware"} },
	        {LD_UpdateCommand.LD_CMD_FILE_2_DEVICE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_FILE_2_DEVICE, Introduction = "Upload a dataset from file", Level = UserLevels.COMMISSIONING_st, Name = "From file"} },
            {LD_UpdateCommand.LD_CMD_DATASETBACKUP, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_DATASETBACKUP, Introduction = "Download a dataset to file", Level = UserLevels.COMMISSIONING_st, Name = "To file"} },
            {LD_UpdateCommand.LD_CMD_SAVE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_SAVE, Introduction = "Save parameter to backup", Level = UserLevels.COMMISSIONING_st, Name = "Save"} },
            {LD_UpdateCommand.LD_CMD_FACTORY, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_FACTORY, Introduction = "Set parameter to factory", Level = UserLevels.COMMISSIONING_st, Name = "To factory"} },
            {LD_UpdateCommand.LD_CMD_TC_RESTART, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_TC_RESTART, Introduction = "Reset the tricore firmware", Level = UserLevels.COMMISSIONING_st, Name = "Restart"} },
            {LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE, Introduction = "Run the tricore bootloader update", Level = UserLevels.ADVANCED_st, Name = "Bootloader"} },
            {LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE, Introduction = "Write and save new powerstage data", Level = UserLevels.NEVER_st, Name = "PowerStage"} },
            {LD_UpdateCommand.LD_CMD_CUSTOMER_2_DEVICE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_CUSTOMER_2_DEVICE, Introduction = "Restore cutomer data from file", Level = UserLevels.COMMISSIONING_st, Name = "Restore customer data"} },
            {LD_UpdateCommand.LD_CMD_CUSTOMER_2_BACKUP, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_CUSTOMER_2_BACKUP, Introduction = "Backup cutomer data to file", Level = UserLevels.COMMISSIONING_st, Name = "Save customer data"} },
            {LD_UpdateCommand.LD_CMD_SOFTWARE_ENABLE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_SOFTWARE_ENABLE, Introduction = "Enable software", Level = UserLevels.COMMISSIONING_st, Name = "Enable software"} },
	        {LD_UpdateCommand.LD_CMD_SOFTWARE_DISABLE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_SOFTWARE_DISABLE, Introduction = "Disable software", Level = UserLevels.COMMISSIONING_st, Name = "Disable software"} },
	        {LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE, Introduction = "Scan database for a compatible parameter dataset", Level = UserLevels.COMMISSIONING_st, Name = "Parameter dataset from database"} },
            {LD_UpdateCommand.LD_CMD_RESERVE0, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE0, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
            {LD_UpdateCommand.LD_CMD_RESERVE1, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE1, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
            {LD_UpdateCommand.LD_CMD_RESERVE2, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE2, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
            {LD_UpdateCommand.LD_CMD_RESERVE3, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE3, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVE4, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE4, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVE5, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE5, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVE6, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE6, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVE7, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE7, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVE8, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE8, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVE9, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVE9, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVEA, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVEA, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVEB, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVEB, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVEC, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVEC, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVED, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVED, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
	        {LD_UpdateCommand.LD_CMD_RESERVEE, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVEE, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} },
            {LD_UpdateCommand.LD_CMD_RESERVEF, new CommandInfo() { Command = LD_UpdateCommand.LD_CMD_RESERVEF, Introduction = "Future action", Level = UserLevels.NEVER_st, Name = "Future action"} }
        };

        /// <summary>
        /// Defers to object.Equals, so two CommandInfo instances with identical properties are
        /// unequal unless they are the same object. Each table entry compares equal only to itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// Uses the reference-based default hash, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns Name unchanged, so an instance created without an initializer, as in
        /// FloInfo.ReadInformation, yields null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
