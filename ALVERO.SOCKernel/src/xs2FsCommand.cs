/*
 * Builds one device file-system request from a command name and a list of xsFsArgument. Stream
 * serializes it as the NUL-terminated ASCII name padded to 4 bytes, a 32-bit argument count, and
 * then each argument's bytes padded to 4 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
  public class xs2FsCommand
  {
    private String command;

    public String Command
    {
      get { return command; }
      set { command = value; }
    }

    List<xsFsArgument> arguments = new List<xsFsArgument>();
    public xsFsArgument[] Arguments
    {
      get { return arguments.ToArray(); }
      set 
      { 
        arguments.Clear(); 
        arguments.AddRange(value); 
      }
    }

    public void AddArgument(xsFsArgument arg)
    {
      arguments.Add(arg);
    }

    public void AddArguments(xsFsArgument[] args)
    {
      arguments.AddRange(args);
    }

    public xs2FsCommand(String command)
    {
      this.command = command;
    }

    public xs2FsCommand(String command, xsFsArgument arg0) : this(command)
    {
      this.arguments.Add(arg0);
    }

    public xs2FsCommand(String command, xsFsArgument arg0, xsFsArgument arg1) : this(command)
    {
      this.arguments.Add(arg0);
      this.arguments.Add(arg1);
    }

    public xs2FsCommand(string command, string arg0) : this(command, new xsFsArgument(arg0))
    {
    }

    public xs2FsCommand(string command, string arg0, string arg1) : 
      this(command, new xsFsArgument(arg0), new xsFsArgument(arg1))
    {
    }

    /// <summary>
    /// Replaces the list created by the chained constructor with a new one, wrapping each string as
    /// an argument.
    /// </summary>
    public xs2FsCommand(string command, string[] args) : this(command)
    {
      arguments = new List<xsFsArgument>(10);
      foreach (var arg in args)
      {
        arguments.Add(new xsFsArgument(arg));
      }
    }

    public byte[] Stream
    {
      get
      {
        var stuff = new byte();
        var ms = new MemoryStream();
        var br = new BinaryWriter(ms, Encoding.ASCII);
        try
        {
          // The extra array element stays '\0' and becomes the name's terminator. For example,
          // "dir" takes 4 bytes with no padding, while "open" takes 5 bytes plus 3 zero bytes.
          var cmd = new char[Command.Length+1];
          Command.ToCharArray().CopyTo(cmd, 0);
          br.Write(cmd);

          for (var c = (4-(Command.Length+1)%4)%4; c > 0; c--) br.Write(stuff);

          // The count is written as a 4-byte unsigned integer.
          br.Write(Convert.ToUInt32(arguments.Count));

          foreach (var arg in arguments)
          {
            var ba = arg.ArgumentStream;
            ms.Write(ba, 0, ba.Length);

            // Zero bytes are written until the argument ends on a 4-byte boundary; for example, a
            // 5-byte argument gets 3.
            for (var c = (4 - ba.Length % 4) % 4; c > 0; c--) br.Write(stuff);
          }

          return ms.ToArray();
        }
        finally
        {
          br.Close();
        }
      }
    }

  }
}
