/*
 * Checks the syntax of PLC program text and reports each message through the ParserInfo event. The
 * constructor stores the compiler version and maximum parameter size, then ReInit creates a new
 * PLCCmdCDD parser and the about text. CheckSyntax resets the parser, passes each non-empty line
 * to ParseLine, and then runs the parser's whole-program check. Close removes all event
 * subscribers once, and PLCDef creates its definitions object lazily.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.PLCC;
using Vendor.DriveServiceTool.Interfaces;
using System.Text;


namespace Vendor.DriveServiceTool.KernelCDD3000
{
    /// <summary>
    /// default implementation to handle PLC instances.
    /// Override this class if you have a different version of the 
    /// PLC Core. 
    /// </summary>
    public partial class CddPLC : IClinePLC
    {
        #region Interface impl.
        /// <summary>
        /// Used by ReInit in the about text, e.g. "PLC interpreter version 0.1".
        /// </summary>
        public const double DefaultCompilerVersion = 0.1;
        private double _CompilerVersion;
        private const int DefaultMaxParaSize = 1270;
        private int _MaxParaSize;

        public virtual bool Syntax_IsProgramNameAllowed
        {
            get { return false; }
        }
        public virtual double CompilerVersion
        {
            get { return _CompilerVersion; }
            set { _CompilerVersion = value; }
        }

        public virtual int MaxParaSize
        {
            get { return _MaxParaSize; }
            set { _MaxParaSize = value; }
        }

        /// <summary>
        /// Will compile only recognized commands with a given max parameter size
        /// </summary>
        /// <param name="MaxParaSize">Max param lenght</param>
        public CddPLC(double CompilerVersion = DefaultCompilerVersion, int MaxParaSize = DefaultMaxParaSize)
        {
            // Both properties are set before ReInit, because ReInit formats CompilerVersion into
            // _CompilerAbout.
            this.CompilerVersion = CompilerVersion;
            this.MaxParaSize = MaxParaSize;
            ReInit();
        }
        private void ReInit()
        {
          // Every call makes a new parser object, so anything the previous one collected is
          // discarded.
          PLCAsc = new PLCCmdCDD();
            _CompilerAbout 
                = String.Format("PLC interpreter version {0}", CompilerVersion );
        }

        public CddPLC(int MaxParaSize) : 
            this(DefaultCompilerVersion, MaxParaSize)
        {
        }

        public virtual bool CheckSyntax(string Source)
        {
            // Resetting first lets the same instance check several sources one after another.
            ReInit();
            TextHelper th = new TextHelper(Source); // syntax check
            List<PLCerr.ErrorCode> Err = new List<PLCerr.ErrorCode>();
            uint lineCounter = 0;
            ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Info, _CompilerAbout);

            for (var curLine = th.GetNextLine(); curLine != null; curLine = th.GetNextLine())
            {
                // Everything from the first ';' or '\r' on is dropped, e.g. "A 1 ; note" becomes
                // "A 1 ". A line that starts with ';' becomes "" and is skipped.
                curLine = curLine.Split(new char[] { ';', '\r' })[0];
                // Reported line numbers are 1-based. ParseLine gets the counter by ref and may
                // change it before it is reported.
                lineCounter = th.LineCounter + 1;

                if (curLine != "")
                {
                    // The limit is tested before the line is parsed and only when the count is
                    // above MaxErrors. If MaxErrors is 10, the check aborts at the next non-empty
                    // line after the 11th error, without the whole-program check.
                    if (Err.Count > PLCAsc.MaxErrors)
                    {
                        ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err, PLCerr.ErrorString(PLCerr.ErrorCode.MAX_ERR));
                        return false;
                    }
                    else
                    {

                        var errcode = PLCAsc.ParseLine(curLine, ref lineCounter);
                        switch (errcode)
                        {
                            // Neither code is counted as an error.
                            case PLCerr.ErrorCode.NO_ERROR:
                            case PLCerr.ErrorCode.Empty_Line:
                                continue;
                            default:
                                Err.Add(errcode);

                                ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err,
                                    String.Format("ERR({0}) - {1}", (int)errcode,
                                    PLCerr.ErrorString(errcode)));
                                continue;
                        }
                    }
                }
            }

            // When every error is Unknown_command or Malformed_Parameter, the block below runs the
            // whole-program check, adds its error if there is one, and always returns false. With
            // any other error code, control goes on to the check after this block and still ends
            // with false.
            if (Err.Count != 0) // if error occures check for non syntax errors
            {
                bool NoSyntaxErrOnly = true;
                foreach (var curErrorCode in Err)
                {
                    if (curErrorCode != PLCerr.ErrorCode.Unknown_command && curErrorCode != PLCerr.ErrorCode.Malformed_Parameter)
                    {
                        NoSyntaxErrOnly = false; // non syntax error found!
                        break;
                    }
                }

                if (NoSyntaxErrOnly)
                {
                    var errcode = PLCAsc.CheckSyntax(ref lineCounter);
                    if (errcode != PLCerr.ErrorCode.NO_ERROR)
                    {
                        Err.Add(errcode);
                        ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err,
                            String.Format("ERR({0}) - {1}", (int)errcode, PLCerr.ErrorString(errcode)));
                        errcode = PLCerr.ErrorCode.SYNTAXERROR;
                    }
                    else
                    {
                        errcode = PLCerr.ErrorCode.NO_ERROR;
                    }

                    // The count includes the error from the whole-program check, if one was added.
                    ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err, String.Format("{0} errors found!", Err.Count));
                    ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err, "Syntax check terminated with errors!");
                    return false;
                }
            }

            {
                // Reached when there were no line errors or when at least one was not a plain
                // syntax error.
                var err = PLCAsc.CheckSyntax(ref lineCounter);
                if (err != PLCerr.ErrorCode.NO_ERROR)
                {
                    ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err, String.Format("ERR({0}) - {1}", (int)err, PLCerr.ErrorString(err)));
                    ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Err, "Syntax check terminated with errors!");
                    return false;
                }
            }


            // Success messages, including the parser's compile result, are sent only when no error
            // was collected.
            if (Err.Count == 0)
            {
                ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Info, "Syntax check finished successfull.");
                ParserInfo?.Invoke(lineCounter, IClinePLC_ParserMessageTypes.Info, PLCAsc.GetCompileResultString());
            }

            return Err.Count == 0;
        }

        /// <summary>
        /// Splits a UInt32 in to two UInt16 Values. 
        /// </summary>
        /// <param name="DW">UInt32 Value</param>
        /// <returns>UInt16 tab[2] {0:LO, 1:HI}</returns> 
        private UInt16[] ToUint16(UInt32 DW)
        {
            // BitConverter produces the bytes in machine order and BinaryReader reads
            // little-endian. On a little-endian machine, 0x12345678 gives {0x5678, 0x1234}.
            UInt16[] returnData = new UInt16[2];
            System.IO.BinaryReader ByteReader = new System.IO.BinaryReader(
                                                    new System.IO.MemoryStream(
                                                            BitConverter.GetBytes(DW)));
            returnData[0] = ByteReader.ReadUInt16();
            returnData[1] = ByteReader.ReadUInt16();
            return returnData;
        }


        #endregion

        #region Event Handling  
        public event IClinePLC_ParserInfoDelegate ParserInfo;
        /// <summary>
        /// Each delegate in the invocation list is removed one at a time, which leaves the event
        /// with no subscribers.
        /// </summary>
        public virtual void ClearSubscribers_Event_ParserInfo()
        {
            // remove all subscribers first.
            if (ParserInfo != null)
            {
                var Delegates = ParserInfo.GetInvocationList();
                if (Delegates != null)
                {
                    foreach (var curEvt in Delegates)
                    {
                        ParserInfo -= (IClinePLC_ParserInfoDelegate)curEvt;
                    }
                }
            }
        }
        #endregion

        #region Closing
        private bool _closed = false;
        public virtual void Close()
        {
            // Subscribers are cleared only on the first call. Later calls only set the flag again.
            if (!_closed)
            {
                ClearSubscribers_Event_ParserInfo();
            }
            _closed = true;
        }
        #endregion
        #region @NO CLI AREA


        /// <summary>
        /// Throws all syntax, decompiler & compiler messages as event to the GUI.
        /// </summary>
        /// <param name="Line">Current line where the Message occured.</param>
        /// <param name="MessageType">0 - Returns Normal syntax processor messages, 
        /// 1 - Tell about an Warning/Hint, 2 - Error to report </param>
        /// <param name="Message">Message text to report.</param>
        private void ShowParserEvent(UInt32 Line, UInt32 MessageType, System.Text.StringBuilder Message)
        {
            // Enum.ToObject converts the number without checking it, so a value outside the enum
            // is passed to subscribers unchanged.
            if (ParserInfo != null)
                ParserInfo(Line, (IClinePLC_ParserMessageTypes)Enum.ToObject(typeof(IClinePLC_ParserMessageTypes), MessageType), Message.ToString());
        }
        #endregion
       /// <summary>
       /// Set by ReInit and reported as the first message of each CheckSyntax call.
       /// </summary>
       private String _CompilerAbout = "";

        /// <summary>
        /// Fixed values: label numbering starts at 10 and steps by 10, and variable indexes are 2
        /// characters long.
        /// </summary>
        public int StartingLineLabel { get { return 10; } }

        public int RenumStep { get { return 10; } }

        public int VariableIndexLen { get { return 2; } }
        private IPLC_Definitions pLCDef;
        public IPLC_Definitions PLCDef
        {
            get {
                // Created on first access. Later reads return the same instance.
                if(pLCDef == null)
                    pLCDef = new PLCDefCDD();
                return pLCDef; }
        }
        /// <summary>
        /// Replaced by ReInit on construction and at the start of every CheckSyntax.
        /// </summary>
        private IPLCCmdAscii PLCAsc;
    }
}
