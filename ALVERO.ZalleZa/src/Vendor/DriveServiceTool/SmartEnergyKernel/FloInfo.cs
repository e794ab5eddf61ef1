using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using System.IO;
using Vendor.DriveServiceTool.IFrame.Framework;
using System.Text;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    /// <summary>
    /// Reads and writes update-flow files: a 20-byte header followed by one 80-byte record per
    /// command.
    /// </summary>
    public class FloInfo : Vendor.DriveServiceTool.IFrame.Framework.IUpaFileInfo, IUpaFileInfo
    {
        #region Constant Variables
        /// <summary>
        /// The first four bytes of a flow file; a mismatch makes reading return null.
        /// </summary>
        const UInt32 FLOW_MAGIC = 0x44534C46;   //DSLF
        const UInt32 FLOW_VERSION = 0x00000001;
        #endregion //Constant Variables

        #region Variables
        /// <summary>
        /// Stored by the reading constructor, never read in this class.
        /// </summary>
        IParaDevice _device = null;
        #endregion //Variables

        #region Properties
        public string File { get; set; }

        public UInt32 FlowVersion { get; set; }

        public List<FlowCommand> FloCommands { get; set; }
        #endregion //Properties

        #region Standard Constructor
        /// <summary>
        /// Standard constructor
        /// </summary>
        public FloInfo()
        {
            // New flows start at the version this class writes.
            FlowVersion = FLOW_VERSION;
        }
        #endregion

        #region Advanced Constructor

        /// <summary>
        /// Advance constructor - Read the information from the scope file.
        /// </summary>
        /// <param name="fs">The stream to scope file.</param>
        /// <param name="filename">The filename of the scope file.</param>
        public FloInfo(IParaDevice device, Stream fs, string filename)
        {
            _device = device;
            File = filename;
            ReadInformation(fs, filename);
        }
        #endregion // Advanced Constructor

        #region Methodes

        /// <summary>
        /// Saved the flo information to a stream.
        /// </summary>
        /// <returns>return the stream</returns>
        public Stream SaveInformation()
        {
            MemoryStream fs = new MemoryStream();
            SaveInformation(fs);
            return fs;
        }

        public void SaveInformation(Stream stream)
        {
            BinaryWriter bw = new BinaryWriter(stream);

            // Header layout: magic, version, two zero words, then the command count, each a
            // little-endian 32-bit value.
            bw.Write(FLOW_MAGIC);               //Write header
            bw.Write(FLOW_VERSION);             //Write version
            bw.Write((UInt32)0);                //Write empty field
            bw.Write((UInt32)0);                //Write empty file
            // Throws if FloCommands was never set.
            bw.Write(FloCommands.Count);        //Write command counter

            foreach (var command in FloCommands)
            {
                bw.Write((UInt32)command.Command);     //Write command
                bw.Write(command.StepDone);            //Write stept done
                bw.Write(command.UpdateResult);        //Write update result
                bw.Write(command.RepeatCount);         //Write repeat count
                // Record layout: command, step done, result and repeat count as 32-bit values,
                // then the 64-byte name; e.g. 2 commands give 20 + 2 × 80 = 180 bytes.
                bw.Write(command.FileNameBinary);      //Write filename 
            }

            bw.Flush();
            stream.Flush();
        }

        /// <summary>
        /// Saves the flo information to a file.
        /// </summary>
        /// <param name="filename">The filename.</param>
        public void SaveInformation(string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                SaveInformation(fs);
            }
        }


        /// <summary>
        /// Closes the given stream in every case, including the null return on a wrong magic
        /// number.
        /// </summary>
        public IUpaFileInfo ReadInformation(Stream fs, string filename)
        {
            try
            {
                /* !!!!! ONLY FOR AUTOMATIC CREATION OF THE SCL !!!!! */
                CommandInfo aaa = new CommandInfo();

                Byte[] temp = new Byte[4];

                // Read return values are not checked, so a short file leaves old bytes in the
                // buffer rather than failing.
                fs.Read(temp, 0, 4);

                if (BitConverter.ToUInt32(temp, 0) != FLOW_MAGIC)
                    return null;

                fs.Read(temp, 0, 4);
                FlowVersion = BitConverter.ToUInt32(temp, 0);          //Read the version

                fs.Read(temp, 0, 4);                                    // empty
                fs.Read(temp, 0, 4);                                    // empty

                fs.Read(temp, 0, 4);
                var counter = BitConverter.ToUInt32(temp, 0);          //Read command counter

                FloCommands = new List<FlowCommand>();

                // The count comes from the file unchecked, so a large value loops until reads run
                // dry.
                for (int i = 0; i < counter; i++)
                {
                    temp = new Byte[4];     //Command
                    var newFloCommand = new FlowCommand();

                    fs.Read(temp, 0, 4);
                    // Going through the Command setter sets the configuration flag and may set the
                    // default customer backup name.
                    newFloCommand.Command = (CommandInfo.LD_UpdateCommand)BitConverter.ToUInt32(temp, 0);       //Read command

                    fs.Read(temp, 0, 4);
                    newFloCommand.StepDone = BitConverter.ToUInt32(temp, 0);                                    //Read stept done

                    fs.Read(temp, 0, 4);
                    newFloCommand.UpdateResult = BitConverter.ToUInt32(temp, 0);                                //Read update result

                    fs.Read(temp, 0, 4);                                                //Read repeat count
                    newFloCommand.RepeatCount = BitConverter.ToUInt32(temp, 0);

                    temp = new Byte[FlowCommand.UPDATE_FLOW_MAX_FILENAME_LENGHT];    //Filename

                    fs.Read(temp, 0, FlowCommand.UPDATE_FLOW_MAX_FILENAME_LENGHT);   //Read Filename
                    // The name read here replaces any default the Command setter set for customer
                    // backup.
                    newFloCommand.FileName = ASCIIEncoding.ASCII.GetString(temp);
                    // Removes the zero padding; a name of all zeros becomes empty.
                    newFloCommand.FileName = newFloCommand.FileName?.Trim(new char[] { '\0' });

                    FloCommands.Add(newFloCommand); //Add command to list
                }
            }
            finally
            {
                fs.Close();
            }

            return this;
        }

        /// <summary>
        /// A textual representation of this instance.
        /// </summary>
        /// <returns>The textual information.</returns>
        public override string ToString()
        {
            String textualInformation = String.Empty;

            textualInformation += String.Format("File:\t {0} \n", File);
            textualInformation += String.Format("FloVersion:\t {0} \n", FlowVersion);

            foreach (var command in FloCommands)
            {
                // Throws if FloCommands is null or a command value has no dictionary entry.
                textualInformation += String.Format("Command:\t{0} {1}\n", CommandInfo.CommandDictionary[command.Command].Name, command.FileName != String.Empty ? "- " + command.FileName : String.Empty);
            }

            return textualInformation;
        }
        #endregion
    }
}
