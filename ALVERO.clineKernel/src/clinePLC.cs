using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PLCC;
using static Vendor.DriveServiceTool.PLCC.PLCerr;

namespace Vendor.DriveServiceTool.cline
{
    public class clinePLC : IClinePLC
    {
        #region Variables
        /// <summary>
        /// Wir bis zur PLC-Compilerversion 2.51 keine Compilerversion abgespeichert. Es wird immer die gleiche Version pro DriveType verwendet (also die für alle
        /// aktuellen DrivesTypes kompatible PLC-Version). Deshalb wurde die Version zugewiesen, die angezeigt wird wenn noch die alte PLCBin-Files verwendet werden.
        /// </summary>
        public const double DefaultCompilerVersion = 3.0;

        /// <summary>
        /// Picks the compiler object in ReInit, so changing it only takes effect at the next
        /// ReInit.
        /// </summary>
        private double _CompilerVersion;

        /// <summary>
        /// die Maximale Buffergröße wie sie für den Umgang mit PLCBinFile notwendig ist. 
        /// </summary>
        private const int DefaultMaxParaSize = 1270;

        private int _MaxParaSize;

        /// <summary>
        /// das Compilerobjekt welche für die kompilierung eines PLC-Programms verwendet wird (repräsentiert die SPS-Hardware, wenn hardwaremäßig keine Unterschiede existieren
        /// (SPS-Hw-Version, Boardrevision oder ähnliches) gibt es hier logischerweise nur ein Objekt !)
        /// </summary>
        private IPLCCmd_Binary PLCbin;

        /// <summary>
        /// das Compilerobjekt welche für die kompilierung eines PLC-Programms verwendet wird (repräsentiert die SPS-Hardware, wenn hardwaremäßig keine Unterschiede existieren
        /// (SPS-Hw-Version, Boardrevision oder ähnliches) gibt es hier logischerweise nur ein Objekt !)
        /// </summary>
        private IPLCCmdAscii PLCAsc;

        private bool _closed = false;
        #endregion

        #region Properties

        public virtual bool Syntax_IsProgramNameAllowed
        {
            get { return false; }
        }

        public virtual double CompilerVersion
        {
            get { return this._CompilerVersion; }
            set { this._CompilerVersion = value; }
        }

        public virtual int MaxParaSize
        {
            get { return this._MaxParaSize; }
            set { this._MaxParaSize = value; }
        }

        public int StartingLineLabel
        {
            get { return RenumStep; }
        }

        public int RenumStep
        {
            get
            {
                // Example: max address 1000, 500 commands, 40 percent used gives 1000 / 500 * 100
                // / 40 = 5, which falls into step 2; the result is always 10, 5, 2 or 1.
                int step = (int)((double)PLCbin.GetMaxAddress / (double)PLCbin.GetMaxCmdCount() * 100.0 / (double)PLCbin.GetRelativeUsedProgMemSize());
                if (step > 10)
                {
                    step = 10;
                }
                else if (step > 5)
                {
                    step = 5;
                }
                else if (step > 2)
                {
                    step = 2;
                }
                else
                {
                    step = 1;
                }
                return step;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// delegate für einen Messageeventhandler welcher die Meldung des Parsers als Information ausgibt
        /// </summary>
        public event IClinePLC_ParserInfoDelegate ParserInfo;

        #endregion

        #region Constructor

        private String _CompilerAbout = "";

        /// <summary>
        /// speziellen Konstruktor erstellen, der beim anlegen des Objekts die SPS-Version mit übergeben bekommt
        /// </summary>
        /// <param name="CompilerVersion">die PLCversion welche compiled werden soll (WICHTIG: von dieser Version ist das verhalten des compilers abhängig !)</param>
        public clinePLC(
            double CompilerVersion = DefaultCompilerVersion,
            int MaxParaSize = DefaultMaxParaSize)
        {
            this.CompilerVersion = CompilerVersion;
            this.MaxParaSize = MaxParaSize;

            ReInit();
        }

        /// <summary>
        /// Erstellt, passend zur jeweiligen Compilerversion / Boardrevision das entsprechende Compilerobjekt
        /// </summary>
        private void ReInit()
        {
            // Versions from 3.0 up get the V3 compiler with the configured buffer size, versions
            // 1.0 to 1.9 the V1 compiler with 512.
            if (CompilerVersion >= 3.0)
            {
                PLCAsc = PLCbin = new PLCCmd_V3(MaxParaSize);
                this._CompilerAbout = String.Format("PLC compiler version {0}", CompilerVersion);
            }
            else if (CompilerVersion <= 1.9 && CompilerVersion >= 1.0)
            {
                PLCAsc = PLCbin = new PLCCmd_V1(512);
                this._CompilerAbout = String.Format("PLC compiler version {0}", CompilerVersion);
            }
            else
            {
                PLCAsc = new PLCCmd_V3();
                this._CompilerAbout = String.Format("PLC interpreter version {0}", CompilerVersion);
            }
        }

        public clinePLC(int MaxParaSize)
            : this(DefaultCompilerVersion, MaxParaSize)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// prüft den angelieferten Quellcode auf syntaxfehler
        /// </summary>
        /// <param name="Source">der zu prüfende Quellcode</param>
        public virtual bool CheckSyntax(String Source)
        {
            // A new compiler object per check, so no lines from an earlier check remain in the
            // parser.
            ReInit();

            TextHelper txt = new TextHelper(Source);
            List<ErrorCode> Errors = new List<ErrorCode>();

            //aktuelle Zeilennummer
            uint currentLine = 0;

            ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.INFORMATION, this._CompilerAbout);
            //das einlesen des kompletten Quellcodes erfolgt immer zeilenweise
            for (String txtLine = txt.GetNextLine(); txtLine != null; txtLine = txt.GetNextLine())
            {
                //Kommentare sind end of line (EOL) zu prüfen
                txtLine = txtLine.Split(';', '\r')[0];

                currentLine = txt.LineCounter + 1;

                //wenn die Zeile nur ein Kommentar oder eine leere Zeile ist wird die Zeile übersprungen
                if (txtLine == "")
                {
                    continue;
                }

                // Checked before parsing each line, so the error limit is only exceeded by one
                // before the check ends with false.
                if (Errors.Count > PLCAsc.MaxErrors)
                {
                    ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, PLCerr.ErrorString(ErrorCode.MAX_ERR));
                    return false; // => terminiert den check! (ohne "return false" würde er in den nächsten check gehen)
                }

                // The parser may change currentLine, so later messages use its line number.
                ErrorCode lineErrCode = PLCAsc.ParseLine(txtLine, ref currentLine);
                switch (lineErrCode)
                {
                        //fehlerfreie Zeile
                    case ErrorCode.NO_ERROR:
                        continue;
                        //leere Zeile, Zeile ist ein Kommentar
                    case ErrorCode.INVALID:
                        // INVALID is returned for lines without code and is not an error.
                        continue;
                    default:
                        Errors.Add(lineErrCode);
                        ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, String.Format("ERR({0}) - {1}", (int)lineErrCode, PLCerr.ErrorString(lineErrCode)));
                        break;
                }
            }

            if (Errors.Count != 0)
            {
                // UNKNOWN_PARAMETER and WRONG_ADRESS errors still allow the whole program check to
                // run, so its errors are reported too; the result is false in that case.
                bool allErrorsInCheckedOrIgnoredParts = true;
                foreach (ErrorCode e in Errors)
                {
                    switch (e)
                    {
                        case ErrorCode.UNKNOWN_PARAMETER:
                        case ErrorCode.WRONG_ADRESS:
                            break;
                        default:
                            allErrorsInCheckedOrIgnoredParts = false;
                            break;
                    }
                    //ist mindestens ein Fehler bereits in der Fehlerliste, muss nicht weiter nach ungeprüften Fehlern gesucht werden
                    if (!allErrorsInCheckedOrIgnoredParts)
                    {
                        break;
                    }
                }
                //wenn dieser nicht gefunden wird,so wird das Programm auf syntaxprobleme geprüft
                if (allErrorsInCheckedOrIgnoredParts)
                {
                    ErrorCode CheckResult = this.PLCAsc.CheckSyntax(ref currentLine);
                    if (CheckResult != ErrorCode.NO_ERROR)
                    {
                        //der Fehler wird der Fehlerliste hinzugefügt
                        Errors.Add(CheckResult);
                        //Information über den Fehler
                        ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, String.Format("ERR({0}) - {1}", (int)CheckResult, PLCerr.ErrorString(CheckResult)));
                        CheckResult = ErrorCode.SYNTAXERROR;
                    }
                    else
                    {
                        CheckResult = ErrorCode.NO_ERROR;
                    }

                    ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, String.Format("{0} errors found!", Errors.Count));

                    ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, "Syntax check terminated with errors!");
                    return false;
                }
            }
            // The whole program is checked after all lines were read, for example labels and jumps
            // between lines.
            ErrorCode errCode = PLCAsc.CheckSyntax(ref currentLine);
            if (errCode != ErrorCode.NO_ERROR)
            {
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, String.Format("ERR({0}) - {1}", (int)errCode, PLCerr.ErrorString(errCode)));
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, "Syntax check terminated with errors!");
                return false;
            }
            if (Errors.Count == 0)
            {
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.INFORMATION, "Syntax check finished successfull.");
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.INFORMATION, PLCAsc.GetCompileResultString());
            }
            else
            {
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, String.Format("{0} errors found!", Errors.Count));
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, "Syntax check terminated with errors!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Erstellt aus dem als String vorliegenden Quellcode den Maschinencode als UINT-Array
        /// </summary>
        /// <param name="Source">Code als String</param>
        /// <returns>Kompilerter Code als UINT-Array (leeres Array wenn ein Fehler bei der Compilierung aufgetreten ist)</returns>
        public virtual bool Compile(String Source, out UInt32[] Data)
        {
            // Starts empty so callers get an empty array whenever the result is false.
            Data = new UInt32[0];

            //syntax zuerst prüfen
            if (!CheckSyntax(Source))
            {
                return false; ;
            }
            // Relies on CheckSyntax having just filled the compiler object with the parsed
            // program.
            Data = PLCbin.CreateDataString();
            return true;

        }

        private UInt16[] ToUint16(uint DW)
        {
            UInt16[] tmp = new UInt16[2];
            
            // The low word comes first on little-endian machines: 0x00020001 gives {1, 2}.
            BinaryReader br = new BinaryReader( new MemoryStream( BitConverter.GetBytes( DW )) );
            tmp[0] = br.ReadUInt16();
            tmp[1] = br.ReadUInt16();
            return tmp;
        }

        /// <summary>
        /// dekompiliert das als BinaryArray vorliegenden Maschinencode in hochsprachenähnlichen Code
        /// </summary>
        /// <param name="Data">den Maschinencode, welcher zu dekompilieren ist als Array aus UInt-32-Variablen</param>
        /// <returns>den Hochsprachencode oder NULL falls ein Dekompilerfehler aufgetreten ist</returns>
        public virtual bool DeCompile(UInt32[] Data, out String Source)
        {
            Source = "";
            // A new compiler object so decoding does not mix with an earlier compile.
            ReInit();
         

            //aktuelle Zeilennummer
            uint currentLine = 0;

            //info-Ausgabe Compilerversion und Datum
            ParserInfo?.Invoke(currentLine++, IClinePLC_ParserMessageTypes.INFORMATION, this._CompilerAbout);
            // These two information lines count as lines, so currentLine starts at 2 for the code.
            ParserInfo?.Invoke(currentLine++, IClinePLC_ParserMessageTypes.INFORMATION, String.Format("Date: {0}     Time: {1}", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString()));

            PLCbin.SetDataString(Data);

            ErrorCode ErrCode;

            String decompiledLine;

            uint decompiledLineNr = 0;

            decompiledLine = "";

            int errcount = 0;

            //Beginn dekompilieren
            if ((ErrCode = PLCbin.PlcGetCodeStart(out decompiledLine)) == ErrorCode.NO_ERROR)
            {
                decompiledLine = decompiledLine + "\n";
                Source += decompiledLine;
                currentLine++;
                //das Ende der Dekompilieung ist erst (Programmende) oder ein fehler ist aufgetreten
                while (this.PLCbin.PlcGetCodeText(out decompiledLine, out decompiledLineNr, out ErrCode))
                {
                    // END gets an extra newline, so it is followed by two blank lines rather than
                    // one.
                    if (decompiledLine.StartsWith("END"))
                    {
                        decompiledLine = decompiledLine + "\n";
                    }
                    //für bessere Übersicht wird eine Leerzeile danach eingefügt
                    decompiledLine = decompiledLine + "\n";

                    Source += decompiledLine;
                    currentLine++;

                    if (ErrCode != ErrorCode.NO_ERROR)
                    {
                        ParserInfo?.Invoke(decompiledLineNr, IClinePLC_ParserMessageTypes.ERROR, String.Format("ERR({0:2}) - {1}", (int)ErrCode, PLCerr.ErrorString(ErrCode)));
                        errcount++;
                    }
                }
            }
            else
            {
                ParserInfo?.Invoke(decompiledLineNr, IClinePLC_ParserMessageTypes.ERROR, String.Format("ERR({0:2}) - {1}", (int)ErrCode, PLCerr.ErrorString(ErrCode)));
                errcount++;
            }


            if (errcount > 0)
            {
                ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.ERROR, String.Format("{0} error(s) found!", errcount));
                return false;// => terminiert den check! (ohne "return false" würde er in den nächsten check gehen)
            }
            ParserInfo?.Invoke(currentLine, IClinePLC_ParserMessageTypes.INFORMATION, String.Format("Decompilation successfull", errcount));
            return true; // => terminiert den check!

        }

        /// <summary>
        /// Methode welche die Eventabonnenten für das ParserInfo-Event löscht
        /// </summary>
        public virtual void ClearSubscribers_Event_ParserInfo()
        {
            // Removes each handler through the event, so the class-side field ends up null.
            if (ParserInfo != null)
            {
                Delegate[] listEventsDel = ParserInfo.GetInvocationList();

                if (listEventsDel != null)
                {
                    foreach (IClinePLC_ParserInfoDelegate chart in listEventsDel)
                    {
                        ParserInfo -= chart;
                    }
                }
            }
        }

        public virtual void Close()
        {
            // Repeated calls do nothing more after the first.
            if (!this._closed)
            {
                this.ClearSubscribers_Event_ParserInfo();
            }
            this._closed = true;
        }
        #endregion

        #region Event.Decompiler

        /// <summary>
        /// triggern des Events ParserInfo um dem aufrufer schreitweise mitzuteilen was gerade gemacht wird
        /// </summary>
        /// <param name="Message">die eigentliche anzuzeigende Information</param>
        private void ShowParserEvent(uint Line, uint MessageType, StringBuilder Message)
        {
            if (ParserInfo != null)
            {
                // The number must be a defined IClinePLC_ParserMessageTypes value to match a
                // message type; Enum.ToObject does not check this.
                ParserInfo(Line, (IClinePLC_ParserMessageTypes)Enum.ToObject(typeof(IClinePLC_ParserMessageTypes), MessageType), Message.ToString());
            }
        }
        #endregion

        #region IClinePLC Member


        public int VariableIndexLen
        {
            // Fixed at 3 for this device family.
            get { return 3; }
        }

        Abstracts.B_PLC_Definitions plcDef;

        public IPLC_Definitions PLCDef
        {
            get 
            {
                // Created on first access and then reused.
                if (plcDef == null)
                {
                    plcDef = new B_PLC_Definitions();
                }

                return plcDef;
            }
        }



        #endregion
    }
}
