/*
 * Parses one device file-system reply in its constructor: a 16-bit status code, a 16-bit argument
 * count, that many xsFsArgument records each padded to a 4-byte boundary, and then an optional
 * NUL-terminated error text. The properties only expose the parsed results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SOCKernel
{
  public class xs2FsAnswer
  {
    /// <summary>
    /// Raw codes outside this list are mapped to UnkownStateGETH0 if they are non-negative and to
    /// UnkownStateLTH0 if they are negative.
    /// </summary>
    public enum ErrorStatus : int
    {
      Busy = -1,
      NoError = 0,
      GeneralError = 1,
      CloseExpected = 2,
      CommandNotSupported = 3,
      InvalidCommand = 4,
      UserAlreadyLoggedIn = 5,
      UserExpected = 6,
      ServiceOff = 7,
      InvalidArguments = 8,
      UserDenied = 9,
      StateCommandMismatch = 10,
      EntryNameSizeExceeded = 11,
      AccessDeniedNeedPassword = 12,
      InsufficationSpace = 13,
      InvalidFileName = 14,
      NoFileOpened = 15,
      NoSuchFileExisting = 16,
      NoSuchDirExisting = 17,
      NoSuchFileOrDirExisting = 18,
      FileHasWriteProtection = 19,
      EndOfFileOrDirectory = 20,
      MountingFailed = 21,
      UnMountingFailed = 22,
      FileOpenFailed = 23,
      FileCreateFailed = 24,
      FileAppendFailed = 25,
      FileCloseFailed = 26,
      DirectoryDeleteFailed = 27,
      DirFailed = 28,
      MkDirFailed = 29,
      RenameFailed = 30,
      FileReadAccessFailed = 31,
      FileWriteAccessFailed = 32,
      FileDeleteFailed = 33,
      FileSeekFailed = 34,
      StringTooLong = 35,
      FileIsNoTextFile = 36,
      FileIsNoBinaryFile = 37,
      FileAlreadyUpToDate = 38,
      UnkownStateGETH0 = 39,
      UnkownStateLTH0 = 40
    };

    ErrorStatus status;
    public ErrorStatus Status
    {
      get { return status; }
    }

    String errorText = "?";
    public String ErrorText
    {
      get { return errorText; }
    }

    List<xsFsArgument> retVals = new List<xsFsArgument>(10);
    public xsFsArgument[] ReturnValues
    {
      get { return retVals.ToArray(); }
    }

    public xs2FsAnswer(byte[] AnswerStream)
    {
      var ms = new MemoryStream(AnswerStream);
      var br = new BinaryReader(ms);
      try
      {
        var sta = br.ReadInt16();
        try
        {
          // Enum.ToObject accepts undefined numbers, so IsDefined decides the mapping. For
          // example, raw 99 becomes UnkownStateGETH0 and raw -5 becomes UnkownStateLTH0.
          status = (ErrorStatus)Enum.ToObject(typeof(ErrorStatus), sta);
          if (!Enum.IsDefined(typeof(ErrorStatus), status))
            status = sta >= 0 ? ErrorStatus.UnkownStateGETH0 : ErrorStatus.UnkownStateLTH0;
        }
        catch
        {
          status = sta >= 0 ? ErrorStatus.UnkownStateGETH0 : ErrorStatus.UnkownStateLTH0;
        }

        var len = br.ReadUInt16();

        var ba = ms.ToArray();
        var inPos = ms.Position;

        // Parsing stops at the stated count or at the end of the data, so a truncated reply yields
        // fewer arguments.
        while (inPos < ms.Length && retVals.Count < len)
        {
          var arg = new xsFsArgument(ba, Convert.ToInt32(inPos));
          retVals.Add(arg);
          inPos += arg.TotalLength;
          // Pads each record to a multiple of 4 bytes. A TotalLength of 6 adds 2 bytes, and a
          // TotalLength of 8 adds none.
          inPos += (4 - arg.TotalLength % 4) % 4; //32Bit Alignment
        }

        var sb = new StringBuilder();

        // The error text starts after the last padded argument and ends at a NUL character or at
        // the end of the data.
        ms.Position = inPos;
        while (ms.Position < ms.Length)
        {
          var c = br.ReadChar();
          if (c == '\0')
            break;

          sb.Append(c);
        }

        errorText = sb.ToString();
      }
      finally
      {
        br.Close();
      }
    }

  }
}
