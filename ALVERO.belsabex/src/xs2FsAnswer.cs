using System;
using System.Collections.Generic;
using System.Text;

using System.IO;

namespace Vendor.DriveServiceTool.belsabex
{

    public class xs2FsAnswer
    {
        #region Error-State

        /// <summary>
        /// FS 5.5.4.4 Error definition
        /// </summary>
        public enum ErrorStatus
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
            FileCloseFailed = 26,	//vendor specific implementation
            DirectoryDeleteFailed = 27,
            DirFailed = 28,
            MkDirFailed = 29,		//vendor specific implementation 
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
            UnkownStateLTH0 = 40,
        }
        #endregion
        private ErrorStatus status;
        /// <summary>
        /// "?" stays only if the constructor throws before setting the text; a reply with no text
        /// gives an empty string.
        /// </summary>
        private string errorText = "?";
        /// <summary>
        /// Return the xsFSCommand status as enum
        /// </summary>
        public ErrorStatus Status
        {
            get
            {
                return status;
            }
        }
        /// <summary>
        /// Return a string describing the xsFSCommand error
        /// </summary>
        public string ErrorText
        {
            get
            {
                return errorText;
            }
        }

        private List<xsFsArgument> retVals = new List<xsFsArgument>(10);

        /// <summary>
        /// Gives access to the return values, as list 
        /// </summary>
        public xsFsArgument[] ReturnValues
        {
            get
            {
                return retVals.ToArray();
            }
        }

        //this is for a standard standard answer
		
        /// <summary>
        /// Create a standard answer
        /// </summary>
        /// <param name="AnswerStream">data from the USB interface TM1300</param>
        public xs2FsAnswer(byte[] AnswerStream)
        {
            // Layout: Int16 status, UInt16 argument count, the arguments each padded to 4 bytes,
            // then zero-terminated error text until the end.
            MemoryStream mss = new MemoryStream(AnswerStream);
            mss.Position = 0;

            BinaryReader br = new BinaryReader(mss);

            #region capsule the error
            Int16 iError = br.ReadInt16();//read the error state
            try
            {
                // Values outside the enum make Enum.ToObject produce an undefined value without
                // throwing, so they are mapped to the two Unknown states here.
                status = (ErrorStatus)Enum.ToObject(typeof(ErrorStatus), iError);
                if (!Enum.IsDefined(typeof(ErrorStatus), status))
                    status = iError >= 0 ? ErrorStatus.UnkownStateGETH0 : ErrorStatus.UnkownStateLTH0;
            }
            catch
            {
                if (iError >= 0)
                {
                    status = ErrorStatus.UnkownStateGETH0;
                }
                else
                {
                    status = ErrorStatus.UnkownStateLTH0;
                }
            }
            #endregion

            //read the number of arguments
            UInt16 uiNumberOfArguments = br.ReadUInt16();

            #region capsule the arguments
            byte[] bStr = mss.ToArray();
            long i64Pos = mss.Position;

            // Stops at whichever comes first, the declared count or the end of the buffer, so a
            // count larger than the data cannot read past the end.
            while (i64Pos < mss.Length && retVals.Count < uiNumberOfArguments)
            {
                //create a new return value
                xsFsArgument retArg = new xsFsArgument(bStr, Convert.ToInt32(i64Pos));

                //add it to the stack
                retVals.Add(retArg);

                //move the position
                i64Pos += retArg.TotalLength;

                //fill not used bytes 
                i64Pos += (4 - (retArg.TotalLength % 4)) % 4;
            }
            #endregion

            char letter;
            StringBuilder sb = new StringBuilder();

            // read the error text
            mss.Position = i64Pos;
            while (mss.Position < mss.Length)
            {
                // ReadChar decodes with the reader's default UTF-8, so one character may use
                // several bytes.
                letter = br.ReadChar();
                // A zero character ends the text; any bytes after it are ignored.
                if (letter == 0)
                    break;
                sb.Append(letter);
            }
            errorText = sb.ToString();
        }

    }
}
