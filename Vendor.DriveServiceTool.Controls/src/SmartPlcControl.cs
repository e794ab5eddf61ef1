/*
 * Hosts a PLC program editor made of a source editor, a message list and two watch panes.
 * StatisticParser reads the editor text line by line and rebuilds shared dictionaries: sequence
 * position (program number and line label) to editor line and back, jump lines, program start and
 * end lines, variable definitions, and the variables each line uses. Debug display, breakpoints,
 * renumbering, renaming and alias substitution all read those maps, so the text must be parsed
 * after every change before they are used. Compile and syntax check run in a fixed order: parse,
 * replace aliases with formatted names (_DEF_Out), parse again, hand the text to the PLC server,
 * then restore aliases (_DEF_In) in a finally block. The local watch holds a bounded, time-stamped
 * set of the variables used by the lines the PLC last executed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Formular für die Online- und Offlineansicht und Bearbeitung eines SPS-Programms. Die Bedeinung soll möglicht einheitlich mit der Vendor-Inbetriebnahmesoftware sein.
    /// </summary>
    public class SmartPlcControl : UserControl
    {
        #region Allgemeine Definitionen

        /// <summary>
        /// Eventhandler für Breakpoints
        /// </summary>
        /// <param name="pos">Sequenzposition (Programm und Zeile)</param>
        public delegate void SequencePositionDelegate(Interfaces.IPLC_SequencePosition pos);

        /// <summary>
        /// Eventhandler für Breakpoints
        /// </summary>
        public event SequencePositionDelegate BreakPointChanged;

        /// <summary>
        /// Liefert zu einer SPS-Variablen den zugehörigen Subparameter für das Watch-Fenster
        /// </summary>
        public delegate Interfaces.ISubPara PlcVarLink(Abstracts.PlcVar var);

        /// <summary>
        /// Delegate für den Aufruf des Parsers
        /// </summary>
        private delegate bool StatisticParserDelegate();

        /// <summary>
        /// Wird ausgelöst, wenn der Parser Fehler gefunden hat, die automatisch repariert werden können
        /// </summary>
        public event EventHandler _DEF_CanRepair;

        /// <summary>
        /// Das Programm im Debug-Target entspricht nicht mehr dem Editor-Inhalt
        /// </summary>
        public bool DebugTargetDirty = true;

        /// <summary>
        /// Weiterleitung der Änderungen im Editor ein- oder ausschalten
        /// </summary>
        public bool DirtyEventEnabled = true;

        /// <summary>
        /// Verwendete CLine-PLC-Serverklasse
        /// </summary>
        private Interfaces.IClinePLC pLC;

        /// <summary>
        /// Anzeige der aktuellen Zeile eingeschaltet
        /// </summary>
        private bool dB_ShowActualLineEnabled;

        /// <summary>
        /// Zuletzt angezeigte Sequenzposition
        /// </summary>
        private Interfaces.IPLC_SequencePosition LastPos;

        /// <summary>
        /// Die Fehlerzeile wird gerade angezeigt
        /// </summary>
        private bool showErrorLine;

        /// <summary>
        /// Variablen werden im Editor mit ihren Aliasnamen angezeigt
        /// </summary>
        private bool isVariableSubstitution;

        /// <summary>
        /// Automatische Korrektur eingeschaltet
        /// </summary>
        private bool dEF_AutoRepair;

        /// <summary>
        /// Der Parser hat Fehler gefunden, die automatisch repariert werden können
        /// </summary>
        public bool DEF_CanRepair;

        /// <summary>
        /// Die Variablen sind aktuell durch ihre Originalnamen ersetzt
        /// </summary>
        private bool _def_out;

        #endregion // Allgemeine Definitionen

        #region Konstruktor

        /// <summary>
        /// Default-Konstruktor für den Form-Designer
        /// </summary>
        public SmartPlcControl()
        {
            // InitializeComponent has to run first, because the PLC setter and the PLC_Definitions
            // setter both touch sourceCodeEditorControl1. At this point DEF_List is still empty,
            // so the setter's index length loop does nothing.
            InitializeComponent();
            PLC = new cline.clinePLC(3.00, 1270);
            PLC_Definitions = PLC.PLCDef;
            // Rename requests from the editor are routed to Rename, which only acts on aliases
            // found by the last parse.
            sourceCodeEditorControl1.RenameFunction = Rename;
        }

        /// <summary>
        /// Steuerelement initialisieren
        /// </summary>
        public void Init()
        {
            // Init is meant to run once after construction. The handlers are attached with +=, so
            // each further call adds another subscription and each editor event is then delivered
            // once more.
            sourceCodeEditorControl1.Init();
            sourceCodeEditorControl1._ShowLineNumbers = true;
            sourceCodeEditorControl1.TextChanged += sourceCodeEditorControl1_TextChanged;
            sourceCodeEditorControl1.BreakpointChanged += sourceCodeEditorControl1_BreakpointChanged;
            // Autocompleteliste aufbereiten
            sourceCodeEditorControl1._AutoCompleteText = autocomp.ToArray();
            sourceCodeEditorControl1.PLC_Definitions = PLC_Definitions;
        }

        #endregion // Konstruktor
        #region Operationen allgemein

        /// <summary>
        /// Verwendete CLine-PLC-Serveklassen
        /// </summary>
        public Interfaces.IClinePLC PLC
        {
            get { return pLC; }
            set
            {
                // The old server's ParserInfo subscribers are cleared before it is replaced, so
                // its messages no longer reach this message list. This step is skipped once the
                // control is disposed.
                if (!IsDisposed && pLC != null)
                {
                    // Event-Handling von einer eventuell vorhandenden alten Instanz überprüfen
                    pLC.ClearSubscribers_Event_ParserInfo();
                }
                // Klasse übernehmen, die für die serielle Kommunikation mit der Steuerung und das Einbrennen der SPS-Programmdaten zuständig ist.
                pLC = value;
                // Null is accepted and leaves the control without a server. PLC_Version then
                // reports 0, and every parse, compile or renumber call that reads PLC fails.
                if (pLC != null)
                {
                    pLC.ParserInfo += PLC_ParserInfo;
                    PLC_Definitions = pLC.PLCDef;

                    // Definitions from the last parse take over the new server's VariableIndexLen,
                    // so they match variables that are built later with the same length.
                    foreach (var def in DEF_List)
                    {
                        def.IndexLength = PLC.VariableIndexLen;
                    }
                }
            }
        }

        /// <summary>
        /// Aufräumen, bevor das Control disposed wird
        /// </summary>
        public void ShutDown()
        {
            sourceCodeEditorControl1.ShutDown();
        }

        /// <summary>
        /// Dem Steuerelement den Fokus geben
        /// </summary>
        new public void Focus()
        {
            // This method hides Control.Focus with new rather than overriding it. A call made
            // through a Control reference still reaches the base method, not the editor.
            sourceCodeEditorControl1.Focus();
        }

        /// <summary>
        /// Programmtext drucken
        /// </summary>
        /// <param name="docName">Name des Dokuments, der im Font angezeigt wird</param>
        public void Print(string docName)
        {
            sourceCodeEditorControl1.Print(docName);
        }

        /// <summary>
        /// Ändern der Seitenoptionen über Dialog
        /// </summary>
        public void ShowPageSettingsDialog(IWin32Window owner)
        {
            sourceCodeEditorControl1.ShowPageSettingsDialog(owner);
        }

        /// <summary>
        /// Programmtext-Vorschau in PrintPreview-Dialog verwenden
        /// </summary>
        /// <param name="docName">Name des Dokuments, der im Font angezeigt wird</param>
        public void Preview(string docName)
        {
            // The global service must implement IRegisterService. Otherwise the as cast yields
            // null and reading MainForm throws.
            sourceCodeEditorControl1.Preview(((Abstracts.BService.Instance as IFrame.IRegisterService).MainForm), docName);
        }

        /// <summary>
        /// Der Quelltext ist leer
        /// </summary>
        public bool _IsEmpty
        {
            get
            {
                // The text counts as empty when it holds no letter or digit. For example, " ;\r\n"
                // returns true, while "x" returns false.
                string txt = sourceCodeEditorControl1._Text;
                if (txt.Length == 0) return true;
                char[] sourtxt = txt.ToCharArray(0, txt.Length);

                foreach (char ch in sourtxt)
                {
                    if (char.IsLetterOrDigit(ch)) return false;                    
                }
                return true;
            }
        }

        /// <summary>
        /// Ändern von Debug-Breakpoints
        /// </summary>
        /// <param name="line">Geänderte Zeile (am besten zurück-konvertieren nach Absolute-Position)</param>
        private void sourceCodeEditorControl1_BreakpointChanged(int line)
        {
            // PlcPosition is filled field by field, so it is a struct. A negative line, or a line
            // with no own label in Dic_LineToPos, is reported as 0/0, the same value that
            // DB_SetBreakPoint maps to "no breakpoint". The map reflects the last parse, so text
            // typed after it is not taken into account.
            Interfaces.PlcPosition pos;
            pos.LineLabel = 0;
            pos.Program = 0;
            if (line >= 0)
            {
                if (Dic_LineToPos.ContainsKey(line))
                {
                    pos.LineLabel = Dic_LineToPos[line].LineLabel;
                    pos.Program = Dic_LineToPos[line].Program;
                }
            }
            // The cast boxes the struct into the interface type that the event expects.
            BreakPointChanged?.Invoke((Interfaces.IPLC_SequencePosition)pos);
        }

        /// <summary>
        /// Setzt den Status des Editors auf unmodifiziert
        /// </summary>
        public void ResetDirtyStatus()
        {
            sourceCodeEditorControl1.ResetDirtyStatus();
        }

        /// <summary>
        /// Setzt den Zustand des Editors auf modifiziert
        /// </summary>
        public void SetDirtyStatus()
        {
            sourceCodeEditorControl1.SetDirtyStatus();
        }

        /// <summary>
        /// Bei Änderung im Sourcecode-Editor
        /// </summary>
        public event TextChangedDelegate DirtyStatusChanged;

        /// <summary>
        /// Bei Änderungen im Sourcecode-Editor kommt hier Info, was geändert wurde
        /// </summary>
        /// <param name="from">Zeile/Position von der ab sich etwas am Text geändert hat</param>
        /// <param name="to">Zeile/Position bis zur sich etwas am Text geändert hat</param>
        /// <param name="original">die letzte Textänderung ergab einen unmodifizierten Text</param>
        private void sourceCodeEditorControl1_TextChanged(int from, int to, bool original)
        {
            // While DirtyEventEnabled is false, as during renumbering, editor changes neither
            // reach DirtyStatusChanged subscribers nor mark the debug target as outdated.
            if (DirtyEventEnabled)
            {
                DirtyStatusChanged?.Invoke(from, to, original);
                DebugTargetDirty = true;
            }
        }

        /// <summary>
        /// Debug-Mode einschalten oder ausschalten
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool DB_DebugModeEnabled
        {
            get
            {
                return sourceCodeEditorControl1.DB_DebugModeEnabled;
            }
            set
            {
                // Switching off needs no parse. Switching on goes through the parse and
                // substitution cycle below, so the editor enters debug mode while showing
                // formatted names.
                if (value == false)
                {
                    // sofort ausschalten, wenn auf false gesetzt wird
                    sourceCodeEditorControl1.DB_DebugModeEnabled = value;
                    return;
                }

                // bereits existierende VarSubstitution direkt entfernen
                bool issucceeded = StatisticParser();
                if (issucceeded) _DEF_Out();

                try
                {
                    // _DEF_Out has just rewritten the text, so it is parsed again to keep the line
                    // maps aligned with what debug mode uses. Aliases are restored only if this
                    // second parse succeeded and substitution is on.
                    issucceeded = StatisticParser();
                    sourceCodeEditorControl1.DB_DebugModeEnabled = value;
                }
                finally
                {
                    if (issucceeded && isVariableSubstitution) _DEF_In();
                }
            }
        }

        /// <summary>
        /// Ermöglicht die Anzeige der aktuell bearbeiteten Zeile im Editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool DB_ShowActualLineEnabled
        {
            get { return dB_ShowActualLineEnabled; }
            set
            {
                dB_ShowActualLineEnabled = value;
                sourceCodeEditorControl1.DB_ShowActualLineEnabled = value;
            }
        }

        /// <summary>
        /// Anzeigen der Aktuellen Zeile im Editor
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public bool DB_ShowActualLine(Interfaces.IPLC_SequencePosition pos)
        {
            return DB_ShowActualLine(pos, false);
        }

        /// <summary>
        /// Anzeigen der Aktuellen Zeile im Editor
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="sortLocalWatch">Watchfenster nach Zeitpunkt sortieren</param>
        /// <returns></returns>
        public bool DB_ShowActualLine(Interfaces.IPLC_SequencePosition pos, bool sortLocalWatch)
        {
            // With the display disabled, nothing is marked and true is still returned.
            if (DB_ShowActualLineEnabled)
            {
                if ((pos.LineLabel == 0 && pos.Program == 0) || (pos.LineLabel < 0 || pos.Program >= 255))
                    sourceCodeEditorControl1.DB_ShowActualLine(0);
                else
                    if (Dic_PosToLine.ContainsKey(pos))
                    sourceCodeEditorControl1.DB_ShowActualLine(Dic_PosToLine[pos]);
                else
                {
                    // An unknown position produces a warning only for developer-level users. The
                    // false result tells the caller that no line was found, and LastPos stays
                    // unchanged.
                    if (Abstracts.BService.Instance.GlobalUserLevelObject == Interfaces.UserLevels.Developer)
                        compilerOutputControl1._AddWarning(string.Format("No matching source line found for PLC sequence position P{0},N{1}", pos.Program, pos.LineLabel), "Show actual line");
                    return false;
                }

                // wird der SPS-Status während der Bearbeitung der Aktuellen Zeile an den Client ausgelesen, so wird es z.B. irgendwann vorkommen, dass auf ein und der selben Zeile
                // nacheinander aggiert wird. Das nachfolgende Statement stellt sicher, dass die Vars (bzw. deren Inhalte) im Watch-Fenster dennoch aktualisiert werden
                if (!pos.Equals(LastPos))
                {
                    // This is reached only when the position differs from LastPos. Repeated
                    // reports of the same position therefore add nothing to the local watch, while
                    // a new position pushes all variables used by that line, each refreshing its
                    // timestamp.
                    if (Dic_Line_UsedVars.ContainsKey(pos))
                    {
                        foreach (var v in Dic_Line_UsedVars[pos])
                            WatchLocals_Add(v, sortLocalWatch);
                    }
                    LastPos = pos;
                }
            }
            return true;
        }

        /// <summary>
        /// Kennzeichnen der Clientoutput-Zeile, in der der Fehler aufgetreten ist
        /// </summary>
        /// <param name="pos"></param>
        public void DB_ShowErrorLine(Interfaces.IPLC_SequencePosition pos)
        {
            // Dic_PosToLine is indexed directly, so the position must exist in the last parse; an
            // unknown one throws KeyNotFoundException.
            sourceCodeEditorControl1.MarkActualLineEnabled = true;
            sourceCodeEditorControl1.Marker_ShowActualLine(Dic_PosToLine[pos]);
            showErrorLine = true;
        }

        /// <summary>
        /// Versteckt das Error-Bookmark
        /// </summary>
        public void DB_HideErrorLine()
        {
            if (showErrorLine)
            {
                sourceCodeEditorControl1.MarkActualLineEnabled = false;
                if (DB_DebugModeEnabled)
                    sourceCodeEditorControl1.DB_ShowActualLineEnabled = true;
                sourceCodeEditorControl1.Marker_ShowActualLine(0);
                showErrorLine = false;
            }
        }

        /// <summary>
        /// Verwalten von Breakpoints
        /// </summary>
        /// <param name="pos">zum Setzen eines Breakpoints die entsprechende Position ansonsten Programm/Linelabel 0,0</param>
        public void DB_SetBreakPoint(Interfaces.IPLC_SequencePosition pos)
        {
            // Position 0/0 means "remove the breakpoint" and is passed to the editor as -1.
            if (pos.LineLabel == 0 && pos.Program == 0)
            {
                sourceCodeEditorControl1.DB_SetBreakpoint(-1);
                return;
            }
            if (Dic_PosToLine.ContainsKey(pos))
            {
                sourceCodeEditorControl1.DB_SetBreakpoint(Dic_PosToLine[pos]);
            }
            else
            {
                // Unlike DB_ShowActualLine, the warning is written for every user level, and the
                // breakpoint is cleared so the editor shows none for an unmappable position.
                compilerOutputControl1._AddWarning(string.Format("No matching source line found for PLC sequence position P{0},N{1}", pos.Program, pos.LineLabel), "Set break point");
                sourceCodeEditorControl1.DB_SetBreakpoint(-1);
            }
        }

        /// <summary>
        /// Meldungen des PLC-Parsers in der Ausgabe anzeigen
        /// </summary>
        /// <param name="Line">Zeile der Meldung</param>
        /// <param name="MessageType">Art der Meldung</param>
        /// <param name="Message">Meldungstext</param>
        private void PLC_ParserInfo(uint Line, Interfaces.IClinePLC_ParserMessageTypes MessageType, string Message)
        {
            // Line arrives as uint. Clamping keeps Convert.ToInt32 from overflowing; for example,
            // uint.MaxValue becomes int.MaxValue. Message types other than the three below are
            // dropped.
            if (Line > int.MaxValue)
                Line = int.MaxValue;

            switch (MessageType)
            {
                case Interfaces.IClinePLC_ParserMessageTypes.Info:
                    compilerOutputControl1._AddInfo(Message, Convert.ToInt32(Line), 0, "Program");
                    break;
                case Interfaces.IClinePLC_ParserMessageTypes.Warning:
                    compilerOutputControl1._AddWarning(Message, Convert.ToInt32(Line), 0, "Program");
                    break;
                case Interfaces.IClinePLC_ParserMessageTypes.Error:
                    compilerOutputControl1._AddError(Message, Convert.ToInt32(Line), 0, "Program");
                    break;
            }
        }

        /// <summary>
        /// Farben für die Syntaxhervorhebung
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Color[] _StyleColors
        {
            get { return sourceCodeEditorControl1.StyleColors; }
            set { sourceCodeEditorControl1.StyleColors = value; }
        }

        /// <summary>
        /// Variablen im Editor mit ihren Aliasnamen anzeigen
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool _IsVariableSubstitution
        {
            get { return isVariableSubstitution; }
            set
            {
                // A syntax check runs only when the value actually changes; that check strips
                // aliases and restores them if substitution is on. DirtyStatusChanged is raised
                // every time, for the whole text, with "original" true when the value stayed the
                // same.
                bool oldValue = isVariableSubstitution;
                isVariableSubstitution = value;
                if (oldValue != value)
                    _SyntaxCheck();
                DirtyStatusChanged?.Invoke(0, sourceCodeEditorControl1._Lines.Length - 1, oldValue == value);
            }
        }

        /// <summary>
        /// Compiliertes SPS-Programm
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public uint[] _BinaryProgram
        {
            get
            {
                // The getter has side effects. It clears the messages and rewrites the editor text
                // twice, first to formatted names and then, in the finally block, back to aliases,
                // even when it returns null.
                compilerOutputControl1._Clear();
                if (StatisticParser())
                    _DEF_Out();

                uint[] binary;
                try
                {
                    if (!StatisticParser())
                        return null;
                    // The compiler receives the text with formatted names, because the aliases
                    // were replaced just before. Null is returned when either the parse or the
                    // compile fails.
                    if (!PLC.Compile(_AsciiProgram, out binary))
                        return null;
                }
                finally
                {
                    if (isVariableSubstitution) _DEF_In();
                }
                return binary;
            }
            set
            {
                compilerOutputControl1._Clear();
                string ascii;
                if (PLC.DeCompile(value, out ascii))
                {
                    _AsciiProgram = ascii;
                    StatisticParser();
                    // This is the only place that clears DebugTargetDirty, because the editor now
                    // holds exactly what came from the target.
                    DebugTargetDirty = false;
                }
            }
        }

        /// <summary>
        /// Anzahl der Zeilen im Programmtext
        /// </summary>
        public int _AsciiProgramLineCount
        {
            get { return sourceCodeEditorControl1._LineCount; }
        }

        /// <summary>
        /// Programmtext, beim Setzen wird der Editor auf unmodifiziert gesetzt
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string _AsciiProgram
        {
            get { return sourceCodeEditorControl1._Text; }
            set
            {
                // Setting the substitution flag to false and then true forces at least one syntax
                // check, since that setter only checks on a change, and it always ends with
                // aliases applied. Trimming follows: KillWhiteSpace rebuilds every line as trimmed
                // text plus "\r\n", and the editor is only rewritten when some line changed.
                DebugTargetDirty = true;
                sourceCodeEditorControl1._Text = value;
                ResetDirtyStatus();
                _IsVariableSubstitution = false;
                _IsVariableSubstitution = true;
                string[] lines = sourceCodeEditorControl1._Lines;
                if (KillWhiteSpace(ref lines))
                    sourceCodeEditorControl1._Lines = lines;
            }
        }

        /// <summary>
        /// Programmtext, beim Setzen bleibt der Modifiziert-Status erhalten
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string _DirtyAsciiProgram
        {
            get { return sourceCodeEditorControl1._Text; }
            set
            {
                // This works like _AsciiProgram but keeps the modified status and skips the
                // whitespace trimming.
                DebugTargetDirty = true;
                sourceCodeEditorControl1._Text = value;
                _IsVariableSubstitution = false;
                _IsVariableSubstitution = true;
            }
        }

        #endregion // Operationen allgemein
        #region KeyWord-Listen

        /// <summary>
        /// Referenz zur Definition der PLC-spezifischen Definitionen
        /// </summary>
        public Interfaces.IPLC_Definitions plcDef;

        /// <summary>
        /// Liste mit eigenen Schlüsselwörtern für Intellisense
        /// </summary>
        private List<string> autocomp;

        /// <summary>
        /// Referenz zur verwendeten PLC-Definition
        /// </summary>
        public Interfaces.IPLC_Definitions PLC_Definitions
        {
            get { return plcDef; }
            set
            {
                // The autocomplete list is rebuilt from four keyword groups. A null value throws
                // at the first AddRange, because PLC_Definitions then returns null.
                plcDef = value;
                autocomp = new List<string>();
                autocomp.AddRange(PLC_Definitions.KeyWords_BlockFrame);
                autocomp.AddRange(PLC_Definitions.KeyWords_Action);
                autocomp.AddRange(PLC_Definitions.KeyWords_Function);
                autocomp.AddRange(PLC_Definitions.KeyWords_FixOperation);

                // The editor can still be null when this runs before InitializeComponent; in that
                // case only the list is built, and Init passes it on later.
                if (sourceCodeEditorControl1 != null)
                {
                    sourceCodeEditorControl1.PLC_Definitions = value;
                    sourceCodeEditorControl1._AutoCompleteText = autocomp.ToArray();
                }
            }
        }

        #endregion // KeyWord-Listen
        #region Parsing und Variablendeklarationen

        /// <summary>
        /// Variablendefinitionen für SSV-Variablen, soweit in den SPS-Ausdrücken verwendet
        /// </summary>
        private Dictionary<Interfaces.IPLC_SequencePosition, Abstracts.PlcVar[]> Dic_Line_UsedVars = new Dictionary<Interfaces.IPLC_SequencePosition, Abstracts.PlcVar[]>();

        /// <summary>
        /// Liste enhält die absolute Positionen aller Sprung-Ziele 
        /// </summary>
        private Dictionary<int, Interfaces.IPLC_SequencePosition> Dic_JumpLine_LineToPos = new Dictionary<int, Interfaces.IPLC_SequencePosition>();

        /// <summary>
        /// Verbindungen zwischen Programmnummer und Startzeile
        /// </summary>
        private Dictionary<int, int> Dic_ProgramStart_ProgToLine = new Dictionary<int, int>();

        /// <summary>
        /// Verbindungen zwischen Programmnummer und Endzeile
        /// </summary>
        private Dictionary<int, int> Dic_ProgramEnd_ProgToLine = new Dictionary<int, int>();

        /// <summary>
        /// Position (Program? und LineLabel) aus der Linenummer
        /// </summary>
        private Dictionary<Interfaces.IPLC_SequencePosition, int> Dic_PosToLine = new Dictionary<Interfaces.IPLC_SequencePosition, int>();
        /// <summary>
        /// This is the inverse of Dic_PosToLine. Both are filled together and only for lines that
        /// carry their own line label, so unlabeled lines have no entry.
        /// </summary>
        private Dictionary<int, Interfaces.IPLC_SequencePosition> Dic_LineToPos = new Dictionary<int, Interfaces.IPLC_SequencePosition>();

        /// <summary>
        /// Liste aller im Sourcecode vorkommenden, ggf. doppelten, Variable
        /// </summary>
        private List<Abstracts.PlcVar> VarList = new List<Abstracts.PlcVar>();

        /// <summary>
        /// Liste aller im Sourcecode vorkommenden, NICHT doppelten, Variable im Endzustand
        /// </summary>
        private List<Abstracts.PlcVar> DefList = new List<Abstracts.PlcVar>();

        /// <summary>
        /// Liste der Variablenamen im Variablendefinitions-Part
        /// </summary>
        private List<string> DefNames = new List<string>();

        /// <summary>
        /// Verbindung im Variablendefinitions-Part zwischen Namen und Zeile
        /// </summary>
        private Dictionary<string, int> Dic_DefNames_NameToLine = new Dictionary<string, int>();

        /// <summary>
        /// SPS-Programme auf Fehler prüfen
        /// Enthält bereits die notwendige Def-In/Def-Out-Vars
        /// </summary>
        /// <returns>true, wenn die Syntaxprüfung erfolgreich war</returns>
        public bool _SyntaxCheck()
        {
            // The first parse has to succeed before anything is rewritten; on failure false is
            // returned and the text is left alone. _DEF_Out is forced, so formatted names are
            // applied even if _def_out already claims they are.
            Interfaces.IWaitMessage msg = null;
            try
            {
                compilerOutputControl1._Clear();

                if (StatisticParser())
                    _DEF_Out(true); // unten werden die Variablennamen automatisch reingesetzt
                else
                    return false;

                // nachfolgender Code ersetzt die Substitution der Variablen durch die Originalnamen
                // -> so wird dem User viel Übersetzungsarbeit abgenommen
                try
                {
                    // The second parse runs on the text with formatted names. Its maps are the
                    // ones left behind after this method, because _DEF_In does not parse again.
                    if (!StatisticParser())
                        return false;

                    // msg is only fetched once both parses have passed, and the outer finally
                    // closes it whatever the outcome.
                    msg = Abstracts.BService.Instance.WaitMessage;
                    return PLC.CheckSyntax(_AsciiProgram);
                }
                finally
                {
                    // Aliases come back even when the second parse fails or CheckSyntax throws.
                    if (isVariableSubstitution) _DEF_In();
                }
            }
            finally
            {
                msg?.Close();
            }
        }

        /// <summary>
        /// Maximale Anzahl der lokalen Watch-Variablen
        /// </summary>
        public int WatchLocals_Count = 7;

        /// <summary>
        /// Watch-List enthält zusätzliche Variablen, die durch die Programmausführung entstehen
        /// Dictionary enthält am Ende die danach benutzte Zeit
        /// </summary>
        private Dictionary<Abstracts.PlcVar, DateTime> WatchLocals_List = new Dictionary<Abstracts.PlcVar, DateTime>();
        
        #endregion
        #region Slider-Operationen

        /// <summary>
        /// Prozedur Positionsnummern durchtauschen
        /// </summary>
        public void ChangeToConsecutiveNumbering()
        {
            // Each program's labels are renumbered from StartingLineLabel in steps of RenumStep.
            // For example, with 10 and 10, the labels 3, 7 and 50 of program 1 become 10, 20 and
            // 30, and program 2 starts again at 10. A new program is only detected when its number
            // is greater than the previous one in Dic_PosToLine's enumeration order.
            compilerOutputControl1._Clear();
            compilerOutputControl1._AddInfo(string.Format("Starting consecutive line numbering, step {0}", PLC.RenumStep), "Program");
            sourceCodeEditorControl1.MarkActualLineEnabled = true;
            try
            {
                // Change events are suppressed, so the text rewrite at the end neither raises
                // DirtyStatusChanged nor marks the debug target.
                DirtyEventEnabled = false;

                // RenumberText is rewritten in place, while the maps from this parse keep the old
                // positions. Each jump line therefore matches its original target exactly once,
                // even after labels have been reassigned.
                RenumberText = sourceCodeEditorControl1._Lines;
                StatisticParser();

                Interfaces.PlcPosition newPos;
                newPos.LineLabel = -1;
                newPos.Program = -1;

                // About 300 ms of animation are spread over all labels. For example, 29 labels
                // give 10 ms per step; 300 or more give 0, and the sleep is skipped.
                int repaint = 300 / (Dic_PosToLine.Count + 1);
                int line = 0;
                foreach (Interfaces.IPLC_SequencePosition pos in Dic_PosToLine.Keys)
                {
                    sourceCodeEditorControl1.Marker_ShowActualLine(Dic_PosToLine[pos]);
                    Abstracts.BService.Instance.DoDefault();
                    if (repaint > 0) Abstracts.BService.Instance.Sleep(repaint);
                    if (pos.Program > newPos.Program)
                    {
                        newPos.Program = pos.Program;
                        newPos.LineLabel = PLC.StartingLineLabel;
                    }
                    else
                    {
                        newPos.LineLabel += PLC.RenumStep;
                    }
                    ChangeLineLabel(pos, newPos);
                    line = Dic_PosToLine[pos];
                }

                // The lines are joined without a separator, so each element must already end with
                // its line break, as KillWhiteSpace also produces.
                string newText = "";
                foreach (string str in RenumberText)
                    newText += str;

                sourceCodeEditorControl1._Text = newText;
                sourceCodeEditorControl1.Marker_ShowActualLine(line);
                Abstracts.BService.Instance.DoDefault();
                Abstracts.BService.Instance.Sleep(1000);
                compilerOutputControl1._AddInfo(string.Format("Consecutive line numbering step {0} succeeded", PLC.RenumStep), "Program");
            }
            finally
            {
                // Marker mode and change events are restored even if renumbering throws halfway.
                sourceCodeEditorControl1.MarkActualLineEnabled = false;
                DirtyEventEnabled = true;
            }
        }

        /// <summary>
        /// Start-Text-Array für Renumbering
        /// </summary>
        private string[] RenumberText;

        /// <summary>
        /// Die Line-Nr. ist verändert worden, die Zeilen mit den Jump-Informationen müssen ebenfalls mit verändert werden
        /// </summary>
        /// <param name="from">Position, bisher</param>
        /// <param name="to">Position, dannig</param>
        private void ChangeLineLabel(Interfaces.IPLC_SequencePosition from, Interfaces.IPLC_SequencePosition to)
        {
            string txt;
            int ind;
            
            // von Zuweisung ändern
            txt = RenumberText[Dic_PosToLine[from]].ToUpper(CultureInfo.InvariantCulture);
            if ((ind = txt.IndexOf('N')) >= 0)
            {
                int newind = 0;
                string oldstr = "";
                try
                {
                    newind = ind + 1;
                    for (; char.IsDigit(txt[newind]); newind++)
                        oldstr += txt[newind];
                }
                catch { }

                int tryNo = -1;
                if (int.TryParse(oldstr, out tryNo))
                    RenumberText[Dic_PosToLine[from]] = PLC_Definitions.ProgramLineStartString + to.LineLabel.ToString("D3") + RenumberText[Dic_PosToLine[from]].Substring(newind);
            }

            // Jump-Befehle ändern
            foreach (int key in Dic_JumpLine_LineToPos.Keys)
            {
                if (Dic_JumpLine_LineToPos[key].Equals(from))
                {
                    txt = RenumberText[key].ToUpper(CultureInfo.InvariantCulture);
                    // Only the text before the first end-of-operation character is searched for
                    // JMP or CALL. The target is the last label prefix in that part, and ind > 0
                    // skips one at column 0, which would be the line's own label.
                    txt = txt.Split(PLC_Definitions.EndOfOperationsInLineCharatersAsString.ToCharArray())[0];
                    if (txt.Contains(PLC_Definitions.Command_Branch_JMP) || txt.Contains(PLC_Definitions.Command_Branch_CALL))
                    {
                        int newind2 = -1;
                        ind = txt.LastIndexOf(PLC_Definitions.ProgramLineStartString);
                        if (ind > 0)
                        {
                            int newind = 0;
                            string oldstr = "";
                            try
                            {
                                newind = ind + 1;
                                for (; newind < txt.Length && char.IsDigit(txt[newind]); newind++)
                                    oldstr += txt[newind];
                            }
                            catch { }

                            newind2 = newind;
                            int tryNo = -1;
                            if (int.TryParse(oldstr, out tryNo))
                            {
                                // The prefix, the new padded label and the remainder are spliced
                                // around the old digits, so operands after the target stay as they
                                // were.
                                RenumberText[key] = RenumberText[key].Substring(0, ind) + PLC_Definitions.ProgramLineStartString + to.LineLabel.ToString("D3") + RenumberText[key].Substring(newind2);
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region Operationen mit SPS-Programmen

        /// <summary>
        /// Prüft den Code auf Variablendeklarationen und gibt sie als PlcVariable zurück. (Grenzen am @,&,+,. beachten)
        /// </summary>
        /// <param name="PlcProgLine"></param>
        /// <returns></returns>
        public Abstracts.PlcVar[] Scan(string PlcProgLine, int varLen)
        {
            // The text after ';' is dropped. For each prefix, every occurrence is handed to
            // PlcVar, which decides whether a real variable starts there. Only distinct results
            // are kept, as judged by PlcVar equality.
            List<Abstracts.PlcVar> PlcVars = new List<Abstracts.PlcVar>(3);
            // ggf. vorhandene Kommentare überspringen
            PlcProgLine = PlcProgLine.Split(';')[0];
            foreach (string prefix in PLC_Definitions.PlcVarPrefixes)
            {
                String tmp = PlcProgLine;
                int pos;
                while ((pos = tmp.IndexOf(prefix)) >= 0)
                {
                    Abstracts.PlcVar act = new Abstracts.PlcVar(tmp, pos, varLen, PLC_Definitions);
                    if (act.Type != Abstracts.PlcVarType.NoPLCVar && !PlcVars.Contains(act)) PlcVars.Add(act);
                    // The search resumes right after the prefix, not after the whole variable, so
                    // the next IndexOf is relative to the shortened text.
                    tmp = tmp.Substring(pos + prefix.Length);
                }
            }
            return PlcVars.ToArray();
        }

        #endregion
        #region Definitionen der erlaubten Operationen

        /// <summary>
        /// Liefert den höchsten Programmindex. Dazu werden die Zeilen geparsed, also auch bereits >+<-Strukturen geprüft
        /// </summary>
        public int HighestProgramIndex
        {
            get
            {
                // The highest program number from the last parse is returned. A failed parse gives
                // -1, and so does a text without any program start, because List[-1] then throws
                // and the catch swallows it.
                try
                {
                    if (StatisticParser())
                    {
                        List<int> List = new List<int>();
                        List.AddRange(Dic_ProgramStart_ProgToLine.Keys);
                        List.Sort();

                        return List[List.Count - 1];
                    }
                }
                catch { }
                return -1;
            }
        }

        /// <summary>
        /// Schaltet die Automatische Korrektur ausgewählter PLC-Fehler ein. Mehrfache DEF-Names, Sonderzeichen, Umbenennung usw.
        /// </summary>
        public bool DEF_AutoRepair
        {
            get { return dEF_AutoRepair; }
            set
            {
                // Switching auto-repair on runs a syntax check immediately; its parse performs the
                // repairs. The parser switches the flag off again after writing repaired lines
                // back, so each activation repairs once.
                if (value != dEF_AutoRepair)
                {
                    dEF_AutoRepair = value;
                    if (value)
                        _SyntaxCheck();
                }
            }
        }

        /// <summary>
        /// Reset Variables in parser class
        /// </summary>
        private void ResetStatisticParser()
        {
            // All maps are cleared before each parse, and again after a parse exception, so no
            // half-built maps survive a failed run.
            DEF_CanRepair = false;
            Dic_PosToLine.Clear();
            Dic_LineToPos.Clear();
            Dic_JumpLine_LineToPos.Clear();
            Dic_ProgramStart_ProgToLine.Clear();
            Dic_ProgramEnd_ProgToLine.Clear();
            VarList.Clear();
            DefList.Clear();
            DefNames.Clear();
            Dic_DefNames_NameToLine.Clear();
            Dic_Line_UsedVars.Clear();
        }

        /// <summary>
        /// Parser, der bei den korrekten SPS-Code prüft. Ausgelegt auf Plain-Text
        /// Es wird eine Liste aller im Programm verwendeten Variablen aufgebaut.
        /// Weiterhin werden alle Sprung-Adressen (JMP und CALL) ausgelesen.
        /// </summary>
        /// <returns></returns>
        private bool StatisticParser()
        {
            // LineCntr is the 0-based editor line, and ProgramCntr stays -1 outside a program. Pos
            // keeps the last line label seen, so unlabeled lines use it as the key for used
            // variables.
            int LineCntr = -1;
            int ProgramCntr = -1;
            Interfaces.PlcPosition Pos;
            Pos.LineLabel = 0;
            Pos.Program = 0;
            bool InHeader = false;
            bool Result = true;
            bool doKillWhiteSpace = false;
            // Auto-repairs edit this array and reach the editor only at the end, and only when
            // doKillWhiteSpace was set.
            string[] lines = sourceCodeEditorControl1._Lines;

            Interfaces.IWaitMessage wmsgBox = Abstracts.BService.Instance.WaitMessage;
            try
            {
                ResetStatisticParser();

                foreach (string txtline in lines)
                {
                    LineCntr++;

                    // Keyword tests run on the trimmed, upper-cased line. Variable definitions and
                    // Scan use the raw txtline, where case and original positions matter.
                    string line = txtline.Trim().ToUpper(CultureInfo.InvariantCulture);

                    // Lines that start with the comment character are skipped entirely, including
                    // the variable scan.
                    if (!line.StartsWith(PLC_Definitions.CommentCharAsString))
                    {
                        // nur der Kommentar-Freie Teil der Zeile soll geparsed werden
                        if (line.Contains(PLC_Definitions.CommentChar))
                            line = line.Substring(0, line.IndexOf(PLC_Definitions.CommentChar));

                        // sonst alles prüfen
                        if (line.StartsWith(PLC_Definitions.ProgramStartString))
                        {
                            string ptemp = line;
                            // When program names are allowed, everything from the first '(' is
                            // dropped. The rest after the start keyword must parse as an int; for
                            // example, the keyword followed by "3(Main)" gives 3. A non-number, or
                            // a program number used twice (Dictionary.Add), throws and ends in the
                            // "Program parser error" path.
                            if (PLC.Syntax_IsProgramNameAllowed)
                            {
                                ptemp = line.Split(new char[] { '(' }, StringSplitOptions.RemoveEmptyEntries)[0];
                            }
                            if (ptemp.Contains("("))
                                ProgramCntr = int.Parse(ptemp.Substring(PLC_Definitions.ProgramStartString.Length).Split('(')[0]);
                            else
                                ProgramCntr = int.Parse(ptemp.Substring(PLC_Definitions.ProgramStartString.Length));
                            Dic_ProgramStart_ProgToLine.Add(ProgramCntr, LineCntr);
                        }
                        else if (line.StartsWith(PLC_Definitions.VarBlockEndString) || line.StartsWith(PLC_Definitions.ProgramEndString))
                        {
                            // One end keyword closes both a variable block and a program. A stray
                            // end outside both is reported, and ProgramCntr returns to -1 either
                            // way.
                            if (!InHeader && ProgramCntr < 0)
                            {
                                compilerOutputControl1._AddError(string.Format("For this \"{0}\" the corresponding program start or variable definion is missing", PLC_Definitions.ProgramEndString), LineCntr + 1, 0, PLC_Definitions.ProgramLineStartString + Pos.LineLabel.ToString() + ", " + PLC_Definitions.ProgramStartString + Pos.Program.ToString());
                                Result = false;
                            }
                            Dic_ProgramEnd_ProgToLine.Add(ProgramCntr, LineCntr);
                            ProgramCntr = -1;
                            InHeader = false;
                        }
                        else if (line.StartsWith(PLC_Definitions.ProgramLineStartString))
                        {
                            // The first whitespace-separated token, minus its first character, is
                            // the label. For example, "N010 X1" gives the token "N010" and label
                            // 10. Labels outside any program get program -1.
                            Pos.LineLabel = int.Parse(line.Substring(1, line.Split(PLC_Definitions.WhiteSpaceString.ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0].Length - 1));
                            Pos.Program = ProgramCntr;
                            // A second use of a label is reported, and the first line keeps the
                            // mapping. PlcPosition is a struct, so a freshly built key finds an
                            // equal boxed key by field values.
                            if (Dic_PosToLine.ContainsKey(Pos))
                            {
                                compilerOutputControl1._AddError("Line label used twice", LineCntr + 1, 0, PLC_Definitions.ProgramLineStartString + Pos.LineLabel.ToString() + ", " + PLC_Definitions.ProgramStartString + Pos.Program.ToString());
                                Result = false;
                            }
                            else
                            {
                                Dic_PosToLine.Add(Pos, LineCntr);
                                Dic_LineToPos.Add(LineCntr, Pos);
                            }
                        }
                        else if (line.StartsWith(PLC_Definitions.VarBlockStartString))
                        {
                            // Definition lines are only recognised between the block start and its
                            // end keyword.
                            InHeader = true;
                        }
                        else if (InHeader && line.StartsWith(PLC_Definitions.VarDefStartString))
                        {
                            // separiere die Variablenparameter
                            string[] tmpDef = txtline.Split(PLC_Definitions.CommentCharAsString.ToCharArray())[0].Trim().Substring(PLC_Definitions.VarDefStartString.Length).Trim().Split(PLC_Definitions.VarSeperatorString.ToCharArray());
                            string[] varDef = new string[tmpDef.Length];

                            int ind = 0;
                            foreach (string def in tmpDef)
                                varDef[ind++] = def.Trim();

                            // bei Fehlerausgaben immer die original-Zeile verwenden (nicht die getrimmte)
                            bool checkvar = true;       // die Definition kann weiter geprüft werden
                            bool oldNameValid = false;  // der alte Name kann in der Zeile direkt ersetzt werden

                            // prüfen, ob ein VarName mehrfach übergeben wurde      
                            if (DefNames.Contains(varDef[1]))
                            {
                                // A duplicate alias is made unique with a counter suffix. For
                                // example, "Speed" already defined becomes "Speed_1", or "Speed_2"
                                // if that is taken too. The replacement covers every occurrence of
                                // the old name in this line.
                                if (DEF_AutoRepair)
                                {
                                    // Neuer Var-Name muss immer gesetzt werden (subst im Nachgang)
                                    // kann ja auch vertauscht vorkommen
                                    string oldVar1 = varDef[1];
                                    string tmp = oldVar1;
                                    if (oldVar1.EndsWith("_1"))
                                        tmp = varDef[1].Substring(0, varDef[1].Length - "_1".Length);

                                    // Two characters are kept free for the suffix. For example,
                                    // with a maximum of 8, "Velocity1" is cut to "Veloci" and
                                    // becomes "Veloci_1".
                                    if (tmp.Length > PLC_Definitions.MaxVarNameLength - "_1".Length)
                                        tmp = tmp.Substring(0, PLC_Definitions.MaxVarNameLength - "_1".Length);

                                    int downCtr = 1;
                                    while (DefNames.Contains((varDef[1] = tmp + "_" + downCtr.ToString()))) downCtr++;
                                    // Änderung im Programm merken
                                    lines[LineCntr] = lines[LineCntr].Replace(oldVar1, varDef[1]);
                                    DefNames.Add(varDef[1]);
                                    compilerOutputControl1._AddInfo("Auto correction: Multiple used variable name changed to unique name", LineCntr + 1, 0, oldVar1 + " ----> " + varDef[1]);
                                    doKillWhiteSpace = true;
                                }
                                else
                                {
                                    // Without auto-repair, the error is reported and DEF_CanRepair
                                    // makes the parser raise _DEF_CanRepair once the loop has
                                    // finished.
                                    DEF_CanRepair = true;
                                    compilerOutputControl1._AddError("Multiple use of variable name", LineCntr + 1, 0, varDef[1]);
                                    Result = false;
                                }
                            }
                            else
                            {
                                // prüfen, dass nur gültige SPS-Zeichen benutzt wurden
                                string oldVar = varDef[1];
                                bool addedunderline = false;// diese Var könnte nachher im Text subst werden
                                // Each invalid character is replaced by '_' wherever it occurs in
                                // the name. Without auto-repair, every invalid position is
                                // reported, with its column found as the offset of the name in the
                                // raw line plus cntr.
                                for (int cntr = 0; cntr < varDef[1].Length; cntr++)
                                {
                                    char ch = varDef[1][cntr];
                                    if (!PLC_Definitions.IsValidVariableNameCharacter(ch))
                                    {
                                        if (DEF_AutoRepair)
                                        {
                                            varDef[1] = varDef[1].Replace(ch, '_');
                                            addedunderline = true;
                                        }
                                        else
                                        {
                                            DEF_CanRepair = true;

                                            int pos = txtline.IndexOf(varDef[1]) + cntr;
                                            compilerOutputControl1._AddError("Illegal character in variable name", LineCntr + 1, pos, varDef[1]);
                                            checkvar = false;
                                            Result = false;
                                        }
                                    }
                                }
                                if (addedunderline)
                                    compilerOutputControl1._AddInfo("Auto correction: Invalid character(s) substituted in variable name", LineCntr + 1, 0, oldVar + " ----> " + varDef[1]);
                                addedunderline = false;

                                if (checkvar)
                                {
                                    // der Name ist jetzt gültig(!), darf aber keine reine Zahl sein(!) oder wenn sie mit Zahl beginnt, dann mit _ aufpassen
                                    string oldVar2 = varDef[1];
                                    // A name without any letter gets "Var_" in front; for example,
                                    // "123" becomes "Var_123". oldNameValid is only set in this
                                    // branch, so only this repair can rename through
                                    // ReplaceVariableNames further below.
                                    bool nothingElse = false;
                                    foreach (char ch in varDef[1].ToCharArray())
                                        nothingElse |= char.IsLetter(ch);

                                    if (!nothingElse)
                                    {
                                        if (DEF_AutoRepair)
                                        {
                                            varDef[1] = "Var_" + varDef[1];
                                            oldNameValid = PLC_Definitions.IsValidVariableName(oldVar, false);
                                            addedunderline = true;
                                        }
                                        else
                                        {
                                            DEF_CanRepair = true;
                                            int pos = txtline.IndexOf(varDef[1]);
                                            compilerOutputControl1._AddError("Invalid variable name. At least one letter required!", LineCntr + 1, pos, varDef[1]);
                                            checkvar = false;
                                            Result = false;
                                        }
                                        if (addedunderline)
                                            compilerOutputControl1._AddInfo("Auto correction: Variable name who had no letter repaired", LineCntr + 1, 0, oldVar2 + " ----> " + varDef[1]);
                                    }
                                    else if (char.IsDigit(varDef[1][0]))
                                    {
                                        // A name that starts with a digit gets '_' in front; for
                                        // example, "1abc" becomes "_1abc".
                                        if (DEF_AutoRepair)
                                        {
                                            varDef[1] = "_" + varDef[1];
                                            addedunderline = true;
                                        }
                                        else
                                        {
                                            DEF_CanRepair = true;
                                            int pos = txtline.IndexOf(varDef[1]);
                                            compilerOutputControl1._AddError("A variable declaration may not start with a digit", LineCntr + 1, pos, varDef[1]);
                                            checkvar = false;
                                            Result = false;
                                        }
                                    }
                                }
                                addedunderline = false;

                                // wurde ein Schlüsselwort verwendet
                                if (PLC_Definitions.IsReservedVariableName(varDef[1]))
                                {
                                    // A reserved keyword gets "m_" in front.
                                    if (DEF_AutoRepair)
                                    {
                                        varDef[1] = "m_" + varDef[1];
                                        addedunderline = true;
                                    }
                                    else
                                    {
                                        DEF_CanRepair = true;
                                        int pos = txtline.IndexOf(varDef[1]);
                                        compilerOutputControl1._AddError("Reserved keyword used as variable name", LineCntr + 1, pos, varDef[1]);
                                        checkvar = false;
                                        Result = false;
                                    }
                                }

                                // wurde der gültige Bereich für Variablennamen überschritten
                                if (varDef[1].Length > PLC_Definitions.MaxVarNameLength)
                                {
                                    // An over-long name is cut to MaxVarNameLength characters.
                                    if (DEF_AutoRepair)
                                    {
                                        varDef[1] = varDef[1].Substring(0, PLC_Definitions.MaxVarNameLength);
                                        addedunderline = true;
                                    }
                                    else
                                    {
                                        DEF_CanRepair = true;
                                        int pos = txtline.IndexOf(varDef[1]);
                                        compilerOutputControl1._AddError(string.Format("Variable name is too long, only {0} characters allowed", PLC_Definitions.MaxVarNameLength), LineCntr + 1, pos, varDef[1]);
                                        checkvar = false;
                                        Result = false;
                                    }
                                }

                                // Auto-Repair durchführen (recheck varname)
                                if (DEF_AutoRepair && !oldVar.Equals(varDef[1]))
                                {
                                    // A repaired name is checked again for uniqueness with the
                                    // same suffix scheme. With oldNameValid, the old name is
                                    // replaced token by token; otherwise the line is rebuilt as
                                    // the text before the separator, the separator and the new
                                    // alias, so any comment on that line is lost.
                                    doKillWhiteSpace = true;
                                    string tmp = varDef[1];
                                    string oldVar3 = varDef[1];
                                    if (DefNames.Contains(varDef[1]))
                                    {
                                        addedunderline = true;
                                        if (tmp.EndsWith("_1"))
                                            tmp = tmp.Substring(0, tmp.Length - "_1".Length);

                                        if (tmp.Length > PLC_Definitions.MaxVarNameLength - "_1".Length)
                                            tmp = tmp.Substring(0, PLC_Definitions.MaxVarNameLength - "_1".Length);

                                        int downCtr = 1;
                                        while (DefNames.Contains((varDef[1] = tmp + "_" + downCtr.ToString()))) downCtr++;
                                    }
                                    if (addedunderline)
                                        compilerOutputControl1._AddInfo("Auto correction: Repaired variable name made unique", LineCntr + 1, 0, oldVar3 + " ----> " + varDef[1]);

                                    // Änderung im Programm merken
                                    if (oldNameValid)
                                        lines[LineCntr] = ReplaceVariableNames(lines[LineCntr], oldVar, varDef[1]);
                                    else
                                        lines[LineCntr] = lines[LineCntr].Split(PLC_Definitions.VarSeperatorString.ToCharArray())[0] + " " + PLC_Definitions.VarSeperatorString + " " + varDef[1] + "\r\n";
                                }

                                // Only names without remaining errors enter DefNames, so later
                                // duplicates are compared against valid names only.
                                if (checkvar)
                                {
                                    // der Name ist ohne Fehler erkannt, der Text soll für die Renamefunktion erhalten bleiben
                                    DefNames.Add(varDef[1]);
                                }
                            }

                            if (checkvar)
                            {
                                try
                                {
                                    // Both parts must be non-empty. PlcVar decides whether this is
                                    // a real PLC variable, and any exception in this block,
                                    // including a duplicate alias key in Dic_DefNames_NameToLine,
                                    // is swallowed.
                                    if (varDef[0] != null && varDef[1] != null)
                                    {
                                        if (varDef[0].Length > 0 && varDef[1].Length > 0)
                                        {
                                            Abstracts.PlcVar plcvar = new Abstracts.PlcVar(varDef[0], varDef[1], PLC.VariableIndexLen, PLC_Definitions);
                                            if (plcvar.Type != Abstracts.PlcVarType.NoPLCVar)
                                            {
                                                VarList.Add(plcvar);
                                                DefList.Add(plcvar);
                                                Dic_DefNames_NameToLine.Add(plcvar.Alias, LineCntr);
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                        }

                        // sonst ist die Zeile KEIN Comment, also auf Variablen prüfen
                        if (ProgramCntr >= 0)
                        {
                            // This step applies to every non-comment line inside a program, but
                            // each position is recorded once. Unlabeled lines share the previous
                            // label's Pos, so their variables count only while that Pos still has
                            // no entry. Defined variables are stored as the DefList instance,
                            // which carries the alias.
                            if (!Dic_Line_UsedVars.ContainsKey(Pos))
                            {
                                List<Abstracts.PlcVar> list = new List<Abstracts.PlcVar>();
                                foreach (Abstracts.PlcVar var in Scan(txtline, PLC.VariableIndexLen))
                                {
                                    if (!list.Contains(var))
                                    {
                                        if (DefList.Contains(var))
                                            list.Add(DefList[DefList.IndexOf(var)]);
                                        else
                                            list.Add(var);
                                    }
                                    // VarList collects every distinct variable seen anywhere,
                                    // defined or not; both watch string lists return it.
                                    if (!VarList.Contains(var))
                                        VarList.Add(var);
                                }
                                if (list.Count > 0)
                                    Dic_Line_UsedVars.Add(Pos, list.ToArray());
                            }

                            // prüft auf einen Sprungbefehl und legt die Sprung-Adressen in einer Liste ab
                            if (line.Contains(PLC_Definitions.Command_Branch_JMP) || line.Contains(PLC_Definitions.Command_Branch_CALL))
                            {
                                // For a JMP or CALL line, the digits after the last label prefix
                                // (not at column 0) are the target label. For example, "100" gives
                                // label 100 in the current program, stored under this line. Pos is
                                // overwritten here, so unlabeled lines that follow use that target
                                // as their key.
                                int ind = line.LastIndexOf(PLC_Definitions.ProgramLineStartString);
                                if (ind > 0)
                                {
                                    int ind2 = 0;
                                    string oldstr = "";
                                    try
                                    {
                                        ind2 = ind + 1;
                                        for (; char.IsDigit(line[ind2]); ind2++)
                                            oldstr += line[ind2];
                                    }
                                    catch { }

                                    int tryNo = -1;
                                    if (int.TryParse(oldstr, out tryNo))
                                    {
                                        Pos.LineLabel = tryNo;
                                        Pos.Program = ProgramCntr;
                                        Dic_JumpLine_LineToPos.Add(LineCntr, Pos);
                                    }
                                }
                            }
                        }
                    }
                }
                // In auto-repair mode, whitespace trimming counts as a repair too. If any line
                // changed, the editor gets the repaired lines and auto-repair switches itself off;
                // the false value causes no further syntax check.
                if (DEF_AutoRepair)
                    doKillWhiteSpace |= KillWhiteSpace(ref lines);

                if (doKillWhiteSpace)
                {
                    sourceCodeEditorControl1._Lines = lines;
                    DEF_AutoRepair = false;
                }

                // The event only fires when errors remain that auto-repair could fix.
                if (DEF_CanRepair)
                    _DEF_CanRepair?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                // Any exception is reported at the current 1-based line, the maps are cleared so
                // no partial state remains, and false is returned.
                compilerOutputControl1._AddError(string.Format("Program parser error: {0}", ex.Message), LineCntr + 1, 0, "Program");
                ResetStatisticParser();
                return false;
            }
            finally
            {
                // The editor receives this control's dictionary instance, not a copy, so later
                // clears by ResetStatisticParser also empty the editor's view.
                sourceCodeEditorControl1.Dic_DefNames_NameToLine = Dic_DefNames_NameToLine;
                wmsgBox.Close();
            }
            return Result;
        }

        /// <summary>
        /// Automatisch die WhiteSpaces entfernen
        /// </summary>
        /// <param name="ProgLines"></param>
        /// <returns></returns>
        private bool KillWhiteSpace(ref string[] ProgLines)
        {
            bool retVal = false;
            List<string> lines = new List<string>();
            foreach (string line in ProgLines)
            {
                // An unchanged line already ends with "\r\n" and has no other outer whitespace, so
                // its length matches. For example, "  X\r\n" (5 characters) becomes "X\r\n" (3). A
                // last line "X" without a break also counts as changed and gains "\r\n".
                string txt = line.Trim();
                txt += "\r\n";
                if (txt.Length != line.Length)
                {
                    lines.Add(txt);
                    retVal = true;
                }
                else
                {
                    lines.Add(line);
                }
            }
            if (retVal)
                ProgLines = lines.ToArray();
            return retVal;
        }

        #endregion
        #region Öffentliche Operationen

        /// <summary>
        /// Goto-Jump -Zeilenposition im Text
        /// </summary>
        /// <param name="pos"></param>
        public void Goto(Interfaces.IPLC_SequencePosition pos)
        {
            // The position must exist in the last parse; an unknown one throws
            // KeyNotFoundException.
            sourceCodeEditorControl1.Focus();
            sourceCodeEditorControl1._Goto(Dic_PosToLine[pos], 0);
        }

        /// <summary>
        /// Gehe zu einer frei wählbaren Position im Text. Positionen beginnen bei 1
        /// </summary>
        /// <param name="line">Zeilennummer</param>
        /// <param name="column">Spaltennummer</param>
        public void Goto(int line, int column)
        {
            // The incoming line is 1-based and is converted to the editor's 0-based index; the
            // column is passed on unchanged.
            sourceCodeEditorControl1.Focus();
            sourceCodeEditorControl1._Goto(line - 1, column);
        }

        /// <summary>
        /// RTB Undo
        /// </summary>
        public void _Undo()
        {
            sourceCodeEditorControl1._Undo();
        }

        /// <summary>
        /// RTB Redo
        /// </summary>
        public void _Redo()
        {
            sourceCodeEditorControl1._Redo();
        }

        #endregion
        #region Output-Control

        /// <summary>
        /// Eventhandler für den MessageListView. Dieser springt beim Doppelklicken auf die betreffende Zeile
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sev"></param>
        /// <param name="description"></param>
        /// <param name="line"></param>
        /// <param name="column"></param>
        /// <param name="obj"></param>
        /// <param name="tag"></param>
        private void compilerOutputControl1__AfterMessageSelected(int id, CompileMessageSeverage sev, string description, int line, int column, string obj, object tag)
        {
            try
            {
                // Messages without a valid location, such as the warnings added without a line,
                // are ignored. Any exception from the jump is shown instead of being thrown.
                if (line >= 0 && column >= 0)
                    Goto(line, column);
            }
            catch (Exception ex)
            {
                Abstracts.BService.Instance.ShowException(ex, this);
            }
        }

        #endregion

        #region Textbearbeitung

        /// <summary>
        /// Einfach eine Zeile auskommentieren
        /// </summary>
        public void _CommentIn()
        {
            sourceCodeEditorControl1._CommentIn();
        }

        /// <summary>
        /// Die Auskommentierung für eine Zeile aufheben
        /// </summary>
        public void _CommentOut()
        {
            sourceCodeEditorControl1._CommentOut();
        }

        /// <summary>
        /// Such- und Ersetzen-Dialog anzeigen. (Find and Replace)
        /// </summary>
        public void _FindDialog()
        {
            sourceCodeEditorControl1._FindDialog();
        }

        #endregion
        #region Watch Allgemein

        /// <summary>
        /// Verwendetes Watch löschen
        /// </summary>
        private void Watch_Clear()
        {
            smartPlcWatchControl1.Clear();
        }

        /// <summary>
        /// Variablen für die <see cref="Interfaces.ISubPara"/> aus dem Watch entfernen
        /// </summary>
        private void Watch_Remove(Interfaces.ISubPara sub)
        {
            smartPlcWatchControl1.Clear(sub);
        }

        /// <summary>
        /// Einfügen einer Variablen im verwendete Watch-Control
        /// </summary>
        /// <param name="name"></param>
        /// <param name="subPara"></param>
        private void Watch_Add(string Name, Interfaces.ISubPara subPara)
        {
            smartPlcWatchControl1.AddPlcVariable(Name, subPara);
        }

        /// <summary>
        /// Eine Liste von <see cref="Interfaces.ISubPara"/>-Variablen in das verwendete Watch schreiben
        /// </summary>
        /// <param name="VariableList"></param>
        private void Watch_Add(IDictionary<Interfaces.ISubPara, Abstracts.PlcVar> VariableList)
        {
            // Each sub parameter is shown under the alias of its variable.
            foreach (Interfaces.ISubPara subpara in VariableList.Keys)
            {
                Watch_Add(VariableList[subpara].Alias, subpara);
            }
        }

        /// <summary>
        /// Konvertieren NSubParameters nach PlcVariablen und rein damit
        /// </summary>
        /// <param name="watchList"></param>
        public void Watch_SetParameterList(IDictionary<Interfaces.ISubPara, Abstracts.PlcVar> watchList)
        {
            // The whole parameter list replaces the watch content; no earlier entry is kept.
            Watch_Clear();
            Watch_Add(watchList);
        }

        /// <summary>
        /// Beinhaltet alle vorhandenen Variablen
        /// </summary>
        /// <returns></returns>
        public Abstracts.PlcVar[] Watch_GetStringList()
        {
            // The list holds every variable from the last parse, defined and merely used,
            // including duplicates by name only if PlcVar equality tells them apart.
            return VarList.ToArray();
        }

        /// <summary>
        /// Watch-Tabpage Ein- bzw. ausschalten
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool Watch_Enable
        {
            get { return Watch_TabPage.Focused; }
            set
            {
                if (value)
                {
                    // The local watch tab is also shown when the parse found more variables than
                    // the local watch can hold. Disabling clears and removes both tabs.
                    tabControl1.TabPages.Add(Watch_TabPage);
                    Watch_Focus();
                    if (WatchLocals_GetStringList().Length > WatchLocals_Count)
                        WatchLocals_Enable = true;
                }
                else
                {
                    Watch_Clear();
                    tabControl1.TabPages.Remove(Watch_TabPage);
                    if (tabControl1.TabPages.Contains(WatchLocals_TabPage))
                    {
                        WatchLocals_Clear();
                        tabControl1.TabPages.Remove(WatchLocals_TabPage);
                    }
                }
            }
        }

        /// <summary>
        /// Watch-Tabpage Focus
        /// </summary>
        public void Watch_Focus()
        {
            tabControl1.SelectedTab = Watch_TabPage;
            tabControl1.BringToFront();
            sourceCodeEditorControl1.Focus();
        }

        #endregion // Watch Allgemein
        #region Watch Locals

        /// <summary>
        /// Im Run-Betrieb werden zusätzlich die Variablen der aktuell bearbeiteten Zeile angezeigt
        /// Event stellt zu einer Variablen den zugehörigen Subparameter zur Verfügung
        /// </summary>
        public event PlcVarLink WatchLocals_ListChanged;

        /// <summary>
        /// Anzeigen der Lokalen Variablen im Watch-Fenster
        /// </summary>
        /// <param name="var"></param>
        private void WatchLocals_Add(Abstracts.PlcVar var)
        {
            WatchLocals_Add(var, false);
        }

        /// <summary>
        /// Anzeigen der Lokalen Variablen im Watch-Fenster
        /// </summary>
        /// <param name="var"></param>
        /// <param name="sort">Watchfenster nach Zeitpunkt sortieren</param>
        private void WatchLocals_Add(Abstracts.PlcVar var, bool sort)
        {
            // Without a subscriber there is no way to get a sub parameter, so nothing is recorded
            // at all.
            if (WatchLocals_ListChanged == null)
                return;

            // einfügen in Watchlist, das ist möglicher der erste Eintrag, der aber im Watchfenster vorhanden ist
            if (WatchLocals_List.ContainsKey(var))
                WatchLocals_List[var] = DateTime.Now;
            else
            {
                // zuerst alte Variable aus der Liste löschen
                if (WatchLocals_List.Count >= WatchLocals_Count)
                {
                    // When the list is full, the entry with the oldest timestamp is evicted before
                    // the new one is added. For example, with a limit of 7 and 7 entries, the
                    // eighth variable replaces the least recently used one.
                    Abstracts.PlcVar ältesteVar = null;
                    foreach (Abstracts.PlcVar v in WatchLocals_List.Keys)
                    {
                        if (ältesteVar == null || WatchLocals_List[ältesteVar] > WatchLocals_List[v])
                            ältesteVar = v;
                    }
                    // In sort mode, the watch is rebuilt completely below, so the single removal
                    // and add are skipped.
                    if (!sort)
                        WatchLocals_Remove(WatchLocals_ListChanged(ältesteVar));
                    WatchLocals_List.Remove(ältesteVar);
                }

                WatchLocals_List.Add(var, DateTime.Now);
                if (!sort)
                    WatchLocals_Add(var.Alias, WatchLocals_ListChanged(var));
            }

            // im Watchfenster selber dann die Reihenfolge entsprechend ändern
            if (sort)
            {
                // The watch is rebuilt newest first. Timestamps are sorted ascending and walked
                // backwards, and each is matched to the first variable with that time in the copy
                // tmp. Matched entries are removed, so variables that received the same
                // DateTime.Now in one call are still each added exactly once.
                WatchLocals_Clear();
                if (WatchLocals_List.Count == 0)
                    return;

                Dictionary<Abstracts.PlcVar, DateTime> tmp = new Dictionary<Abstracts.PlcVar, DateTime>(WatchLocals_List);
                List<DateTime> sZeiten = new List<DateTime>();
                sZeiten.AddRange(WatchLocals_List.Values);
                sZeiten.Sort();
                for (int cntr = sZeiten.Count - 1; cntr >= 0; cntr--)
                {
                    Abstracts.PlcVar findedVar = null;
                    foreach (var v in tmp.Keys)
                    {
                        if (tmp[v] == sZeiten[cntr])
                        {
                            findedVar = v;
                            break;
                        }
                    }
                    if (findedVar != null)
                    {
                        tmp.Remove(findedVar);
                        WatchLocals_Add(findedVar.Alias, WatchLocals_ListChanged(findedVar));
                    }
                }
            }
        }

        /// <summary>
        /// Verwendetes Watch löschen
        /// </summary>
        private void WatchLocals_Clear()
        {
            smartPlcWatchControl2.Clear();
        }

        /// <summary>
        /// Variablen für die <see cref="Interfaces.ISubPara"/> aus dem Watch entfernen
        /// </summary>
        private void WatchLocals_Remove(Interfaces.ISubPara sub)
        {
            smartPlcWatchControl2.Clear(sub);
        }

        /// <summary>
        /// Einfügen einer Variablen im verwendete Watch-Control
        /// </summary>
        /// <param name="name"></param>
        /// <param name="subPara"></param>
        private void WatchLocals_Add(string Name, Interfaces.ISubPara subPara)
        {
            smartPlcWatchControl2.AddPlcVariable(Name, subPara);
        }

        /// <summary>
        /// Eine Liste von <see cref="Interfaces.ISubPara"/>-Variablen in das verwendete Watch schreiben
        /// </summary>
        /// <param name="VariableList"></param>
        private void WatchLocals_Add(IDictionary<Interfaces.ISubPara, Abstracts.PlcVar> VariableList)
        {
            foreach (Interfaces.ISubPara subpara in VariableList.Keys)
            {
                WatchLocals_Add(VariableList[subpara].Alias, subpara);
            }
        }

        /// <summary>
        /// Konvertieren NSubParameters nach PlcVariablen und rein damit
        /// </summary>
        /// <param name="watchList"></param>
        public void WatchLocals_SetParameterList(IDictionary<Interfaces.ISubPara, Abstracts.PlcVar> watchList)
        {
            // The whole list replaces the local watch content; WatchLocals_List timestamps are not
            // touched.
            WatchLocals_Clear();
            WatchLocals_Add(watchList);
        }

        /// <summary>
        /// Beinhaltet alle vorhandenen Variablen
        /// </summary>
        /// <returns></returns>
        public Abstracts.PlcVar[] WatchLocals_GetStringList()
        {
            // This returns the parser's full VarList, not the timestamped local set, which is why
            // Watch_Enable can compare it against WatchLocals_Count.
            return VarList.ToArray();
        }

        /// <summary>
        /// Watch-Tabpage Ein- bzw. ausschalten
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool WatchLocals_Enable
        {
            get { return WatchLocals_TabPage.Focused; }
            set
            {
                if (value)
                {
                    // Adding the local tab selects the main watch tab through Watch_Focus.
                    tabControl1.TabPages.Add(WatchLocals_TabPage);
                    Watch_Focus();
                }
                else
                {
                    WatchLocals_Clear();
                    tabControl1.TabPages.Remove(WatchLocals_TabPage);
                }
            }
        }

        /// <summary>
        /// Watch-Tabpage Focus
        /// </summary>
        public void WatchLocals_Focus()
        {
            tabControl1.SelectedTab = WatchLocals_TabPage;
            tabControl1.BringToFront();
            sourceCodeEditorControl1.Focus();
        }

        #endregion
        #region Variablenoperationen

        /// <summary>
        /// Variable, bzw. die Nennung/Namen der Variablen rename-en
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        public void Rename(string oldName, string newName)
        {
            // Only an alias that the last parse both defined and recorded with a definition line
            // is renamed. Turning substitution off runs a syntax check that leaves formatted names
            // in the text. The definition line is then edited, and turning substitution on again
            // checks once more and writes the new alias into the program lines.
            Abstracts.PlcVar variable = null;
            foreach (Abstracts.PlcVar var in DefList)
                if (var.Alias.Equals(oldName))
                {
                    variable = var;
                    break;
                }
            if (variable != null && Dic_DefNames_NameToLine.Keys.Contains(oldName))
            {
                // The line index comes from the parse before the toggle. The substitutions only
                // rewrite text within lines and keep the line count, so the index still points at
                // the definition.
                int line = Dic_DefNames_NameToLine[oldName];
                _IsVariableSubstitution = false;
                string txtline = sourceCodeEditorControl1._Lines[line];
                // Every occurrence of oldName in that line is replaced, including ones inside
                // longer words.
                txtline = txtline.Replace(oldName, newName);
                sourceCodeEditorControl1.ChangeLine(line, txtline);
                _IsVariableSubstitution = true;
            }
        }

        /// <summary>
        /// Definition-of liste von Abstract.PlcVar
        /// </summary>
        public Abstracts.PlcVar[] DEF_List
        {
            get
            {
                return DefList.ToArray();
            }
        }

        /// <summary>
        /// Compiler-Version für PLC im Client
        /// </summary>
        public double PLC_Version
        {
            get
            {
                // Without a server, the version reads 0 and writing it is ignored.
                if (PLC != null) return PLC.CompilerVersion;
                else return 0.00;
            }
            set
            {
                if (PLC != null) PLC.CompilerVersion = value;
            }
        }

        /// <summary>
        /// Substitution von DEF-Out zu DEF-In
        /// </summary>
        public void _DEF_In(bool force = false)
        {
            // This only acts after _DEF_Out unless forced. The program 0 start line must be in the
            // map whenever any program was found; otherwise the indexer throws
            // KeyNotFoundException.
            if (!force && !_def_out)
                return;
            _def_out = false;
            if (Dic_ProgramStart_ProgToLine.Count < 1)
                return;

            int starDefs = Dic_ProgramStart_ProgToLine[0];
            string[] txt = sourceCodeEditorControl1._Lines;
            foreach (Abstracts.PlcVar def in DEF_List)
            {
                for (int i = starDefs; i < txt.Length; i++)
                {
                    // Only labeled lines are visited. For each definition, every variable recorded
                    // for that position that equals it is renamed back to the alias, with
                    // index-tolerant matching on the variable name.
                    if (Dic_LineToPos.ContainsKey(i))
                    {
                        var pos = Dic_LineToPos[i];

                        if (Dic_Line_UsedVars.ContainsKey(pos))
                        {
                            foreach (Abstracts.PlcVar var in Dic_Line_UsedVars[Dic_LineToPos[i]])
                            {
                                if (def.Equals(var))
                                    txt[i] = ReplaceVariableNames(txt[i], var.Name, true, def.Alias);
                            }
                        }
                    }
                }
            }

            // The lines are joined and set as one text, so the editor reloads the whole program
            // once.
            string newtxt = "";
            foreach (string line in txt)
                newtxt += line;
            sourceCodeEditorControl1._Text = newtxt;
        }

        /// <summary>
        /// Substitution von Def-In nach Def-Out
        /// </summary>
        public void _DEF_Out(bool force = false)
        {
            // Every line from the program 0 start onwards is rewritten, with each alias replaced
            // by the definition's formatted name through exact name matching. Lines that
            // ReplaceVariableNames rejects come back unchanged.
            if (!force && _def_out)
                return;
            _def_out = true;
            if (Dic_ProgramStart_ProgToLine.Count < 1)
                return;

            int starDefs = Dic_ProgramStart_ProgToLine[0];
            string[] txt = sourceCodeEditorControl1._Lines;
            foreach (Abstracts.PlcVar def in DEF_List)
            {
                for (int i = starDefs; i < txt.Length; i++)
                {
                    txt[i] = ReplaceVariableNames(txt[i], def.Alias, def.FormattedName);
                }
            }

            string newtxt = "";
            foreach (string line in txt)
                newtxt += line;
            sourceCodeEditorControl1._Text = newtxt;
        }

        /// <summary>
        /// Substitution von normalen Variable <==> Def-Var (in Zeile)
        /// </summary>
        /// <param name="line"></param>
        /// <param name="oldOp"></param>
        /// <param name="newOp"></param>
        /// <returns></returns>
        private string ReplaceVariableNames(string line, string oldOp, string newOp)
        {
            return ReplaceVariableNames(line, oldOp, false, newOp);
        }

        /// <summary>
        /// Prüft auf Übereinstimmung zweier Varnamen, bei isIndexed auch über den numerischen Index
        /// </summary>
        /// <param name="var"></param>
        /// <param name="otherVar"></param>
        /// <param name="isIndexed"></param>
        /// <returns></returns>
        private bool VarEquals(string var, string otherVar, bool isIndexed)
        {
            // Names are equal when identical or, if isIndexed, when they share the first character
            // and the rest of each is all digits with the same numeric value. For example, "R007"
            // and "R7" match, while "R7A" does not. Digit runs beyond the uint range throw
            // OverflowException.
            if (var.Equals(otherVar)) return true;
            if (!isIndexed) return false;
            if (otherVar.Length < 2 || var.Length < 2) return false;
            if (otherVar[0] != var[0]) return false;

            string i1 = "";
            string i2 = "";
            for (int cntr = 1; cntr < otherVar.Length; cntr++)
            {
                if (!char.IsDigit(otherVar[cntr])) return false;
                i1 += otherVar[cntr];
            }
            for (int cntr = 1; cntr < var.Length; cntr++)
            {
                if (!char.IsDigit(var[cntr])) return false;
                i2 += var[cntr];
            }
            return uint.Parse(i1) == uint.Parse(i2);
        }

        /// <summary>
        /// Substitution von normalen Variable <==> Def-Var (in Zeile)
        /// </summary>
        /// <param name="line"></param>
        /// <param name="oldOp"></param>
        /// <param name="oldIsIndexed"></param>
        /// <param name="newOp"></param>
        /// <returns>Programmzeile mit oder ohne variablen Austausch</returns>
        private string ReplaceVariableNames(string line, string oldOp, bool oldIsIndexed, string newOp)
        {
            // This is a one-pass state machine. number2 copies the line label digits, number1
            // copies numeric literals, and subst collects a candidate name until a break
            // character. Any character that fits none of these states makes the method return the
            // original line unchanged, so only fully understood lines are rewritten.
            string newText = "";
            bool number1 = false;
            bool number2 = false;
            bool subst = false;
            char[] letras = line.ToCharArray();
            string tmpVarName = "";
            for (int cntr = 0; cntr < letras.Length; cntr++)
            {
                char ch = letras[cntr];
                char Nextch = '#';
                if ((cntr + 1) < letras.Length)
                    Nextch = letras[cntr + 1];

                // auf Kommentare prüfen
                if (ch.Equals(';'))
                {
                    if (subst)
                    {
                        if (VarEquals(tmpVarName, oldOp, oldIsIndexed))
                            newText += newOp;
                        else
                            newText += tmpVarName;
                    }
                    // At ';', a pending name is flushed and the comment is copied verbatim, so
                    // names inside comments are never replaced.
                    newText += line.Substring(cntr);
                    return newText;
                }

                // prüft nur wenn zu Beginn einer Zeile wäre (kein Def-Out)
                if (!line.StartsWith(PLC_Definitions.VarDefStartString) && cntr == 0)
                {
                    if (char.ToUpper(ch) != PLC_Definitions.ProgramLineStartCharacter)
                        return line;

                    newText += ch;
                    number2 = true;
                }
                // Keine substition vornehmen für sps-Ausgang (?Error,...)
                // Keine Substition bei ersten Zeichen p(?)Error
                else if (!number2 && !subst && !number1 && PLC_Definitions.IsStartOfNumber(ch, Nextch))
                {
                    number1 = true;
                    newText += ch;
                }
                else
                {
                    if (number1)
                    {
                        if (PLC_Definitions.IsInsideNumber(ch))
                        {
                            newText += ch;
                            continue;
                        }
                        number1 = false;
                    }
                    if (number2)
                    {
                        if (char.IsDigit(ch))
                        {
                            newText += ch;
                            continue;
                        }
                        number2 = false;
                    }

                    if (subst)
                    {
                        // A break character ends the name: it is replaced by newOp if it matches
                        // oldOp, otherwise copied, and the break character follows it.
                        if (PLC_Definitions.VarBreakChar_Str.IndexOf(ch) >= 0)
                        {
                            subst = false;
                            if (VarEquals(tmpVarName, oldOp, oldIsIndexed))
                                newText += newOp;
                            else
                                newText += tmpVarName;
                            newText += ch;
                            tmpVarName = "";
                        }
                        else if (PLC_Definitions.IsValidVariableNameCharacter(ch))
                            tmpVarName += ch;
                        else
                            return line;
                    }
                    else
                    {
                        if (PLC_Definitions.VarBreakChar_Str.IndexOf(ch) >= 0)
                        {
                            newText += ch;
                        }
                        else if (PLC_Definitions.IsValidStartOfVariableName(ch))
                        {
                            subst = true;
                            tmpVarName = ch + "";
                        }
                        else if (!char.IsDigit(ch))
                            return line;
                    }
                }
            }
            // A name that runs to the end of the line is flushed the same way as at a break
            // character.
            if (subst)
            {
                if (VarEquals(tmpVarName, oldOp, oldIsIndexed))
                    newText += newOp;
                else
                    newText += tmpVarName;
            }
            return newText;
        }

        #endregion
        #region Designer

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private SourceCodeEditorControl sourceCodeEditorControl1;
        public CompilerOutputControl compilerOutputControl1;
        private TabControl tabControl1;
        private TabPage Messages_TabPage;
        private TabPage Watch_TabPage;
        private SmartPlcWatchControl smartPlcWatchControl1;
        private ImageList imageList1;
        private TabPage WatchLocals_TabPage;
        private SmartPlcWatchControl smartPlcWatchControl2;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the two watch controls and the image list, which InitializeComponent
            // created with that container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartPlcControl));
            this.splitContainer1 = new SplitContainer();
            this.sourceCodeEditorControl1 = new SourceCodeEditorControl();
            this.tabControl1 = new TabControl();
            this.Messages_TabPage = new TabPage();
            this.compilerOutputControl1 = new CompilerOutputControl();
            this.Watch_TabPage = new TabPage();
            this.smartPlcWatchControl1 = new SmartPlcWatchControl(this.components);
            this.WatchLocals_TabPage = new TabPage();
            this.smartPlcWatchControl2 = new SmartPlcWatchControl(this.components);
            this.imageList1 = new ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Messages_TabPage.SuspendLayout();
            this.Watch_TabPage.SuspendLayout();
            this.WatchLocals_TabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sourceCodeEditorControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            // 
            // sourceCodeEditorControl1
            // 
            this.sourceCodeEditorControl1._ReadOnly = false;
            this.sourceCodeEditorControl1._ShowLineNumbers = true;
            this.sourceCodeEditorControl1.CurrentLine = "";
            this.sourceCodeEditorControl1.CurrentLineNumber = 0;
            this.sourceCodeEditorControl1.DB_ShowActualLineEnabled = false;
            this.sourceCodeEditorControl1.Dic_DefNames_NameToLine = ((Dictionary<string, int>)(resources.GetObject("sourceCodeEditorControl1.Dic_DefNames_NameToLine")));
            resources.ApplyResources(this.sourceCodeEditorControl1, "sourceCodeEditorControl1");
            this.sourceCodeEditorControl1.MarkActualLineEnabled = false;
            this.sourceCodeEditorControl1.Name = "sourceCodeEditorControl1";
            this.sourceCodeEditorControl1.RenameFunction = null;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.Messages_TabPage);
            this.tabControl1.Controls.Add(this.Watch_TabPage);
            this.tabControl1.Controls.Add(this.WatchLocals_TabPage);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // Messages_TabPage
            // 
            this.Messages_TabPage.Controls.Add(this.compilerOutputControl1);
            resources.ApplyResources(this.Messages_TabPage, "Messages_TabPage");
            this.Messages_TabPage.Name = "Messages_TabPage";
            this.Messages_TabPage.UseVisualStyleBackColor = true;
            // 
            // compilerOutputControl1
            // 
            resources.ApplyResources(this.compilerOutputControl1, "compilerOutputControl1");
            this.compilerOutputControl1.Name = "compilerOutputControl1";
            this.compilerOutputControl1._AfterMessageSelected += new CompileMessageOutput(this.compilerOutputControl1__AfterMessageSelected);
            // 
            // Watch_TabPage
            // 
            this.Watch_TabPage.Controls.Add(this.smartPlcWatchControl1);
            resources.ApplyResources(this.Watch_TabPage, "Watch_TabPage");
            this.Watch_TabPage.Name = "Watch_TabPage";
            this.Watch_TabPage.UseVisualStyleBackColor = true;
            // 
            // smartPlcWatchControl1
            // 
            this.smartPlcWatchControl1.AutoUpdate = true;
            this.smartPlcWatchControl1.BackColor = SystemColors.Window;
            this.smartPlcWatchControl1.CanRemoveRows = false;
            this.smartPlcWatchControl1.CheckRedundany = true;
            this.smartPlcWatchControl1.DeviceVisible = false;
            resources.ApplyResources(this.smartPlcWatchControl1, "smartPlcWatchControl1");
            this.smartPlcWatchControl1.EditLevel = 0u;
            this.smartPlcWatchControl1.Name = "smartPlcWatchControl1";
            this.smartPlcWatchControl1.ObjectEnumerationIndex = -1;
            this.smartPlcWatchControl1.ShowTreeNodeStructure = false;
            this.smartPlcWatchControl1.Sorted = true;
            // 
            // WatchLocals_TabPage
            // 
            this.WatchLocals_TabPage.Controls.Add(this.smartPlcWatchControl2);
            resources.ApplyResources(this.WatchLocals_TabPage, "WatchLocals_TabPage");
            this.WatchLocals_TabPage.Name = "WatchLocals_TabPage";
            this.WatchLocals_TabPage.UseVisualStyleBackColor = true;
            // 
            // smartPlcWatchControl2
            // 
            this.smartPlcWatchControl2.AutoUpdate = true;
            this.smartPlcWatchControl2.BackColor = SystemColors.Window;
            this.smartPlcWatchControl2.CanRemoveRows = false;
            this.smartPlcWatchControl2.CheckRedundany = true;
            this.smartPlcWatchControl2.DeviceVisible = false;
            resources.ApplyResources(this.smartPlcWatchControl2, "smartPlcWatchControl2");
            this.smartPlcWatchControl2.EditLevel = 0u;
            this.smartPlcWatchControl2.Name = "smartPlcWatchControl2";
            this.smartPlcWatchControl2.ObjectEnumerationIndex = -1;
            this.smartPlcWatchControl2.ShowTreeNodeStructure = false;
            this.smartPlcWatchControl2.Sorted = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TaskHS.png");
            this.imageList1.Images.SetKeyName(1, "HtmlBalanceBracesHS.png");
            this.imageList1.Images.SetKeyName(2, "ActualSizeHS.png");
            // 
            // SmartPlcControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "SmartPlcControl";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.Messages_TabPage.ResumeLayout(false);
            this.Watch_TabPage.ResumeLayout(false);
            this.WatchLocals_TabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
