/*
 * Collects a command name and its framed arguments and serializes them into the request bytes.
 * Stream writes the name as ASCII with a terminating zero byte, padded to an even length, followed
 * by a 16-bit argument count. Each argument frame from xsFsArgument.ArgumentStream follows, also
 * padded to an even length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Vendor.DriveServiceTool.belsabex
{
	public class xsFsCommand
	{
		private string command;

		public string Command
		{
			get {
				return command;
			}
			set {
				command = value;
			}
		}

		private List<xsFsArgument> arguments = new List<xsFsArgument>();

		public xsFsArgument[] Arguments
		{
			get {
				return arguments.ToArray();
			}
			set {
				arguments.Clear();
				// Replaces the existing arguments instead of adding to them.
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

		public xsFsCommand(string command)
		{
			this.command = command;
		}

		public xsFsCommand(string command, xsFsArgument arg0) : this(command)
		{
			this.arguments.Add(arg0);
		}

		public xsFsCommand(string command, xsFsArgument arg0, xsFsArgument arg1) : this(command)
		{
			this.arguments.Add(arg0);
			this.arguments.Add(arg1);
		}

		public xsFsCommand(string command, string arg0)
			: this(command, new xsFsArgument(arg0))
		{
		}

		public xsFsCommand(string command, string arg0, string arg1)
			: this(command, new xsFsArgument(arg0), new xsFsArgument(arg1))
		{
		}

		public xsFsCommand(string command, string[] args)
			: this(command)
		{
			// Swaps in a new list with capacity 10 before adding the arguments, and each string
			// becomes a String argument.
			this.arguments = new List<xsFsArgument>(10);
			foreach (string s in args) {
				arguments.Add(new xsFsArgument(s));
			}
		}

		public Byte[] Stream
		{
			get {
				byte b = 0;
				MemoryStream stream = new MemoryStream();
				BinaryWriter writer = new BinaryWriter(stream, Encoding.ASCII);
				try {
					char[] array = new char[this.Command.Length + 1];
					this.Command.ToCharArray().CopyTo(array, 0);
					writer.Write(array);

					// The name plus its terminator has odd length when the name length is even, so
					// one pad byte follows: "ABCD" gives 5 + 1 = 6 bytes.
					if (this.Command.Length % 2 == 0) {
						writer.Write(b);
					}

					// Convert.ToUInt16 throws an OverflowException when there are more than 65535
					// arguments.
					writer.Write(Convert.ToUInt16(arguments.Count));
					foreach (xsFsArgument arg in this.arguments) {
						byte[] byteArray = arg.ArgumentStream;
						stream.Write(byteArray, 0, byteArray.Length);
						// A frame is 16 + len bytes, so a payload of odd length, such as a single
						// byte, gets one pad byte.
						if (byteArray.Length % 2 != 0) {
							writer.Write(b);
						}
					}
					return stream.ToArray();
				}
				finally {
					// The array has already been taken before the writer and its stream are
					// closed.
					writer.Close();
				}
			}
		}
	}
}
