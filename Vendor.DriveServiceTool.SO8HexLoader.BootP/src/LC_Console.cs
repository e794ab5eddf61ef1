/*
 * Turns command-line arguments into settings: a file path after "-f", an interface chosen by a
 * "USB" or "ETH n" token, and a yes/no answer after "-c". The constructor sets error and
 * placeholder values and marks the source as GUI. Parse changes the values only where it finds
 * matching tokens, and it switches the source to console only when scanning finishes without an
 * exception. The properties are read-only, so Parse is the only way to change them after
 * construction.
 */
using System;
using System.IO;


namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LC_Console
    {
        #region public enum

        public enum INTERFACE : byte
        {
            ETH = 0x00,
            USB = 0x01,
            ERROR = 0x02
        }

        public enum SRC : byte
        {
            SRC_CONSOLE = 0x00,
            SRC_GUI = 0x01
        }
        public enum ACTION : byte
        {
            YES = 0x00,
            NO = 0x01,
            ERROR = 0x02
        }
        #endregion

        #region privat member
        private INTERFACE _interface;
        private string _path;
        private int _adapter;
        private SRC _src;
        private ACTION _action;
        #endregion

        #region public member
        public INTERFACE Interface
        {
            get { return _interface; }
        }
        public string Path
        {
            get { return _path; }
        }

        public int Adapter
        {
            get { return _adapter; }
        }
        public SRC Src
        {
            get { return _src; }
        }
        public ACTION Action
        {
            get { return _action; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Until Parse finds valid tokens, Interface and Action stay ERROR, Path stays "-" and
        /// Adapter stays 0.
        /// </summary>
        public LC_Console()
        {
            _action = ACTION.ERROR;
            _adapter = 0;
            _interface = INTERFACE.ERROR;
            _path = "-";
            _src = SRC.SRC_GUI;
        }

        /// <summary>
        /// A single argument returns true with nothing changed, so the source stays GUI. Any
        /// exception during the scan returns false, and values set before it remain.
        /// </summary>
        public bool Parse(string[] args)
        {
            bool Ret = true;

            if (args.Length == 1)
                return Ret;

            try
            {
                // -> _path
                for (int i = 0; i < args.Length - 1; i++)
                {
                    // Only the first argument equal to "-f" is used as the file switch.
                    if (args[i] == "-f")
                    {
                        // A path that does not exist leaves Path at "-", but the loop still stops
                        // at this "-f".
                        if (File.Exists(args[i + 1]))
                        {
                            _path = args[i + 1];
                        }
                        break;
                    }
                }

                // -> _Interface
                for (int i = 0; i < args.Length; i++)
                {
                    // USB is checked before ETH on each token, and the first token equal to
                    // either ends the search.
                    if (args[i] == "USB")
                    {
                        _interface = INTERFACE.USB;
                        break;
                    }
                    else if (args[i] == "ETH")
                    {
                        // "ETH" needs a following token that starts with a digit and converts to a
                        // byte above 0. For example, "ETH 2" gives adapter 2, while "ETH 0" or a
                        // trailing "ETH" leaves the interface at ERROR. A value above 255 or "2a"
                        // makes Convert throw, so Parse returns false.
                        if (i + 1 < args.Length)
                        {
                            if (Char.IsNumber(args[i + 1][0]))
                            {
                                byte Nr = Convert.ToByte(args[i + 1]);
                                if (Nr > 0)
                                {
                                    _adapter = Nr;
                                    _interface = INTERFACE.ETH;
                                }
                            }
                        }
                        break;
                    }
                }

                for (int i = 0; i < args.Length - 1; i++)
                {
                    if (args[i] == "-c")
                    {
                        // The comparison ignores case. Any word other than yes or no leaves Action
                        // at ERROR.
                        if (String.Compare(args[i + 1], "yes", true) == 0)
                            _action = ACTION.YES;

                        if (String.Compare(args[i + 1], "no", true) == 0)
                            _action = ACTION.NO;

                        break;

                    }
                }

                // Reached only if no token caused an exception.
                _src = SRC.SRC_CONSOLE;

            }
            catch
            {
                Ret = false;
            }
            return Ret;
        }

        /// <summary>
        /// Finds the first argument that contains Cmd anywhere as a substring, not as an exact
        /// match. If the following token starts with a digit, that token becomes Val; otherwise Val
        /// keeps its value. An empty next token or a non-numeric or overflowing number is caught,
        /// and the method returns false.
        /// </summary>
        private bool ReadCmdAttribute(string[] args, string Cmd, ref uint Val)
        {
            bool Ret = true;

            try
            {
                for (int i = 0; i < args.Length - 1; i++)
                {
                    if (args[i].IndexOf(Cmd) >= 0)
                    {
                        if (Char.IsNumber(args[i + 1], 0))
                            Val = Convert.ToUInt32(args[i + 1]);

                        break;
                    }
                }
            }
            catch
            {
                Ret = false;
            }

            return Ret;
        }
        #endregion
    }
}
