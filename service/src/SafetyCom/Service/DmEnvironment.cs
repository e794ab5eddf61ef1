namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;

    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.belsabex;

    /// <summary>
    /// For Safety common communication under DriveSeviceTool
    /// Safety interface class for the drive service tool using a state machine
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DmEnvironment : IDmEnvironment
    {
        #region enum SAF_Command

        /// <summary>
        /// The numeric values are written to the drive's command parameter: Ready is 0, Read is 1,
        /// Write is 2, Abort is 3. A read-back of 0 is taken as "command done".
        /// </summary>
        private enum SAF_Command : uint
        {
            Ready, Read, Write, Abort, COUNT
        }

        #endregion

        #region definitions

        /// <summary>
        /// SAF_Data:AparId   = 86th (0x0056)
        /// </summary>
        private const int PN_SAF_Data = 86;

        /// <summary>
        /// SAF_Size:AparId    = 87th (0x0057)
        /// </summary>
        private const int PN_SAF_Size = 87;

        /// <summary>
        /// SAF_Command:AparId = 88th (0x0058)
        /// </summary>
        private const int PN_SAF_Command = 88;

        /// <summary>
        /// SAF_Connect:AparId = 89th (0x0059)
        /// </summary>
        private const int PN_SAF_Connect = 89;

        /// <summary>
        /// Max error log size
        /// </summary>
        private const int ErrorLogPathMaxSize = 2000000;

        /// <summary>
        /// Read error indication
        /// </summary>
        private const string readError = "!";

        #endregion

        #region local fields

        private ServiceProvider service;

        private belsaBexChannel com;

        /// <summary>
        /// Error log file handle 
        /// </summary>
        private StreamWriter ErrorLogWriter = null;

        /// <summary>
        /// Operation sequence log file handle
        /// </summary>
        private StreamWriter SequenceLogWriter = null;

        private OptionSettings settings;

        #endregion

        #region local methods

        /// <summary>
        /// Convert a byte array to a string that reflects all bytes hexdumped
        /// </summary>
        /// <param name="ba">Byte arry to convert</param>
        /// <returns>String reflecting hexdump of byte array</returns>
        private string ConvertByteArrayToString(byte[] ba)
        {
            string result = "";

            for (int i = 0; i < ba.Length; i++)
            {
                // Each byte becomes two hex digits and one space, three characters per byte, which
                // the line splitter in MakeSubLogDataEntry relies on.
                result += ba[i].ToString("X2") + ' ';
            }
            return result;
        }

        /// <summary>
        /// Create a hexdump type dump of a given byte array
        /// </summary>
        /// <param name="Data">Byte array to dump</param>
        private void MakeSubLogDataEntry(byte[] Data)
        {
            LogSubEntry(String.Format("Data ({0} bytes):", Data.Length));

            string TotalHex = ConvertByteArrayToString(Data);

            //Configuration
            int BytesPerLine = 16;
            // At 3 characters per byte, 16 bytes make 48 characters per line.
            int CharPerLine = BytesPerLine * 3;

            //Split up hex lines
            List<String> MultiLineHex = new List<string>();
            int i;
            int Line = 0;
            // Full lines only; the label counts bytes, so with 40 bytes the lines are labelled
            // 00000, 00016 and 00032.
            for (i = 0; ((i + CharPerLine) <= TotalHex.Length); i += CharPerLine)
            {
                MultiLineHex.Add(String.Format("{0}:  {1}", (Line).ToString("D5"), TotalHex.Substring(i, CharPerLine)));
                Line += BytesPerLine;
            }
            // After the loop, i + CharPerLine already exceeds the length, so this adds the partial
            // tail; when the length is an exact multiple it adds an empty labelled line instead.
            if (i + CharPerLine != TotalHex.Length)
            {
                MultiLineHex.Add(String.Format("{0}:  {1}", (Line).ToString("D5"), TotalHex.Substring(i, TotalHex.Length - i)));
            }

            foreach (String LineHex in MultiLineHex)
            {
                LogSubEntry(LineHex);
            }
        }

        /// <summary>
        /// Create a main log entry
        /// </summary>
        /// <param name="Message">Message in log entry</param>
        /// <returns>resulting message</returns>
        private string MakeMainLogEntry(String Message)
        {
            return String.Format("{0}    {1}", DateTime.Now, Message);
        }

        /// <summary>
        /// Create a sub log entry
        /// </summary>
        /// <param name="Message">Message in log entry</param>
        /// <returns>resulting message</returns>
        private String MakeSubLogEntry(String Message)
        {
            string EMPTY_PREFIX;

            // mainLen is -1 until the first main entry has been written, so sub entries logged
            // before that are not indented.
            if (mainLen > 0)
            {  
                //Sub log entries aligned to main text
                EMPTY_PREFIX = new string(' ', mainLen);
            }
            else
            {
                EMPTY_PREFIX = "";
            }

            return String.Format("{0}{1}", EMPTY_PREFIX, Message);
        }

        /// <summary>
        /// Add a main log entry of a certain message at a certain log level
        /// </summary>
        /// <param name="Message">Message for the log entry</param>
        private void LogEntry(String Message)
        {
            try
            {
                if (this.SequenceLogWriter != null)
                {
                    if (mainLen < 0)
                    {
                        // The width of a timestamp with an empty message sets the indent for sub
                        // entries; it is computed once and depends on the current culture's date
                        // format.
                        mainLen = this.MakeMainLogEntry("").Length;
                    }
                    this.SequenceLogWriter.WriteLine("");
                    this.SequenceLogWriter.WriteLine(this.MakeMainLogEntry(Message));
                }
            }
            catch
            {
                //Do nothing, cant handle log error
            }
        }

        /// <summary>
        /// Add a sub log entry of a certain message at a certain log level
        /// </summary>
        /// <param name="Message">Message for the log entry</param>
        private void LogSubEntry(String Message)
        {
            try
            {
                if (this.SequenceLogWriter != null)
                {
                    this.SequenceLogWriter.WriteLine(this.MakeSubLogEntry(Message));
                }
            }
            catch
            {
                //Do nothing, cant handle log error
            }
        }

        /// <summary>
        /// Add a sub data hexdump entry to the log
        /// </summary>
        /// <param name="data">byte data array</param>
        private void LogSubEntryData(byte[] data)
        {
            try
            {
                if (this.SequenceLogWriter != null)
                {
                    this.MakeSubLogDataEntry(data);
                }
            }
            catch
            {
                //Do nothing, cant handle log error
            }
        }

        /// <summary>
        /// Add an error log entry
        /// </summary>
        /// <param name="Message">Message for the log entry</param>
        private void ErrorLogEntry( String Message )
        {
            try
            {
                if( this.ErrorLogWriter != null )
                {
                    this.ErrorLogWriter.WriteLine( this.MakeMainLogEntry( Message ) );
                }
            }
            catch
            {
                //Do nothing, cant handle log error
            }
        }

        #endregion

        /// <summary>
        /// The amount of spaces on the left of sub entries determined by upper entry
        /// </summary>
        private int mainLen = -1;

        /// <summary>
        /// Initializes the instance of the interface class
        /// </summary>
        public DmEnvironment()
        {
            // settings is still null at this point; Open creates it and hands it to the service
            // afterwards.
            this.service = new ServiceProvider(this.settings);
        }

        /// <summary>
        /// Opens a channel for communication (in general use your connection though VB.NET coding, "Open, Close"-Coding is typical)
        /// </summary>
        /// <returns>bool value if opening is possible</returns>
        [ComVisible(true)]
        public bool Open()
        {
            // At first open logs (if possible)
            try
            {
                // Settings are reloaded on every Open, so option changes take effect at the next
                // connection.
                this.settings = new OptionSettings();
                this.service.Settings = this.settings;

                if (settings.ErrorLogFile != null && settings.ErrorLogFile.Length > 0 && this.ErrorLogWriter == null)
                {
                    FileInfo errInfo = new FileInfo(settings.ErrorLogFile);
                    if (errInfo.Exists)
                    {
                        ErrorLogWriter = File.AppendText(settings.ErrorLogFile);
                    }
                    else
                    {
                        ErrorLogWriter = File.CreateText(settings.ErrorLogFile);
                    }

                    // Only a file already larger than 2,000,000 bytes is truncated, and only when
                    // it is opened; it may grow past that limit while open.
                    if (ErrorLogWriter.BaseStream.Length > ErrorLogPathMaxSize)
                    {
                        ErrorLogWriter.Close();
                        ErrorLogWriter = File.CreateText(settings.ErrorLogFile);
                        ErrorLogWriter.WriteLine("Note: Previous contents of the file was deleted because of over size!");
                    }
                }
                if (settings.SequenceLogFile != null && settings.SequenceLogFile.Length > 0 && this.SequenceLogWriter == null)
                {
                    FileInfo seqInfo = new FileInfo(settings.SequenceLogFile);
                    // The sequence log is recreated on every Open when ResetLogFileOnOpen is set;
                    // otherwise it is appended to.
                    if (settings.ResetLogFileOnOpen || !seqInfo.Exists)
                    {
                        SequenceLogWriter = File.CreateText(settings.SequenceLogFile);
                    }
                    else
                    {
                        SequenceLogWriter = File.AppendText(settings.SequenceLogFile);
                    }
                }
            }
            catch (Exception e)
            {
                // ReSharper restore ExceptionNotDocumented
                // ReSharper restore ExceptionNotDocumentedOptional
                BService.Instance.ShowException(e, this);
            }

            // Continue with logging
            try
            {
                LogEntry("Open entered");

                // An existing project is put back online, and the channel that Close dropped is
                // taken again from its manager.
                if (BService.Instance.Project != null)
                {
                    LogSubEntry("Project already exists");
                    BService.Instance.Project.Online = true;
                    this.com = BService.Instance.Project.ChildAt(0).ChildAt(0) as belsaBexChannel;
                    this.com.WriteParaStreamSync(-1, PN_SAF_Connect, 0, BitConverter.GetBytes((UInt32)1));
                    LogSubEntry("Open leaved");
                    return true;
                }

                LogSubEntry("Building new project");

                BProject project = new BProject("SafetyCom");
                project.Online = true;

                if (settings.EnableTcpIp == false)
                {
                    LogSubEntry("Creating USB communication channel");
                    UsbIoManager man = new UsbIoManager(true);
                    project.Add(man);
                    man.Open();
                    // Only the first channel of the manager is used; if it is not an belsaBexChannel,
                    // com becomes null and the connect write below throws.
                    this.com = man.ChildAt(0) as belsaBexChannel;
                }
                else
                {
                    LogSubEntry(String.Format("Creating TCP/IP communication channel {0}", settings.TcpIpAddress));
                    SB_UdpManager man = new SB_UdpManager(true);
                    project.Add(man);
                    man.Open(settings.TcpIpAddress);
                    this.com = man.ChildAt(0) as belsaBexChannel;
                }

                // Should have worked - assign as project
                this.service.project = project;

                // Writing 1 to the connect parameter announces the session to the drive; Close
                // writes 0.
                this.com.WriteParaStreamSync(-1, PN_SAF_Connect, 0, BitConverter.GetBytes((UInt32)1));

                LogSubEntry("Open leaved");
                return true;
            }
                // ReSharper restore ExceptionNotDocumentedSpecific
                // ReSharper restore ExceptionNotDocumented
            catch (Exception e)
            {
                LogSubEntry(String.Format("Error: {0}", e.Message));
                LogSubEntry(String.Format("Stack: {0}", e.StackTrace));
                ErrorLogEntry(e.Message);
                BService.Instance.ShowException(e, this);
            }
            return false;
        }

        /// <summary>
        /// Closes the communication
        /// </summary>
        /// <returns>returns if closing has been succesful</returns>
        public bool Close()
        {
            try
            {
                this.LogEntry("Close entered");

                if (BService.Instance.Project != null)
                {
                    try
                    {
                        // Close tries to disconnect whether or not the link still works, and a
                        // failure is shown but does not stop the cleanup.
                        com.WriteParaStreamSync(-1, PN_SAF_Connect, 0, BitConverter.GetBytes((UInt32)0));
                    }
                        // ReSharper restore ExceptionNotDocumentedSpecific
                        // ReSharper restore ExceptionNotDocumented
                    catch (Exception e)
                    {
                        // This might occure in online and offline case. But here we cant distinguish this case, so ignore
                        BService.Instance.ShowException(e, this);
                    }

                    BService.Instance.Project.Online = false;
                    // Dropping the channel makes later Read and Write calls fail with "not opened"
                    // until Open is called again.
                    com = null;
                }

                this.LogSubEntry("Close leaved");

                // The log writers are closed only on success; if an earlier step throws they stay
                // open, and the next Open does not replace them because they are not null.
                if (this.ErrorLogWriter != null)
                {
                    this.ErrorLogWriter.Close();
                    this.ErrorLogWriter = null;
                }

                if (this.SequenceLogWriter != null)
                {
                    this.SequenceLogWriter.Close();
                    this.SequenceLogWriter = null;
                }

                return true;
            }
                // ReSharper restore ExceptionNotDocumentedSpecific
                // ReSharper restore ExceptionNotDocumented
            catch (Exception e)
            {
                this.LogSubEntry(String.Format("Error: {0}", e.Message));
                BService.Instance.ShowException(e, this);
            }

            return false;
        }

        /// <summary>
        /// Read String from slave ("LIVE_PROGRESS")
        /// </summary>
        /// <returns>sting read from communication</returns>
        public string Read()
        {
          
            try
            {
                byte[] data = null;

                this.LogEntry("Read entered");

                DateTime starttime = DateTime.Now;

                if (this.com == null)
                {
                    throw new Exception("Communication channel is not opened");
                }

                if (!this.com.Online)
                {
                    throw new Exception("Communication is offline");
                }

                // Give command to read ("SafReadyService")
                this.com.WriteParaStreamSync(-1, PN_SAF_Command, 0, BitConverter.GetBytes((UInt32)(SAF_Command.Read)));

                // The 3-second timeout covers the whole polling loop, measured from here.
                TimeSpan timeout = new TimeSpan(0, 0, 3);
                DateTime waittill = DateTime.Now;

                this.LogSubEntry("Waiting for previous command ready");

                // Wait to complete ("SafReadyService")
                do
                {
                    if (waittill.Add(timeout) < DateTime.Now)
                    {
                        throw new Exception("SAFCom: Timeout while waiting for command ready");
                    }
                    // The command parameter is polled until its first byte returns to 0 (Ready).
                    this.com.ReadParaStreamSync(-1, PN_SAF_Command, 0, 1, ref data);
                } while (data[0] != 0);

                this.LogSubEntry("Determining data length to read");

                // Read length
                this.com.ReadParaStreamSync(-1, PN_SAF_Size, 0, 1, ref data);

                // Standardized data in forms of a string
                uint Size = BitConverter.ToUInt32(data, 0);

                // The size comes from the first 4 bytes of the size parameter, little-endian on
                // this platform.
                this.LogSubEntry(String.Format("Try to read {0} bytes", Size));

                // Read data
                this.com.ReadParaStreamSync(-1, PN_SAF_Data, 0, Size, ref data);
               
                this.LogSubEntryData(data);

                string result = "";

                // Result in hexa
                foreach (byte b in data)
                {
                    result += String.Format("{0:X2}", b);
                }

                this.LogSubEntry("Read leaved");

                // An empty answer is an error only when this option is set; otherwise an empty
                // string is returned.
                if (result.Length == 0 && this.settings.SetErrorOnEmptyReadTelegrams)
                {
                    throw new Exception("Zero length in answer of read telegram detected");
                }
                if (this.settings.EnableDelayTime)
                {
                    // With the delay enabled, each call lasts at least DelayTime milliseconds
                    // counted from entry, busy-waiting in 1 ms sleeps.
                    while (DateTime.Now - starttime < new TimeSpan(0, 0, 0, 0, Convert.ToInt32(settings.DelayTime)))
                    {
                        Thread.Sleep(1);
                    }
                }

                return result;  // String to read
            }
                // ReSharper restore ExceptionNotDocumentedSpecific
                // ReSharper restore ExceptionNotDocumented
            catch (Exception e)
            {
                this.LogSubEntry(String.Format("Error: {0}", e.Message));
                this.LogSubEntry(String.Format("Stack: {0}", e.StackTrace));
                this.ErrorLogEntry(e.Message);
                BService.Instance.ShowException(e, this);
            }

            // Any failure yields "!", which can never be valid hex output, so callers can tell it
            // apart from data.
            return readError;
        }

        /// <summary>
        /// Write String to slave
        /// </summary>
        /// <param name="data">Byte array to write</param>
        /// <returns>returns if writing via communication was successful</returns>
        public bool Write(byte[] data)
        {
            try
            {
                this.LogEntry("Write entered");

                DateTime starttime = DateTime.Now;

                if (this.com == null)
                {
                    throw new Exception("Communication channel is not opened");
                }

                if (!this.com.Online)
                {
                    throw new Exception("Communication is offline");
                }

                this.LogSubEntryData(data);

                // Write parameter
                int pos = 0;
                // Data is sent in 32-byte blocks at increasing offsets, because large single
                // writes crash the tool.
                int Size = 32;
                List<byte> totalbytes = new List<byte>(data);

                //Write data in chunks (ALVERO crash if amount too big)
                this.LogSubEntry(String.Format("Try to write data in blocks of {0} byte length", Size));
                for (pos = 0; pos + Size <= data.Length; pos += Size)
                {
                    this.com.WriteParaStreamSync(-1, PN_SAF_Data, Convert.ToUInt32(pos), totalbytes.GetRange(pos, Size).ToArray());
                }
                // With 70 bytes the loop writes offsets 0 and 32 and leaves pos at 64, and this
                // writes the last 6 bytes. With an exact multiple such as 64 bytes, pos steps back
                // to 32 and that block is written a second time.
                if (pos + Size != data.Length)
                {
                    if (pos == data.Length && pos != 0)
                    {
                        pos -= Size;
                    }
                    this.com.WriteParaStreamSync(-1, PN_SAF_Data, Convert.ToUInt32(pos), totalbytes.GetRange(pos, data.Length - pos).ToArray());
                }

                this.LogSubEntry("Data written to parameter");

                this.LogSubEntry("Writing size");
                // Write Size
                this.com.WriteParaStreamSync(-1, PN_SAF_Size, 0, BitConverter.GetBytes(Convert.ToUInt32(data.Length)));

                this.LogSubEntry("Writing command");
                // Write command
                this.com.WriteParaStreamSync(-1, PN_SAF_Command, 0, BitConverter.GetBytes((UInt32)SAF_Command.Write));

                TimeSpan timeout = new TimeSpan(0, 0, 3);
                DateTime waittill = DateTime.Now;

                this.LogSubEntry("Waiting for command ready");

                // Wait to complete
                do
                {
                    if (waittill.Add(timeout) < DateTime.Now)
                    {
                        throw new Exception("SAFCom: Timeout while waiting for command ready");
                    }
                    // The caller's array reference is replaced by the polled bytes; the loop ends
                    // when the first byte reads 0.
                    this.com.ReadParaStreamSync(-1, PN_SAF_Command, 0, 1, ref data);
                } while (data[0] != 0);

                this.LogSubEntry("Write leaved");
                if (settings.EnableDelayTime)
                {
                    while (DateTime.Now - starttime < new TimeSpan(0, 0, 0, 0, Convert.ToInt32(settings.DelayTime)))
                    {
                        Thread.Sleep(1);
                    }
                }

                return true;
            }
                // ReSharper restore ExceptionNotDocumentedSpecific
                // ReSharper restore ExceptionNotDocumented
            catch (Exception e)
            {
                this.LogSubEntry(String.Format("Error: {0}", e.Message));
                ErrorLogEntry(e.Message);
                BService.Instance.ShowException(e, this);
            }

            return false;
        }

        /// <summary>
        /// Returns the description
        /// </summary>
        /// <returns>string about the DLL</returns>
        public string About()
        {
            // ReSharper disable ExceptionNotDocumentedSpecific
            // ReSharper disable ExceptionNotDocumented
            try
            {
                return Assembly.GetAssembly(typeof(DmEnvironment)).FullName;
            }
                // ReSharper restore ExceptionNotDocumented
                // ReSharper restore ExceptionNotDocumentedSpecific
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }

            // A fixed placeholder is returned when the assembly name cannot be obtained.
            return "?????";
        }
    }
}
