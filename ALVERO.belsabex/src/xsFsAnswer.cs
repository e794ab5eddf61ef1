using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// This classes supports the communication between the xsBenchServer (drive) and the host; Handling of the answer.
	/// </summary>
	public class xsFsAnswer
	{
		private ErrorStatus status;

		public ErrorStatus Status
		{
			get {
				return status;
			}
		}

		private string errorText = "?";

		/// <summary>
		/// Error description text corresponding to enum Status
		/// </summary>
		public string ErrorText
		{
			get {
				return errorText;
			}
		}

		#region return values management

		private List<xsFsArgument> retVals = new List<xsFsArgument>(10);

		public xsFsArgument[] ReturnValues
		{
			get {
				return retVals.ToArray();
			}
		}

		#endregion return values management

		/// <summary>
		/// Answer layout: Int16 status, UInt16 argument count, the argument frames each padded to
		/// an even length, then an optional zero-terminated text.
		/// </summary>
		public xsFsAnswer(Byte[] AnswerStream)
		{
			MemoryStream stream = new MemoryStream(AnswerStream);
			BinaryReader reader = new BinaryReader(stream);
			try {
				// Read status
				Int16 statusA = reader.ReadInt16();
				try {
					// Enum.ToObject does not check whether the value is defined, so an unknown
					// code is mapped to the two Unknown states here as in the catch.
					status = (ErrorStatus)Enum.ToObject(typeof(ErrorStatus), statusA);
					if (!Enum.IsDefined(typeof(ErrorStatus), status))
						status = statusA >= 0 ? ErrorStatus.UnkownStateGETH0 : ErrorStatus.UnkownStateLTH0;
				}
				catch {
					if (statusA >= 0) {
						status = ErrorStatus.UnkownStateGETH0;
					} else {
						status = ErrorStatus.UnkownStateLTH0;
					}
				}
				// How many arguments are following?
				UInt16 argumentsCount = reader.ReadUInt16();
				byte[] array = stream.ToArray();
				// Current position = start of first retVal
				long argOffset = stream.Position;
				// Stops at the declared count or at the end of the buffer, whichever comes first.
				// A truncated frame throws from the xsFsArgument constructor.
				while (argOffset < stream.Length && retVals.Count < argumentsCount) {
					xsFsArgument arg = new xsFsArgument(array, Convert.ToInt32(argOffset));
					retVals.Add(arg);
					// Frames are 2-byte aligned. A 17-byte frame (16-byte header plus 1 data byte)
					// moves the offset on by 18.
					argOffset += Convert.ToInt64(arg.TotalLength % 2 == 0 ? arg.TotalLength : arg.TotalLength + 1);
				}
				// Optional text message
				StringBuilder messageStr = new StringBuilder();
				// Jump over was ever written to stream
				stream.Position = argOffset;
				try {
					// Reads up to a NUL or the end of the buffer. The finally keeps whatever text
					// was read even if decoding stops early.
					while (stream.Position < stream.Length) {
						char c = reader.ReadChar();
						if (c == '\0') {
							// End of string reached --> finish
							break;
						} else {
							messageStr.Append(c);
						}
					}
				}
				finally {
					errorText = messageStr.ToString();
				}
			}
			finally {
				reader.Close();
			}
		}

		#region ErrorStatus enum

		/// <summary>
		/// Codes from NoError onward count up from 0 in this order to match the drive's numbering,
		/// so inserting or reordering members shifts every later code. The last two are set
		/// locally, never by the drive.
		/// </summary>
		public enum ErrorStatus
		{
			Busy = -1,
			NoError = 0x00, 
			GeneralError, 
			CloseExpected, 
			CommandNotSupported, 
			InvalidCommand, 
			UserAlreadyLoggedIn, 
			UserExpected, 
			ServiceOff, 
			InvalidArguments, 
			UserDenied,
			StateCommandMismatch, 
			EntryNameSizeExceeded, 
			AccessDeniedNeedPassword, 
			InsufficationSpace, 
			InvalidFileName, 
			NoFileOpened,
			NoSuchFileExisting, 
			NoSuchDirExisting, 
			NoSuchFileOrDirExisting, 
			FileHasWriteProtection, 
			EndOfFileOrDirectory,
			MountingFailed, 
			UnMountingFailed, 
			FileOpenFailed, 
			FileCreateFailed, 
			FileAppendFailed,
			FileCloseFailed, 
			DirectoryDeleteFailed, 
			DirFailed, 
			MkDirFailed, 
			RenameFailed,
			FileReadAccessFailed, 
			FileWriteAccessFailed, 
			FileDeleteFailed, 
			FileSeekFailed, 
			StringTooLong,
			FileIsNoTextFile, 
			FileIsNoBinaryFile, 
			FileAlreadyUpToDate, 
			UnkownStateGETH0, 
			UnkownStateLTH0
		}

		#endregion
	}
}
