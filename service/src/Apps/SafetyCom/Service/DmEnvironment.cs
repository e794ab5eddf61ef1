/*
 * Gives COM clients a telegram channel to a drive. Open creates the settings and the logs, and
 * either builds a USB or TCP/IP belsaBex channel or reuses the existing project; it then sets the
 * connect parameter. Read and Write exchange bytes through the data, size and command parameters,
 * polling the command parameter until the drive reports Ready. Close clears connect and closes the
 * logs. Read and Write need a prior successful Open, since they use its channel and settings, and
 * every failure is reported through BService and returned as false or "!" rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.SafetyCom.Service
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
    public class DmEnvironment : IDmEnvironment, IDisposable
  {

    /// <summary>
    /// Parameter numbers on the master node: Data holds the telegram bytes, Size holds their byte
    /// count, Command carries the Read/Write/Ready handshake, and Connect is set to 1 by Open and
    /// to 0 by Close.
    /// </summary>
    private const int PN_SAF_Data = 86;
    private const int PN_SAF_Size = 87;
    private const int PN_SAF_Command = 88;
    private const int PN_SAF_Connect = 89;
    
    /// <summary>
    /// Values written to or polled from PN_SAF_Command; the field returning to Ready marks the
    /// previous request as finished.
    /// </summary>
    private enum SAF_Command : uint
    {
      Ready = 0,
      Read = 1,
      Write = 2,
      Abort = 3,
      COUNT
    };

    private ServiceProvider service;
    private belsaBexChannel com;

    /// <summary>
    /// Width of the timestamp prefix of a main log line, computed on the first LogEntry; until then
    /// it stays -1 and sub entries get no indent.
    /// </summary>
    private int mainLen = -1;

    private const int ErrorLogPathMaxSize = 2000000; // equals 2 megabytes

    private StreamWriter ErrorLogWriter;
    private StreamWriter SequenceLogWriter;

    private OptionSettings settings;

    public DmEnvironment()
    {
      service = new ServiceProvider(settings);
    }

    [ComVisible(true)]
      public bool Open()
    {
      try
      {
        settings = new OptionSettings();
        // A new OptionSettings is created on each Open, so Read and Write use the option values in
        // effect at the most recent Open.
        service.Settings = settings;

        // Writers are only opened while null, so a second Open without Close keeps the log files
        // that are already open.
        if (settings.ErrorLogFile != null && settings.ErrorLogFile.Length > 0
            && ErrorLogWriter == null)
        {
          FileInfo fi = new FileInfo(settings.ErrorLogFile);
          if (fi.Exists)
          {
            ErrorLogWriter = File.AppendText(settings.ErrorLogFile);
          }
          else
          {
            ErrorLogWriter = File.CreateText(settings.ErrorLogFile);
          }

          //Check the Log file Path size to ensure that the file doesn't exceed 2MB
          if (ErrorLogWriter.BaseStream.Length > ErrorLogPathMaxSize)
          {
            ErrorLogWriter.Close();
            ErrorLogWriter = File.CreateText(settings.ErrorLogFile);
            ErrorLogWriter.WriteLine(
              "Note: Previous contents of the file was deleted because of over size!");
          }
        }

        if (settings.SequenceLogFile != null && settings.SequenceLogFile.Length > 0
            && SequenceLogWriter == null)
        {
          // With ResetLogFileOnOpen, each Open starts an empty sequence log; otherwise entries are
          // appended to the existing file.
          if (settings.ResetLogFileOnOpen)
          {
            SequenceLogWriter = File.CreateText(settings.SequenceLogFile);
          }
          else
          {
            FileInfo fi = new FileInfo(settings.SequenceLogFile);
            if (fi.Exists)
            {
              SequenceLogWriter = File.AppendText(settings.SequenceLogFile);
            }
            else
            {
              SequenceLogWriter = File.CreateText(settings.SequenceLogFile);
            }
          }
        }
      }

      catch (Exception x)
      {
        // A failure while setting up the logs is reported but does not stop the connection attempt
        // below.
        BService.Instance.ShowException(x, this);
      }

      try
      {
        LogEntry("Open entered");

        if (BService.Instance.Project != null)
        {
          LogSubEntry("Project already exists");
          // Reconnect path: Close only takes the project offline, so the project from an earlier
          // Open is put back online instead of building another one.
          BService.Instance.Project.Online = true;
          // Close dropped the channel: it is taken again from the project's manager, and the
          // drive is told of the new session.
          com = BService.Instance.Project.ChildAt(0).ChildAt(0) as belsaBexChannel;
          com.WriteParaStreamSync((int) Interfaces.NodeAddress.NA_MASTER, PN_SAF_Connect, 0, BitConverter.GetBytes((uint) 1));
          LogSubEntry("Open leaved");
          return true;
        }
        else
        {
          LogSubEntry("Building new project");
          
          // create a new project (must be named uniquely)
          BProject project = new BProject("SafetyCom");
          project.Online = true;

          // EnableTcpIp picks the transport; in both cases the manager's first child becomes the
          // channel that Read and Write use.
          if (!settings.EnableTcpIp)
          {
            LogSubEntry("Creating USB communication channel");
            UsbIoManager manager = new UsbIoManager(true);
            project.Add(manager);
            manager.Open();
            com = manager.ChildAt(0) as belsaBexChannel;
          }
          else
          {
            LogSubEntry(string.Format("Creating TCP/IP communication channel {0}", settings.TcpIpAddress));
            TcpManager manager = new TcpManager(true);
            project.Add(manager);
            manager.Open(settings.TcpIpAddress, true);
            com = manager.ChildAt(0) as belsaBexChannel;
          }
          
          // save project
          service.project = project;

          // The connect flag is written only after the channel exists; an exception here lands in
          // the catch below, and Open returns false.
          com.WriteParaStreamSync(
            (int) Interfaces.NodeAddress.NA_MASTER,
            PN_SAF_Connect, 0,
            BitConverter.GetBytes((uint) 1));

          LogSubEntry("Open leaved");
          return true;
        }
      }
      catch (Exception x)
      {
        LogSubEntry(string.Format("Error: {0}", x.Message));
        LogSubEntry(string.Format("Stack: {0}", x.StackTrace));
        ErrorLogEntry(x.Message);
        BService.Instance.ShowException(x, this);
      }
      return false;
    }

    public bool Close()
    {
      try
      {
        LogEntry("Close entered");

        if (BService.Instance.Project != null)
        {
          try
          {
            // A failing disconnect write is only reported, so Close still takes the project
            // offline, drops the channel and closes the logs.
            com.WriteParaStreamSync(
              (int)Interfaces.NodeAddress.NA_MASTER,
              PN_SAF_Connect, 0, BitConverter.GetBytes((uint)0));
          }
          catch (Exception x)
          {
            BService.Instance.ShowException(x, this);
          }

          BService.Instance.Project.Online = false;
          // With the channel dropped, later Read or Write calls fail with "not opened" until Open
          // runs again.
          com = null;
        }

        // Logged before the writers are closed, so this entry still reaches the sequence log.
        LogSubEntry("Close leaved");

        if (ErrorLogWriter != null)
        {
          ErrorLogWriter.Close();
          ErrorLogWriter = null;
        }

        if (SequenceLogWriter != null)
        {
          SequenceLogWriter.Close();
          SequenceLogWriter = null;
        }

        return true;
      }
      catch (Exception x)
      {
        LogSubEntry(string.Format("Error: {0}", x.Message));
        BService.Instance.ShowException(x, this);
      }
      return false;
    }

    /// <summary>
    /// Returned by Read on any failure; a successful read yields only hex digits or an empty
    /// string, so "!" cannot occur as data.
    /// </summary>
    const string readError = "!";

    public string Read()
    {
      try
      {
        byte[] data = null;

        LogEntry("Read entered");

        // Start time for the optional delay at the end: when EnableDelayTime is set, the call
        // busy-waits until DelayTime milliseconds have passed since this point.
        DateTime time = DateTime.Now; // verzögerung bestimmen
        if (com == null)
          throw new Exception("Communication channel is not opened");
        if (!com.Online)
          throw new Exception("Communication is offline");

        //Set read command - e.g. start the reading of the telegram
        com.WriteParaStreamSync(
          (int)Interfaces.NodeAddress.NA_MASTER, PN_SAF_Command, 0,
          BitConverter.GetBytes((uint)SAF_Command.Read));

        //check that the command field is in ready mode - that means no read or write is running - with Timeout
        TimeSpan waitTime = new TimeSpan(0, 0, 3); // 3 [sec]
        DateTime startTime = DateTime.Now;
        LogSubEntry("Waiting for previous command ready");
        // Polls until the drive has finished the read request. The timeout is checked before each
        // poll, so at least one poll always runs, and the loop throws after about 3 seconds of
        // replies other than Ready.
        do
        {
          if (startTime.Add(waitTime) < DateTime.Now)
            throw new Exception("SAFCom: Timeout while waiting for command ready");
          com.ReadParaStreamSync(
            (int)Interfaces.NodeAddress.NA_MASTER,
            PN_SAF_Command, 0, 1, ref data);
        } while (data[0] != (uint)SAF_Command.Ready);

        //Determine the data length that have to be read from the parameter
        LogSubEntry("Determining data length to read");
        // The size is read only after the command has completed; exactly that many bytes are then
        // fetched from the data parameter at offset 0.
        com.ReadParaStreamSync(
          (int)Interfaces.NodeAddress.NA_MASTER,
          PN_SAF_Size, 0, 1, ref data);
        uint DataSize = BitConverter.ToUInt32(data, 0);
        LogSubEntry(string.Format("Try to read {0} bytes", DataSize));

        //Readout the data in one step
        com.ReadParaStreamSync(
          (int)Interfaces.NodeAddress.NA_MASTER,
          PN_SAF_Data, 0, DataSize, ref data);
        LogSubEntryData(data);

        // Each byte becomes two uppercase hex digits with no separator, so the bytes 0x0A and 0xFF
        // give "0AFF".
        string result = "";
        foreach (byte b in data)
          result += b.ToString("X2");
        LogSubEntry("Read leaved");
        // An empty reply is returned as an empty string, unless SetErrorOnEmptyReadTelegrams turns
        // it into an error, in which case Read returns "!".
        if (result.Length == 0 && settings.SetErrorOnEmptyReadTelegrams)
          throw new Exception("Zero length in answer of read telegram detected");

        // Invoke Delay time
        if (settings.EnableDelayTime)
        {
          while (DateTime.Now - time < new TimeSpan(0, 0, 0, 0, Convert.ToInt32(settings.DelayTime))) Thread.Sleep(1);
        }
        return result;
      }
      catch (Exception x)
      {
        LogSubEntry(string.Format("Error: {0}", x.Message));
        LogSubEntry(string.Format("Stack: {0}", x.StackTrace));
        ErrorLogEntry(x.Message);
        BService.Instance.ShowException(x, this);
      }
      return readError;
    }

    public bool Write(byte[] data)
    {
      try
      {
        LogEntry("Write entered");

        DateTime time = DateTime.Now; // verzögerung bestimmen
        if (com == null)
          throw new Exception("Communication channel is not opened");
        if (!com.Online)
          throw new Exception("Communication is offline");

        LogSubEntryData(data);

        int position = 0;
        // Block size for the writes to the data parameter; each loop pass writes N bytes at the
        // matching byte offset.
        int N = 32; //max. Length of content in UDP or USBTreiber
        List<byte> Data = new List<byte>(data);

        LogSubEntry(string.Format("Try to write data in blocks of {0} byte length", N));
        for (position = 0; position + N <= data.Length; position = position + N)
        {
          com.WriteParaStreamSync(
            (int)Interfaces.NodeAddress.NA_MASTER, PN_SAF_Data,
            Convert.ToUInt32(position), Data.GetRange(position, N).ToArray());
        }
        // For 70 bytes, the loop writes offsets 0 and 32. This branch then writes bytes 64 to 69
        // from offset 64. For 10 bytes, it writes all 10 bytes from offset 0.
        if (position + N != data.Length) // write the rest of the array (the rest support)
        {
          // When the length is a nonzero multiple of N, the loop ends at the array end, so
          // position steps back one block and the last block is written again. For 64 bytes the
          // writes go to offsets 0, 32 and then 32 again; empty data writes an empty block at
          // offset 0.
          if (position == data.Length && position != 0)
            position = position - N;

          com.WriteParaStreamSync(
            (int)Interfaces.NodeAddress.NA_MASTER, PN_SAF_Data,
           Convert.ToUInt32(position), Data.GetRange(position, data.Length - position).ToArray());
        }
        LogSubEntry("Data written to parameter");

        // The Write command is sent only after the data and its size are in place; the command
        // field is then polled back to Ready, as in Read.
        LogSubEntry("Writing size");
        com.WriteParaStreamSync(
         (int)Interfaces.NodeAddress.NA_MASTER, PN_SAF_Size, 0,
         BitConverter.GetBytes(Convert.ToUInt32(data.Length)));

        LogSubEntry("Writing command");
        com.WriteParaStreamSync(
          (int)Interfaces.NodeAddress.NA_MASTER, PN_SAF_Command, 0,
          BitConverter.GetBytes((uint)SAF_Command.Write));

        //check that the command field is in ready mode - that means no read or write is running or interrupted somehow - with Timeout
        TimeSpan waitTime = new TimeSpan(0, 0, 3); // 3 [sec]
        DateTime startTime = DateTime.Now;
        LogSubEntry("Waiting for command ready");
        do
        {
          if (startTime.Add(waitTime) < DateTime.Now)
            throw new Exception("SAFCom: Timeout while waiting for command ready");
          // The same data variable now receives the command poll reply; the input bytes have
          // already been sent by this point.
          com.ReadParaStreamSync(
            (int)Interfaces.NodeAddress.NA_MASTER,
            PN_SAF_Command, 0, 1, ref data);
        } while (data[0] != (uint)SAF_Command.Ready);

        LogSubEntry("Write leaved");

        // Invoke Delay time
        if (settings.EnableDelayTime)
        {
          while (DateTime.Now - time < new TimeSpan(0, 0, 0, 0, Convert.ToInt32(settings.DelayTime))) Thread.Sleep(1);
        }
        return true;
      }
      catch (Exception x)
      {
        LogSubEntry(string.Format("Error: {0}", x.Message));
        ErrorLogEntry(x.Message);
        BService.Instance.ShowException(x, this);
      }
      return false;
    }

    public string About()
    {
      try
      {
        // Returns the full assembly name (name, version, culture and public key token); "?????"
        // marks a failure.
        return Assembly.GetAssembly(typeof(DmEnvironment)).FullName;
      }
      catch (Exception x)
      {
        BService.Instance.ShowException(x, this);
      }
      return "?????";
    }

    private string ConvertByteArrayToString(byte[] ba)
    {
      string result = "";
      for (int i = 0; i < ba.Length; i++)
      {
        // Each byte takes three characters, two hex digits and a space, and MakeSubLogDataEntry
        // relies on this width when slicing lines.
        result += ba[i].ToString("X2") + " ";
      }
      return result;
    }

    private void MakeSubLogDataEntry(byte[] Data)
    {
      LogSubEntry(string.Format("Data ({0} bytes):", Data.Length));
      string str = ConvertByteArrayToString(Data);
      // split into 16 byte lines
      int lineLen = 16;
      int lineStringLen = lineLen * 3; // 0xXX
      List<string> lines = new List<string>();
      // read data up to full line
      int i, cnt;
      cnt = 0;
      for (i = 0; (i + lineStringLen) <= str.Length; i = i + lineStringLen)
      {
        lines.Add(string.Format("{0}:  {1}", cnt.ToString("D5"), str.Substring(i, lineStringLen)));
        cnt = cnt + lineLen;
      }
      // write remainings
      if (i != str.Length)
      {
        lines.Add(string.Format("{0}:  {1}", cnt.ToString("D5"), str.Substring(i, str.Length - i)));
      }
      foreach (String s in lines)
      {
        LogSubEntry(s);
      }
    }

    private string MakeMainLogEntry(string Message)
    {
      // The prefix is DateTime.Now in the current culture's default format plus four spaces; its
      // length at first use sets mainLen.
      return string.Format("{0}    {1}", DateTime.Now, Message);
    }

    private string MakeSubLogEntry(string Message)
    {
      string preStr;
      if (mainLen > 0)
      {
        // Indents each sub entry by the width of the main prefix, so it lines up under the text of
        // the main message.
        preStr = new string(' ', mainLen);
      }
      else
      {
        preStr = "";
      }
      return string.Format("{0}{1}", preStr, Message);
    }

    private void LogEntry(string Message)
    {
      // Logging failures are swallowed, so tracing can never change the result of Open, Close,
      // Read or Write.
      try
      {
        if (SequenceLogWriter != null)
        {
          // mainLen is fixed by the first entry; later timestamps with a different length keep
          // that first width.
          if (mainLen < 0)
            mainLen = MakeMainLogEntry("").Length;
          // A blank line separates each call's block of entries in the sequence log.
          SequenceLogWriter.WriteLine("");
          SequenceLogWriter.WriteLine(MakeMainLogEntry(Message));
        }
      }
      catch { }
    }

    private void LogSubEntry(string Message)
    {
      try
      {
        if (SequenceLogWriter != null)
        {
          SequenceLogWriter.WriteLine(MakeSubLogEntry(Message));
        }
      }
      catch { }
    }

    private void LogSubEntryData(byte[] data)
    {
      try
      {
        if (SequenceLogWriter != null)
          MakeSubLogDataEntry(data);
      }
      catch { }
    }

    private void ErrorLogEntry(string Message)
    {
      try
      {
        if (ErrorLogWriter != null)
        {
          ErrorLogWriter.WriteLine(MakeMainLogEntry(Message));
        }
      }
      catch { }
    }

    /// <summary>
    /// Besides closing both writers as Close does, this also disposes the settings and the service
    /// provider. The writers are set to null, so a later Close does not close them again.
    /// </summary>
    protected virtual void Dispose(bool all)
    {
      if (all)
      {
        if (settings != null)
          settings.Dispose();
        if (service != null)
          service.Dispose();
        if (ErrorLogWriter != null)
        {
          ErrorLogWriter.Close();
          ErrorLogWriter = null;
        }
        if (SequenceLogWriter != null)
        {
          SequenceLogWriter.Close();
          SequenceLogWriter = null;
        }
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
