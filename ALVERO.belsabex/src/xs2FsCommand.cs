using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Vendor.DriveServiceTool.belsabex
{
  /// <summary>
  /// a filesystem command
  /// </summary>
  public class xs2FsCommand
  {
    string command;
    public string Command
    {
      get { return command; }
      set { command = value; }
    }
    List<xsFsArgument> arguments = new List<xsFsArgument>();
    public xsFsArgument[] Arguments
    {
      get { return arguments.ToArray(); }
      set { arguments.Clear(); arguments.AddRange(value); }
    }
    public void AddArgument(xsFsArgument arg)
    {
      arguments.Add(arg);
    }
    public void AddArguments(xsFsArgument[] args)
    {
      arguments.AddRange(args);
    }

    /// <summary>
    /// default constructor
    /// </summary>
    public xs2FsCommand(string command)
    {
      this.command = command;
    }

    /// <summary>
    /// constructor with one argument
    /// </summary>
    public xs2FsCommand(string command, xsFsArgument arg0)
      :this(command)
    {
      arguments.Add(arg0);
    }

    /// <summary>
    /// constructor with two arguments
    /// </summary>
    public xs2FsCommand(string command, xsFsArgument arg0, xsFsArgument arg1)
      :this(command)
    {
      arguments.Add(arg0);
      arguments.Add(arg1);
    }

    /// <summary>
    /// constructor with one string argument
    /// </summary>
    public xs2FsCommand(string command, string arg0)
      : this(command, new xsFsArgument(arg0))
    {}

    /// <summary>
    /// constructor with two string arguments
    /// </summary>
    public xs2FsCommand(string command, string arg0, string arg1)
      : this(command, new xsFsArgument(arg0), new xsFsArgument(arg1))
    {}

    /// <summary>
    /// constructor with arguments array
    /// </summary>
    public xs2FsCommand(string command, string[] args)
      : this(command)
    {
      // Replaces the list made by the field initializer; a null args array throws here.
      arguments = new List<xsFsArgument>(10);
      foreach (string ss in args)
        arguments.Add(new xsFsArgument(ss));
    }

    /// <summary>
    /// represent the command as data block to send over the ccom port
    /// </summary>
    public byte[] Stream
    {
      get
      {
        byte b = 0;
        MemoryStream sr = new MemoryStream();
        BinaryWriter w = new BinaryWriter(sr, Encoding.ASCII);
        // One extra char stays '\0', so the command is written zero-terminated.
        char[] c = new char[Command.Length + 1];
        Command.ToCharArray().CopyTo(c, 0);
        w.Write(c);
        // Pads the terminated command to a multiple of 4 bytes, e.g. "dir" plus terminator is 4
        // bytes and gets no padding, "open" plus terminator is 5 and gets 3.
        int i = (4 - (Command.Length + 1) % 4) % 4;
        while (i-- > 0)
          w.Write(b);
        // The argument count follows as a 4-byte unsigned integer, then each argument padded to 4
        // bytes the same way.
        w.Write(Convert.ToUInt32(arguments.Count));
        foreach (xsFsArgument ss in arguments)
        {
          byte[] ba = ss.ArgumentStream;
          // Writes to the stream directly; the BinaryWriter keeps no buffer of its own, so the
          // bytes stay in order.
          sr.Write(ba, 0, ba.Length);
          i = (4 - ba.Length % 4) % 4;
          while (i-- > 0)
            w.Write(b);
        }
        return sr.ToArray();
      }
    }
  }
}
