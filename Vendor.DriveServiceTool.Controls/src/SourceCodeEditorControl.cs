/*
 * Wraps a ScintillaNET editor as a PLC source editor with its own keyword highlighting, a single
 * breakpoint, an arrow on the "actual line" for debug and marker modes, printing, and a context
 * menu for editing, search, go-to-definition and rename. Each text change is compared with the
 * previous text on a thread-pool thread, which queues the changed line range in Changes. A 50 ms
 * WinForms timer merges the queue into one range, raises TextChanged with a flag telling whether
 * the text equals the ResetDirtyStatus baseline, and restyles those lines. Init must be called
 * once after construction, and ShutDown stops the timer. The mode properties share one margin and
 * marker and swap the caret profiles that DefineCarets prepares.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using ScintillaNET;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls {
	public partial class SourceCodeEditorControl : UserControl {
		#region event handlers' code
		#region SelectionChangedEventCode
		/// <summary>
		/// Signature of BreakpointChanged; the argument is the new breakpoint line, or -1 when the
		/// breakpoint was removed.
		/// </summary>
		public delegate void LineDelegate( int line );
		/// <summary>
		/// Raised by the margin-click and marker-change handlers after they move the breakpoint,
		/// never by DB_SetBreakpoint.
		/// </summary>
		public event LineDelegate BreakpointChanged;
		#endregion
		/// <summary>
		/// Raised from SyntaxTimer_Tick on the UI thread with the merged changed range and whether
		/// the text equals the ResetDirtyStatus baseline; from is -1 when the comparison found no
		/// differing line.
		/// </summary>
		public event TextChangedDelegate TextChanged;
		/// <summary>
		/// Callback used by Rename_Click with the old and new name; the control does not edit the
		/// text itself, so the callback has to apply the rename.
		/// </summary>
		public delegate void RenameDelegate( string oldName, string newName );
		#endregion

		/// <summary>
		/// Created by Init with components as its container, so disposing the control also disposes
		/// the timer.
		/// </summary>
		private System.Windows.Forms.Timer SyntaxTimer;
		/// <summary>
		/// Kept so ShutDown can unhook the same delegate instance that Init attached.
		/// </summary>
		private System.EventHandler SyntaxTimerHandler;
		/// <summary>
		/// Supplies keywords, comment and break characters to highlighting, operand parsing and
		/// autocompletion; those paths dereference it without a null check.
		/// </summary>
		private IPLC_Definitions pPLC_Definitions;

		public IPLC_Definitions PLC_Definitions {
			get {
				return pPLC_Definitions;
			}
			set {
				// A non-null definition set triggers an immediate full restyle.
				pPLC_Definitions = value;
				if ( value != null )
					SyntaxHighlighting();
			}
		}
		/// <summary>
		/// {key:DefName ==> index:line}
		/// </summary>
		Dictionary<string, int> dic_DefNames_NameToLine = new Dictionary<string, int>();

		/// <summary>
		/// true, if breakpoint events are to be ignored
		/// </summary>
		bool IgnoreBreakPointChangedEvent = false;

		/// <summary>
		/// Caret profiles filled by DefineCarets; each mode setter copies its profile onto
		/// scintilla1.Caret when switched on and the edit profile when switched off.
		/// </summary>
		ScintillaNET.CaretStyle Caret_EditMode_Style;
		bool Caret_EditMode_HighlightCurrentLine;
		System.Drawing.Color Caret_EditMode_Color;
		ScintillaNET.CaretStyle Caret_DebugMode_Style;
		bool Caret_DebugMode_HighlightCurrentLine;
		System.Drawing.Color Caret_DebugMode_Color;
		ScintillaNET.CaretStyle Caret_MarkerMode_Style;
		bool Caret_MarkerMode_HighlightCurrentLine;
		System.Drawing.Color Caret_MarkerMode_Color;

		#region Marker/ActualLineMarker at defined line
		private enum MarkerMap {
			None = 0,
			Breakpoint = 1
			, ActualLine = 2
		}
		#endregion
		bool markActualLineEnabled;
		#region EditingDebugCodeControl
		/// <summary>
		/// Line holding the one breakpoint, -1 when none; kept in step with the red marker by
		/// DB_SetBreakpoint, DB_BreakpointEnabled and both breakpoint handlers.
		/// </summary>
		int BreakPointLine = -1;
		#region readonly
		public bool readOnly;
		#endregion
		bool dB_ShowActualLineEnabled;

		/// <summary>
		/// Baseline text for the flag passed with TextChanged; set by ResetDirtyStatus and
		/// SetDirtyStatus.
		/// </summary>
		string original = "";
		/// <summary>
		/// Definition name under the caret when the context menu opened, null when none; read by
		/// Rename_Click.
		/// </summary>
		string rename_Var;
		RenameDelegate renameFunction;
		/// <summary>
		/// Line of that name's definition taken from Dic_DefNames_NameToLine, -1 when the menu
		/// found none.
		/// </summary>
		int gotoDef_line = -1;

		#region public bool _ReadOnly
		public bool _ReadOnly {
			get {
				return readOnly;
			}
			set {
				scintilla1.NativeInterface.SetReadOnly( value );
				readOnly = value;
			}
		}
		#endregion

		#region public bool DB_DebugModeEnabled
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool DB_DebugModeEnabled {
			get {
				// Debug mode counts as on exactly when the breakpoint margin is both clickable and
				// a marker margin.
				return DB_BreakpointEnabled;
			}
			set {
				// Switches breakpoints and the debug arrow together; through
				// DB_ShowActualLineEnabled this also makes the text read-only, and the context
				// menu stays disabled for the whole debug session.
				DB_BreakpointEnabled = value;
				DB_ShowActualLineEnabled = value;
				contextMenuStrip1.Enabled = !value;
			}
		}
		#endregion

		#region public bool MarkActualLineEnabled
		public bool MarkActualLineEnabled {
			get {
				return markActualLineEnabled;
			}
			set {
				scintilla1.Margins[( int )( MarginMap.ActualLine )].IsClickable = false;
				scintilla1.Margins[( int )( MarginMap.ActualLine )].IsMarkerMargin = value;
				// Marker mode configures the same margin and marker number as the debug arrow,
				// only in orange, so whichever mode was enabled last decides the arrow colour; the
				// margin width is set to 0.
				if ( value ) {
					scintilla1.Margins[( int )( MarginMap.ActualLine )].Width = 0;
					scintilla1.Margins[( int )( MarginMap.ActualLine )].Type = MarginType.Symbol;
					scintilla1.Margins[( int )( MarginMap.ActualLine )].AutoToggleMarkerNumber = ( int )( MarkerMap.Breakpoint );
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].Number = ( int )( MarkerMap.ActualLine );
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].Symbol = MarkerSymbol.Arrow;
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].ForeColor = System.Drawing.Color.Orange;
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].BackColor = System.Drawing.Color.Orange;

					scintilla1.Caret.Style = Caret_MarkerMode_Style;
					scintilla1.Caret.CurrentLineBackgroundColor = Caret_MarkerMode_Color;
					scintilla1.Caret.HighlightCurrentLine = Caret_MarkerMode_HighlightCurrentLine;
				} else {
					// Switching off first removes the arrow from the last marked line and forgets
					// it, then resets the margin and returns to the edit caret.
					if ( oldActMarkLine >= 0 ) {
						scintilla1.Lines[oldActMarkLine].DeleteMarker( ( int )( MarkerMap.ActualLine ) );
						oldActMarkLine = -1;
					}
					scintilla1.Margins[( int )( MarginMap.ActualLine )].Reset();

					scintilla1.Caret.Style = Caret_EditMode_Style;
					scintilla1.Caret.HighlightCurrentLine = Caret_EditMode_HighlightCurrentLine;
					scintilla1.Caret.CurrentLineBackgroundColor = Caret_EditMode_Color;
				}
				markActualLineEnabled = value;
			}
		}
		#endregion

		#region public bool DB_ShowActualLineEnabled
		public bool DB_ShowActualLineEnabled {
			get {
				return dB_ShowActualLineEnabled;
			}
			set {
				scintilla1.Margins[( int )( MarginMap.ActualLine )].IsClickable = false;
				scintilla1.Margins[( int )( MarginMap.ActualLine )].IsMarkerMargin = value;
				// Showing the debug line locks editing; switching it off unlocks the text again.
				_ReadOnly = value;
				if ( value ) {
					scintilla1.Margins[( int )( MarginMap.ActualLine )].Width = 0;
					scintilla1.Margins[( int )( MarginMap.ActualLine )].Type = MarginType.Symbol;
					scintilla1.Margins[( int )( MarginMap.ActualLine )].AutoToggleMarkerNumber = ( int )( MarkerMap.Breakpoint );
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].Number = ( int )( MarkerMap.ActualLine );
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].Symbol = MarkerSymbol.Arrow;
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].ForeColor = System.Drawing.Color.YellowGreen;
					scintilla1.Markers[( int )( MarkerMap.ActualLine )].BackColor = System.Drawing.Color.YellowGreen;

					scintilla1.Caret.Style = Caret_DebugMode_Style;
					scintilla1.Caret.HighlightCurrentLine = Caret_DebugMode_HighlightCurrentLine;
					scintilla1.Caret.CurrentLineBackgroundColor = Caret_DebugMode_Color;
				} else {
					// Removes the debug arrow from its last line and forgets it before the margin
					// is reset.
					if ( oldActDebugLine >= 0 ) {
						scintilla1.Lines[oldActDebugLine].DeleteMarker( ( int )( MarkerMap.ActualLine ) );
						oldActDebugLine = -1;
					}
					scintilla1.Margins[( int )( MarginMap.ActualLine )].Reset();

					scintilla1.Caret.Style = Caret_EditMode_Style;
					scintilla1.Caret.HighlightCurrentLine = Caret_EditMode_HighlightCurrentLine;
					scintilla1.Caret.CurrentLineBackgroundColor = Caret_EditMode_Color;
				}
				dB_ShowActualLineEnabled = value;
			}
		}
		#endregion

		#region private bool Breakpoint
		private bool DB_BreakpointEnabled {
			get {
				return scintilla1.Margins[( int )( MarginMap.Breakpoint )].IsClickable && scintilla1.Margins[( int )( MarginMap.Breakpoint )].IsMarkerMargin;
			}
			set {
				scintilla1.Margins[( int )( MarginMap.Breakpoint )].IsClickable = value;
				scintilla1.Margins[( int )( MarginMap.Breakpoint )].IsMarkerMargin = value;
				// Breakpoints are a red circle in a clickable margin marginMinWith (12) pixels
				// wide; AutoToggleMarkerNumber ties clicks in that margin to the breakpoint
				// marker.
				if ( value ) {
					scintilla1.Margins[( int )( MarginMap.Breakpoint )].Type = MarginType.Symbol;
					scintilla1.Margins[( int )( MarginMap.Breakpoint )].AutoToggleMarkerNumber = ( int )( MarkerMap.Breakpoint );
					scintilla1.Markers[( int )( MarkerMap.Breakpoint )].Number = ( int )( MarkerMap.Breakpoint );
					scintilla1.Markers[( int )( MarkerMap.Breakpoint )].Symbol = MarkerSymbol.Circle;
					scintilla1.Margins[( int )( MarginMap.Breakpoint )].Width = marginMinWith;
					scintilla1.Markers[( int )( MarkerMap.Breakpoint )].ForeColor = System.Drawing.Color.Red;
					scintilla1.Markers[( int )( MarkerMap.Breakpoint )].BackColor = System.Drawing.Color.Red;
				} else {
					// Disabling also drops the current breakpoint marker and sets BreakPointLine
					// to -1, so a later enable starts with no breakpoint.
					if ( BreakPointLine >= 0 ) {
						scintilla1.Lines[BreakPointLine].DeleteMarker( ( int )( MarkerMap.Breakpoint ) );
						BreakPointLine = -1;
					}
					scintilla1.Margins[( int )( MarginMap.Breakpoint )].Reset();
				}
			}
		}
		#endregion

		#region public void DB_SetBreakpoint( int line )
		public void DB_SetBreakpoint( int line ) {
			try {
				// Nothing to do when the line already is the breakpoint, or when both the request
				// and the current state mean "none".
				if ( line == BreakPointLine ) return;
				if ( line < 0 && BreakPointLine < 0 ) return;
				// The flag makes scintilla1_MarkerChanged and scintilla1_MarginClick ignore the
				// marker edits below; the finally clears it even if a marker call throws.
				IgnoreBreakPointChangedEvent = true;
				try {
					// Example: with BreakPointLine 3, a call with 7 deletes the marker on 3, adds
					// one on 7 and stores 7; a following call with -1 only deletes the marker on 7
					// and stores -1.
					if ( BreakPointLine >= 0 )
						scintilla1.Lines[BreakPointLine].DeleteMarker( ( int )( MarkerMap.Breakpoint ) );
					if ( line >= 0 )
						scintilla1.Lines[line].AddMarker( ( int )( MarkerMap.Breakpoint ) );
					// Only reached when both marker calls succeeded; an out-of-range line throws,
					// the outer catch swallows it and the previous BreakPointLine stays.
					BreakPointLine = line;
				} finally {
					IgnoreBreakPointChangedEvent = false;
				}
			} catch {
			}
		}

		#endregion DB_SetBreakpoint
		/// <summary>
		/// Line carrying the debug arrow, -1 when none.
		/// </summary>
		int oldActDebugLine = -1;
		#region public void ShowActualLine(int line)
		/// <summary>
		/// Line carrying the marker-mode arrow, -1 when none; tracked apart from the debug arrow
		/// although both use the same marker number.
		/// </summary>
		int oldActMarkLine = -1;
		/// <summary>
		/// marks the actual line and removes the mark of the last one.
		/// </summary>
		/// <param name="line">
		/// actual line
		/// </param>
		public void DB_ShowActualLine( int line ) {
			// Moves the caret to the line and scrolls it into view before the arrow is moved.
			scintilla1.Caret.BringIntoView();
			scintilla1.Caret.LineNumber = line;
			scintilla1.Caret.EnsureVisible();
			if ( oldActDebugLine >= 0 ) scintilla1.Lines[oldActDebugLine].DeleteMarker( ( int )( MarkerMap.ActualLine ) );
			// Only a line above 0 receives the arrow; 0 or a negative value just clears the old
			// arrow and leaves oldActDebugLine pointing at the cleared line.
			if ( line > 0 ) {
				scintilla1.Lines[line].AddMarker( ( int )( MarkerMap.ActualLine ) );
				oldActDebugLine = line;
			}
		}

		/// <summary>
		/// Same steps as DB_ShowActualLine but tracked in oldActMarkLine, so the marker-mode arrow
		/// and the debug arrow are removed independently.
		/// </summary>
		public void Marker_ShowActualLine( int line ) {
			scintilla1.Caret.BringIntoView();
			scintilla1.Caret.LineNumber = line;
			scintilla1.Caret.EnsureVisible();
			if ( oldActMarkLine >= 0 ) scintilla1.Lines[oldActMarkLine].DeleteMarker( ( int )( MarkerMap.ActualLine ) );
			if ( line > 0 ) {
				scintilla1.Lines[line].AddMarker( ( int )( MarkerMap.ActualLine ) );
				oldActMarkLine = line;
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// standard constructor
		/// </summary>
		public SourceCodeEditorControl() {
			InitializeComponent();

			// Falls back to B_PLC_Definitions; the setter then restyles if the text already has
			// two or more lines.
			PLC_Definitions = new Vendor.DriveServiceTool.Abstracts.B_PLC_Definitions();
		}
		public SourceCodeEditorControl( IPLC_Definitions plcDef ) {
			InitializeComponent();

			// A null argument leaves PLC_Definitions null and skips highlighting; Init would then
			// fail reading VarBreakChar_Str.
			PLC_Definitions = plcDef;
		}

		/// <summary>
		/// Replaces the designer's PureBasic lexer with Lexer.Null so only this class styles the
		/// text, then sets up autocompletion, margin clicks, the highlight timer, carets and
		/// colours. Each call attaches another MarginClick handler and creates another timer, so it
		/// is called once.
		/// </summary>
		public void Init() {
			scintilla1.Lexing.Lexer = Lexer.Null;
			scintilla1.LineWrapping.Mode = LineWrappingMode.None;

			scintilla1.AutoComplete.IsCaseSensitive = false;
			scintilla1.AutoComplete.AutoHide = true;
			// Typing any variable break character accepts the selected autocompletion entry.
			scintilla1.AutoComplete.FillUpCharacters = PLC_Definitions.VarBreakChar_Str;
			scintilla1.AutoComplete.MaxHeight = 10;
			scintilla1.AutoComplete.SingleLineAccept = true;
			scintilla1.MarginClick += new EventHandler<MarginClickEventArgs>( scintilla1_MarginClick );

			SyntaxTimerHandler = new EventHandler( SyntaxTimer_Tick );
			this.SyntaxTimer = new System.Windows.Forms.Timer( this.components );
			// Every 50 ms pending ranges are merged and restyled; a WinForms timer ticks on the UI
			// thread, so highlighting never runs concurrently with editing.
			this.SyntaxTimer.Interval = 50;
			this.SyntaxTimer.Enabled = true;
			this.SyntaxTimer.Tick += SyntaxTimerHandler;

			// SetStyles has to run before any text of two or more lines is highlighted, because
			// OverTakeStyles reads the styleColors array it creates.
			DefineCarets();
			SetStyles();
		}
		/// <summary>
		/// Stops the timer and unhooks its handler; exceptions are swallowed so teardown code can
		/// call it unconditionally.
		/// </summary>
		public void ShutDown() {
			try {
				if ( SyntaxTimer != null ) {
					SyntaxTimer.Stop();
					if ( SyntaxTimerHandler != null ) {
						SyntaxTimer.Tick -= SyntaxTimerHandler;
					}
				}
			} catch {
			}
		}
		/// <summary>
		/// Name-to-line map consulted when the context menu opens; a replaced dictionary takes
		/// effect at the next opening.
		/// </summary>
		public Dictionary<string, int> Dic_DefNames_NameToLine {
			get {
				return dic_DefNames_NameToLine;
			}
			set {
				dic_DefNames_NameToLine = value;
			}
		}

		#region Marker
		#region private void scintilla1_MarginClick(object sender, MarginClickEventArgs e)
		private void scintilla1_MarginClick( object sender, MarginClickEventArgs e ) {
			// Only clicks in the breakpoint margin count; the ignore flag skips clicks while
			// markers are being moved in code.
			if ( e.Margin.Number != ( int )( MarginMap.Breakpoint ) ) return;   // click no my Margin
			if ( IgnoreBreakPointChangedEvent ) return;
			// Clicking the breakpoint line clears it; clicking another line deletes the old marker
			// under the ignore flag and moves BreakPointLine there. Adding a marker on the clicked
			// line is left to the margin's AutoToggleMarkerNumber setting.
			if ( BreakPointLine >= 0 ) {
				if ( e.Line.Number == BreakPointLine ) {
					BreakPointLine = -1;
				} else {
					IgnoreBreakPointChangedEvent = true;
					try {
						scintilla1.Lines[BreakPointLine].DeleteMarker( ( int )( MarkerMap.Breakpoint ) );
						BreakPointLine = e.Line.Number;
					} finally {
						IgnoreBreakPointChangedEvent = false;
					}
				}
			} else {
				BreakPointLine = e.Line.Number;
			}

			// Listeners receive the new line, or -1 after a clear.
			if ( BreakpointChanged != null )
				BreakpointChanged.Invoke( BreakPointLine );
		}
		#endregion
		#region private void scintilla1_MarkerChanged(object sender, MarkerChangedEventArgs e)
		/// <summary>
		/// Same single-breakpoint rule as scintilla1_MarginClick, keyed on the line of the marker
		/// change; it returns at once while marker edits made in code are in progress.
		/// </summary>
		private void scintilla1_MarkerChanged( object sender, MarkerChangedEventArgs e ) {
			if ( IgnoreBreakPointChangedEvent ) return;
			if ( BreakPointLine >= 0 ) {
				if ( e.Line == BreakPointLine ) {
					BreakPointLine = -1;
				} else {
					IgnoreBreakPointChangedEvent = true;
					try {
						scintilla1.Lines[BreakPointLine].DeleteMarker( ( int )( MarkerMap.Breakpoint ) );
						BreakPointLine = e.Line;
					} finally {
						IgnoreBreakPointChangedEvent = false;
					}
				}
			} else {
				BreakPointLine = e.Line;
			}

			if ( BreakpointChanged != null )
				BreakpointChanged.Invoke( BreakPointLine );
		}
		#endregion
		#endregion Marker

		#region private void DefineCarets()
		/// <summary>
		/// Fills the three caret profiles: edit mode has no line highlight, debug mode highlights
		/// the caret line in yellow, marker mode in orange; all use a line caret.
		/// </summary>
		private void DefineCarets() {
			Caret_EditMode_Style = ScintillaNET.CaretStyle.Line;
			Caret_EditMode_HighlightCurrentLine = false;
			Caret_EditMode_Color = System.Drawing.Color.Black;

			Caret_DebugMode_Style = ScintillaNET.CaretStyle.Line;
			Caret_DebugMode_HighlightCurrentLine = true;
			Caret_DebugMode_Color = System.Drawing.Color.Yellow;

			Caret_MarkerMode_Style = ScintillaNET.CaretStyle.Line;
			Caret_MarkerMode_HighlightCurrentLine = true;
			Caret_MarkerMode_Color = System.Drawing.Color.Orange;
		}
		#endregion

		#region Printing
		/// <summary>
		/// Get's the Manager for all Print and Page Layout/Settings access.
		/// </summary>
		public ScintillaNET.Printing PrintManager {
			get {
				return scintilla1.Printing;
			}
		}

		public void Print( string docName ) {
			// Each print builds a fresh PrintDocument from the current editor content and gives it
			// docName as its document name.
			PrintManager.PrintDocument = new PrintDocument( scintilla1 );
			PrintManager.PrintDocument.DocumentName = docName;
			PrintManager.Print( true );
		}
		public void ShowPageSettingsDialog( IWin32Window owner ) {
			PrintManager.ShowPageSetupDialog( owner );
		}
		public void Preview( IWin32Window owner, string docName ) {
			// Same fresh PrintDocument as Print, shown in a preview owned by owner.
			PrintManager.PrintDocument = new PrintDocument( scintilla1 );
			PrintManager.PrintDocument.DocumentName = docName;
			PrintManager.PrintPreview( owner );
		}
		#endregion
		#region getter/setter
		#region public string _AutoCompleteTextString
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public string _AutoCompleteTextString {
			get {
				return scintilla1.AutoComplete.ListString;
			}
			set {
				scintilla1.AutoComplete.ListString = value;
			}
		}
		#endregion
		#region public string[] _AutoCompleteText
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public string[] _AutoCompleteText {
			get {
				// Returns a new array, so changing it does not alter the autocompletion list.
				return scintilla1.AutoComplete.List.ToArray();
			}
			set {
				// The array is copied into a new list; a null array makes the List constructor
				// throw ArgumentNullException.
				scintilla1.AutoComplete.List = new List<string>( value );
			}
		}
		#endregion
		#region public string _Text
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public string _Text {
			get {
				return scintilla1.Text;
			}
			set {
				// Switching DB_ShowActualLineEnabled off clears read-only and removes the debug
				// arrow before the text is replaced; the finally restores the mode and read-only
				// state even if highlighting throws.
				bool old = DB_ShowActualLineEnabled;
				DB_ShowActualLineEnabled = false;
				try {
					// Assigning oldText in the same statement means the TextChanged handler sees
					// no difference and queues nothing; the full SyntaxHighlighting call right
					// after covers the new text.
					scintilla1.Text = oldText = value;

					SyntaxHighlighting();
					try {
						// The line-number margin gets 12 pixels per rounded log10 of the line
						// count, at least 12: 5 lines give 0.7, rounded 1, 12 px; 250 lines give
						// 2.4, rounded 2, 24 px; 4000 lines give 3.6, rounded 4, 48 px. The width
						// only changes while line numbers are shown.
						int i = Convert.ToInt32( Math.Log10( Convert.ToDouble( scintilla1.Lines.Count ) ) );
						if ( i < 1 ) i = 1;
						marginWith_LineNumbers = i * marginMinWith;
					} catch {
						marginWith_LineNumbers = marginMinWith;
					}
				} finally {
					DB_ShowActualLineEnabled = old;
				}
			}
		}
		#endregion
		/// <summary>
		/// Stores the current text as the baseline SyntaxTimer_Tick compares with, so later
		/// TextChanged events pass true whenever the text matches it again.
		/// </summary>
		public void ResetDirtyStatus() {
			original = _Text;
		}
		public void SetDirtyStatus() {
			original = "";
		}

		public int _LineCount {
			get {
				return scintilla1.Lines.Count;
			}
		}
		#region public string [] _LIne
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public string[] _Lines {
			get {
				try {
					// Reading the lines also recomputes the line-number margin width with the same
					// formula as _Text.
					int i = Convert.ToInt32( Math.Log10( Convert.ToDouble( scintilla1.Lines.Count ) ) );
					if ( i < 1 ) i = 1;
					marginWith_LineNumbers = i * marginMinWith;
				} catch {
					marginWith_LineNumbers = marginMinWith;
				}
				List<string> strs = new List<string>();
				foreach ( Line l in scintilla1.Lines ) {
					string s = l.Text;
					strs.Add( s );
				}
				return strs.ToArray();
			}
			set {
				// The strings are joined with no separator, so any line break must already be part
				// of each string; setting Text raises TextChanged, so this goes through the normal
				// diff and highlight path, unlike _Text.
				string s = "";
				foreach ( string str in value ) {
					s += str;
				}
				scintilla1.Text = s;
			}
		}

		/// <summary>
		/// Rebuilds the whole text to change one line; an index outside the line array throws
		/// IndexOutOfRangeException, and content must end with its own line break for the following
		/// line to stay separate.
		/// </summary>
		public void ChangeLine(int index, string content){
			string[] lines = _Lines;
			lines[index] = content;
			_Lines = lines;
		}

		#endregion

		public int CurrentLineNumber {
			get {
				return scintilla1.Caret.LineNumber;
			}
			set {
				scintilla1.Caret.LineNumber = value;
			}
		}

		public string CurrentLine {
			get {
				return scintilla1.GetCurrentLine();
			}
			set {
				// Replaces the text of the caret line and repaints.
				scintilla1.Lines.Current.Text = value;
				scintilla1.Refresh();
			}
		}

		public RenameDelegate RenameFunction {
			get {
				return renameFunction;
			}
			set {
				renameFunction = value;
			}
		}
		#endregion

		#region editing
		public void _Goto( int line, int column ) {
			try {
				scintilla1.Focus();
				// column is a character index but Scintilla positions count bytes, so the text up
				// to column is measured in the editor encoding: with UTF-8 and line "ÄX", column 1
				// gives 2 bytes and the caret lands at StartPosition + 2. A bad line or column
				// throws and is ignored.
				column = scintilla1.Encoding.GetByteCount( scintilla1.Lines[line].Text.Substring( 0, column ) );
				scintilla1.CurrentPos = scintilla1.Lines[line].StartPosition + column;
			} catch {
			}
		}
		public void _Undo() {
			scintilla1.UndoRedo.Undo();
		}
		public void _Redo() {
			scintilla1.UndoRedo.Redo();
		}
		public bool _CanUndo {
			get {
				return scintilla1.UndoRedo.CanUndo;
			}
		}
		public bool _CanRedo {
			get {
				return scintilla1.UndoRedo.CanRedo;
			}
		}
		public void _CommentIn() {
			scintilla1.Lexing.LineComment();
		}
		public void _CommentOut() {
			scintilla1.Lexing.LineUncomment();
		}
		public void _FindDialog() {
			scintilla1.FindReplace.ShowFind();
		}
		#endregion

		#region private void SetStyles()
		#region Enums
		/// <summary>
		/// Each value indexes both styleColors and scintilla1.Styles; Default is 0 and
		/// NumericalOperator 7, so any colour array needs at least eight entries.
		/// </summary>
		public enum Styles {
			Default = 0,
			Frame = 1,
			Comment,
			Function,
			Operand,
			LineNumber,
			Action,
			NumericalOperator
		}
		/// <summary>
		/// Margin indexes: 0 holds line numbers, 1 breakpoints, 2 the actual-line arrow.
		/// </summary>
		private enum MarginMap {
			LineNumber = 0,
			Breakpoint = 1,
			ActualLine
		}
		#endregion
		int marginWith_LineNumbers {
			get {
				return scintilla1.Margins[( int )( MarginMap.LineNumber )].Width;
			}
			set {
				// Writes are ignored while line numbers are hidden, so automatic resizing cannot
				// bring back a hidden margin.
				if ( showLineNumber )
					scintilla1.Margins[( int )( MarginMap.LineNumber )].Width = value;
			}
		}
		const int marginMinWith = 12;
		bool showLineNumber;
		public bool _ShowLineNumbers {
			get {
				return showLineNumber;
			}
			set {

				// Order matters: the flag is set before the width when showing and cleared only
				// after zeroing the width when hiding, because the width setter ignores writes
				// while the flag is false.
				if ( value ) {
					showLineNumber = true;
					marginWith_LineNumbers = marginMinWith;
				} else {
					marginWith_LineNumbers = 0;
					showLineNumber = false;
				}
			}
		}
		#endregion

		Color[] styleColors;
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public Color[] StyleColors {
			get { return styleColors; }
			set {
				// A new array is applied to the Scintilla styles and the whole text is restyled
				// with it.
				styleColors = value;
				OverTakeStyles();
				SyntaxHighlighting();
			}
		}

		/// <summary>
		/// Copies every colour in styleColors onto the matching Scintilla style; each highlight
		/// pass starts by calling it.
		/// </summary>
		private void OverTakeStyles() {
			scintilla1.Styles[0].ForeColor = styleColors[0];
			//normal
			scintilla1.Styles[( int )Styles.Comment].ForeColor = styleColors[( int )Styles.Comment];
			scintilla1.Styles[( int )Styles.Frame].ForeColor = styleColors[( int )Styles.Frame];
			scintilla1.Styles[( int )Styles.Function].ForeColor = styleColors[( int )Styles.Function];
			scintilla1.Styles[( int )Styles.Action].ForeColor = styleColors[( int )Styles.Action];
			scintilla1.Styles[( int )Styles.Operand].ForeColor = styleColors[( int )Styles.Operand];
			scintilla1.Styles[( int )Styles.LineNumber].ForeColor = styleColors[( int )Styles.LineNumber];
			scintilla1.Styles[( int )Styles.NumericalOperator].ForeColor = styleColors[( int )Styles.NumericalOperator];
		}

		private void SetStyles() {
			// Sized by the number of Styles members, eight.
			styleColors = new Color[Enum.GetNames( typeof( Styles ) ).Length];
			styleColors[( int )Styles.Default] = System.Drawing.Color.Black;
			styleColors[( int )Styles.Comment] = System.Drawing.Color.DarkGreen;

			styleColors[( int )Styles.Frame] = System.Drawing.Color.DarkBlue;
			// Bold variant of the style's current font; the numerical-operator style below gets
			// the same treatment.
			Font f = new System.Drawing.Font( scintilla1.Styles[( int )Styles.Frame].Font,System.Drawing.FontStyle.Bold );
			scintilla1.Styles[( int )Styles.Frame].Font = f;

			styleColors[( int )Styles.Function] = System.Drawing.Color.Orange;
			styleColors[( int )Styles.Operand] = System.Drawing.Color.CornflowerBlue;
			styleColors[( int )Styles.LineNumber] = System.Drawing.Color.DarkGray;
			styleColors[( int )Styles.Action] = System.Drawing.Color.DarkBlue;
			styleColors[( int )Styles.NumericalOperator] = System.Drawing.Color.DarkRed;
			Font f2 = new System.Drawing.Font( scintilla1.Styles[( int )Styles.NumericalOperator].Font,System.Drawing.FontStyle.Bold );
			scintilla1.Styles[( int )Styles.NumericalOperator].Font = f2;
			OverTakeStyles();
		}

		#region private void SyntaxHighlighting(int from, int to)
		#region special variables

		#region change_variables
		struct change {
			public int from;
			public int to;
			public change( int from, int to ) {
				this.from = from;
				this.to = to;
			}
		}

		/// <summary>
		/// Value used before a change is dequeued; a queued from of -1 means the diff found no
		/// differing line and triggers a full restyle.
		/// </summary>
		change NoChange = new change( -1, -1 );
		/// <summary>
		/// Filled by CheckIt on a pool thread and drained by the timer on the UI thread; every
		/// access holds its lock.
		/// </summary>
		Queue<change> Changes = new Queue<change>();


		#endregion

		#region parameters
		/// <summary>
		/// Text as of the last TextChanged; CheckIt compares the new text against it.
		/// </summary>
		string oldText = "";
		#endregion
		#region private void SyntaxHighlighting()
		private void SyntaxHighlighting() {
			// Texts with fewer than two lines are left unstyled by this full pass.
			if ( scintilla1.Lines.Count < 2 ) return;
			SyntaxHighlighting( 0, scintilla1.Lines.Count - 1 );
		}
		#endregion

		/// <summary>
		/// Collects each token made of the prefix plus at least one digit that appears before the
		/// comment character. With prefix P, space as a break character and X not one, the line
		/// "P12 XP3 P" yields only "P12": XP3 is not after a break and the last P has no digits.
		/// </summary>
		string[] GetGenericOperands( string genericOperandOPrefix, string line ) {
			List<string> lst = new List<string>();
			int j = 0;
			int commentPos = line.IndexOf( PLC_Definitions.CommentChar );
			// Without a comment the whole line is searched.
			if ( commentPos < 0 ) commentPos = int.MaxValue;
			while ( ( j = line.IndexOf( genericOperandOPrefix, j ) ) >= 0 && j < commentPos ) {

				// A match counts only at line start or after a break character; otherwise the
				// search moves one character on.
				if ( j == 0 || PLC_Definitions.VarBreakChar_Str.IndexOf( line[j - 1] ) >= 0 ) {
					int start = j;
					j += genericOperandOPrefix.Length;
					bool found = false;
					while ( j < line.Length && char.IsDigit( line[j] ) ) {
						j++;
						found = true;
					}
					if ( found )
						lst.Add( line.Substring( start, j - start ) );
				} else j++;
			}
			return lst.ToArray();
		}

		#region GetFirst/NextAbsolutStartAndEndStringPosition
		/// <summary>
		/// Search cursor shared by GetFirst and GetNext: GetFirst sets it to the first match and
		/// each GetNext continues one character after it, so searches for different lines or
		/// strings must not interleave.
		/// </summary>
		int strPosInLine_GetAbsolutStartAndEndStringPosition;
		private int GetAbsoluteBytePosition( Line line, int pos ) {
			// Converts a character index into an absolute byte position by measuring the preceding
			// text in the editor encoding.
			pos = scintilla1.Encoding.GetByteCount( line.Text.Substring( 0, pos ) );
			return line.StartPosition + pos;
		}
		private int GetAbsoluteBytePosition( Line line, char c ) {
			// c must occur in the line; otherwise IndexOf gives -1 and Substring throws.
			int pos = line.Text.IndexOf( c );
			pos = scintilla1.Encoding.GetByteCount( line.Text.Substring( 0, pos ) );
			return line.StartPosition + pos;
		}

		private void GetAbsoluteStartAndEndOfLinePosition( Line line, char c, out int start, out int end ) {
			start = GetAbsoluteBytePosition( line, c );
			// The range runs from the first c to the end of the line text, both in bytes.
			end = line.StartPosition + scintilla1.Encoding.GetByteCount( line.Text );
		}

		private void GetFirstAbsolutStartAndEndStringPosition( Line line, string s, out int start, out int end ) {
			strPosInLine_GetAbsolutStartAndEndStringPosition = line.Text.IndexOf( s );
			start = end = -1;
			// start and end stay -1 when s is absent.
			if ( strPosInLine_GetAbsolutStartAndEndStringPosition < 0 ) return;
			int test = strPosInLine_GetAbsolutStartAndEndStringPosition + s.Length;
			// A match directly followed or preceded by a name character is part of a longer name
			// and is rejected, e.g. "AB" inside "ABC".
			if ( test < line.Text.Length && PLC_Definitions.IsValidVariableNameCharacter( line.Text[test] ) ) return;
			if ( strPosInLine_GetAbsolutStartAndEndStringPosition != 0 && PLC_Definitions.IsValidVariableNameCharacter( line.Text[strPosInLine_GetAbsolutStartAndEndStringPosition - 1] ) ) return;
			
			// If the match sits after "ÖL ", which UTF-8 encodes in 4 bytes, start is
			// StartPosition + 4 and end adds the byte length of s.
			int i = scintilla1.Encoding.GetByteCount( line.Text.Substring( 0, strPosInLine_GetAbsolutStartAndEndStringPosition ) );
			start = line.StartPosition + i;
			end = start + scintilla1.Encoding.GetByteCount( s );
		}

		private void GetNextAbsolutStartAndEndStringPosition( Line line, string s, out int start, out int end ) {
			start = end = -1;
			if ( strPosInLine_GetAbsolutStartAndEndStringPosition < 0 ) return;
			// Continues one character past the previous match, so overlapping matches are also
			// found.
			strPosInLine_GetAbsolutStartAndEndStringPosition = line.Text.IndexOf( s,1 + strPosInLine_GetAbsolutStartAndEndStringPosition );
			if ( strPosInLine_GetAbsolutStartAndEndStringPosition < 0 ) return;
			int test = strPosInLine_GetAbsolutStartAndEndStringPosition + s.Length;
			if ( test < line.Text.Length && PLC_Definitions.IsValidVariableNameCharacter( line.Text[test] ) ) return;
			if ( strPosInLine_GetAbsolutStartAndEndStringPosition != 0 && PLC_Definitions.IsValidVariableNameCharacter( line.Text[strPosInLine_GetAbsolutStartAndEndStringPosition - 1] ) ) return;
			int i = scintilla1.Encoding.GetByteCount( line.Text.Substring( 0, strPosInLine_GetAbsolutStartAndEndStringPosition ) );
			start = line.StartPosition + i;
			end = start + scintilla1.Encoding.GetByteCount( s );
		}
		private void SetPartialLineStyle( Line line, string s, Styles style ) {
			int start_s, end_s;
			GetFirstAbsolutStartAndEndStringPosition( line, s, out start_s, out end_s );
			// The loop ends at the first missing or rejected match, so occurrences after one
			// embedded in a longer name keep their previous style.
			while ( start_s >= 0 ) {
				scintilla1.GetRange( start_s, end_s ).SetStyle( ( int )( style ) );
				GetNextAbsolutStartAndEndStringPosition( line, s, out start_s, out end_s );
			}
		}
		#endregion GetFirst/NextAbsolutStartAndEndStringPosition

		/// <summary>
		/// Runs on a pool thread with text snapshots passed in, so it reads nothing from the
		/// control; identical texts queue nothing.
		/// </summary>
		void CheckIt( string newText, string old ) {
			if ( !newText.Equals( old ) ) {
				int begin, end;
				DetermineModifiedLineRange( newText, old, out begin, out end );
				lock ( Changes ) {
					Changes.Enqueue( new change( begin, end ) );
				}
			}
		}

		/// <summary>
		/// from is the first line index that differs or lies past the old line count, to the last
		/// such index. Old "a\nb\nc" and new "a\nX\nc\nd" give 1 and 3; new "a\nb" against old
		/// "a\nb\nc" gives -1 and -1, which leads to a full restyle.
		/// </summary>
		void DetermineModifiedLineRange( string act_all, string old_all, out int from, out int to ) {
			string[] act_Lines = act_all.Split( '\n' );
			string[] old_Lines = old_all.Split( '\n' );
			from = -1;
			to = -1;
			for ( int i = 0; i < act_Lines.Length; i++ ) {
				if ( from < 0 ) {
					if ( i >= old_Lines.Length
						|| !act_Lines[i].Equals( old_Lines[i] ) ) {
						from = to = i;
					}
				} else {
					if ( i >= old_Lines.Length
						|| !act_Lines[i].Equals( old_Lines[i] ) ) {
						to = i;
					}
				}
			}
		}

		#endregion

		#region event handlers
		#region TextChangedEvent
		private delegate void StringDelegate( string newText, string oldText );
		#endregion

		private void scintilla1_TextChanged( object sender, EventArgs e ) {
			// BeginInvoke runs CheckIt on a thread-pool thread with the new and previous text, so
			// typing never waits for the diff.
			new StringDelegate( CheckIt ).BeginInvoke( scintilla1.Text, oldText, null, null );
			// The next change is compared against this text.
			oldText = scintilla1.Text;
		}

		/// <summary>
		/// Compresses all modifications to one modification range
		/// </summary>
		void CompressChanges() {
			// Replaces all queued ranges with one spanning the lowest from and highest to: (4,4),
			// (9,10) and (2,3) become (2,10). If CheckIt holds the lock the merge is skipped and
			// happens on a later tick.
			int from = int.MaxValue, to = 0;
			if ( !Monitor.TryEnter( Changes ) ) return;
			try {
				change ch = NoChange;
				if ( Changes.Count < 1 ) return;
				while ( Changes.Count >= 1 ) {
					ch = Changes.Dequeue();
					if ( ch.from < from ) from = ch.from;
					if ( ch.to > to ) to = ch.to;
				}
				Changes.Enqueue( new change( from, to ) );
			} finally {
				Monitor.Exit( Changes );
			}
		}
		private void SyntaxTimer_Tick( object sender,EventArgs e ) {
			CompressChanges();
			change ch = NoChange;
			// TryEnter keeps the UI thread from blocking while a diff is being queued; the tick is
			// simply skipped.
			if ( !Monitor.TryEnter( Changes ) ) return;
			try {
				if ( Changes.Count == 0 ) return;
				ch = Changes.Dequeue();
			} finally {
				Monitor.Exit( Changes );
			}

			// Listeners are told about the range before it is restyled.
			if ( TextChanged != null )
				TextChanged( ch.from,ch.to,scintilla1.Text.Equals( original ) );

			if ( ch.from >= 0 ) {
				// Restyles the changed lines plus the line after them, then stops.
				SyntaxHighlighting( ch.from, ch.to + 1 );
				return;
			}

			// A full restyle is queued in packets: with 12 lines the ranges are (0,0), (5,5) and
			// (10,11). The next tick's CompressChanges merges them into (0,11), so all lines are
			// restyled in one pass.
			const int EditPackets = 5;

			// highlight everything
			lock ( Changes ) {
				for ( int i = 0; i < scintilla1.Lines.Count; i += EditPackets ) {
					Changes.Enqueue( new change( i, ( i + EditPackets < scintilla1.Lines.Count ? i : scintilla1.Lines.Count - 1 ) ) );
				}
			}
		}

		#endregion

		/// <summary>
		/// Passes run in this order: reset, whole-line comment, frame, action, function, fixed and
		/// indexed operands, program line numbers and operators, trailing comment. Later passes
		/// overwrite earlier styles on the same text, so the comment pass wins.
		/// </summary>
		void SyntaxHighlighting( int from, int to ) {
			OverTakeStyles();
			Line[] lines = new Line[scintilla1.Lines.Count];
			scintilla1.Lines.CopyTo( lines, 0 );
			int start;
			int end;
			// now do highlighting
			for ( int i = from; i <= to && i < lines.Length; i++ ) {
				Line line = lines[i];
				// reset calculation
				line.Range.SetStyle( 0 );
				// A line starting with the comment character is styled as a comment entirely and
				// skips every other pass.
				if ( line.Text.StartsWith( PLC_Definitions.CommentCharAsString ) ) {
					GetAbsoluteStartAndEndOfLinePosition( line, ';', out start, out end );
					scintilla1.GetRange( start, end ).SetStyle( ( int )( Styles.Comment ) );
					continue;
				}
				// frame definition
				foreach ( string s in PLC_Definitions.KeyWords_BlockFrame ) {
					if ( line.Text.Contains( s ) ) {
						// For the program start keyword only its first numbered operand is styled;
						// with none, indexing the empty result throws, str stays null and nothing
						// is styled.
						if ( s == PLC_Definitions.ProgramStartString ) {
							string str = null;
							try {
								str = GetGenericOperands( s, line.Text )[0];
							} catch { };
							if ( str != null ) {
								GetFirstAbsolutStartAndEndStringPosition( line, str, out start, out end );
								scintilla1.GetRange( start, end ).SetStyle( ( int )( Styles.Frame ) );
							}
						} else {
							SetPartialLineStyle( line, s, Styles.Frame );
						}
					}
				}
				// action table selectors
				foreach ( string s in PLC_Definitions.KeyWords_Action ) {
					if ( line.Text.Contains( s ) ) {
						SetPartialLineStyle( line, s, Styles.Action );
					}
				}
				// function selectors
				foreach ( string s in PLC_Definitions.KeyWords_Function ) {
					if ( line.Text.Contains( s ) ) {
						SetPartialLineStyle( line, s, Styles.Function );
					}
				}
				// operand selectors
				foreach ( string s in PLC_Definitions.KeyWords_FixOperation ) {
					if ( line.Text.Contains( s ) ) {
						SetPartialLineStyle( line, s, Styles.Operand );
					}
				}
				// Indexed operations are styled per numbered operand found by GetGenericOperands,
				// not by the bare keyword.
				foreach ( string s in PLC_Definitions.KeyWords_IndexedOperation ) {
					if ( line.Text.Contains( s ) ) {
						foreach ( string tmp in GetGenericOperands( s, line.Text ) )
							SetPartialLineStyle( line, tmp, Styles.Operand );
					}
				}
				// On program lines the leading marker up to the first space is styled as a line
				// number.
				if ( line.Text.StartsWith( PLC_Definitions.ProgramLineStartString ) ) {
					// line number 
					int test = line.Text.IndexOf( PLC_Definitions.ProgramLineStartString );
					start = line.StartPosition + test;
					end = start + line.Text.IndexOf( ' ',test );
					scintilla1.GetRange( start, end ).SetStyle( ( int )( Styles.LineNumber ) );
					// jump line number
					try {
						// A jump target is a later occurrence of the marker that follows
						// whitespace and is followed by a digit, read up to the next whitespace;
						// the code checks the one character after the marker and skips one before
						// the digit test. Without trailing whitespace Substring throws and the
						// catch skips it.
						test = line.Text.IndexOf( PLC_Definitions.ProgramLineStartString, test + 1 );
						if ( test > 0 && PLC_Definitions.WhiteSpaceString.Contains( line.Text[test - 1] ) && char.IsDigit( line.Text[test + 1] ) ) {
							string s = line.Text.Substring( test, line.Text.IndexOfAny( PLC_Definitions.WhiteSpaceString.ToCharArray(), test ) - test );
							bool numeric = true;
							foreach ( char c in s.Substring( 1 ).ToCharArray() ) {
								numeric = numeric && char.IsDigit( c );
							}
							if ( numeric )
								SetPartialLineStyle( line, s, Styles.LineNumber );
						}
					} catch {
					}
					// numerical operators
					foreach ( char c in PLC_Definitions.BasicMathOperations.ToCharArray() ) {
						if ( line.Text.Contains( c ) ) {
							test = line.Text.IndexOf( c );
							start = line.StartPosition + test;
							scintilla1.GetRange( start, start + 1 ).SetStyle( ( int )( Styles.NumericalOperator ) );
						}
					}
					foreach ( string s in PLC_Definitions.BasicComplexMathOperations ) {
						if ( line.Text.Contains( s ) ) {
							test = line.Text.IndexOf( s );
							start = line.StartPosition + test;
							scintilla1.GetRange( start, start + s.Length ).SetStyle( ( int )( Styles.NumericalOperator ) );
						}
					}
				}
				// Everything from the first ';' to the line end is styled as a comment.
				if ( line.Text.Contains( ';' ) ) {
					GetAbsoluteStartAndEndOfLinePosition( line, ';', out start, out end );
					scintilla1.GetRange( start, end ).SetStyle( ( int )( Styles.Comment ) );
				}
			}
		}
		#endregion

		#region context menu
		private void Undo_Click( object sender, EventArgs e ) {
			try {
				// Every context menu handler reports failures through the base service's
				// ShowException with this control as owner.
				scintilla1.UndoRedo.Undo();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void Redo_Click( object sender, EventArgs e ) {
			try {
				scintilla1.UndoRedo.Redo();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void Copy_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Clipboard.Copy();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void Paste_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Clipboard.Paste();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void Cut_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Clipboard.Cut();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void SelectAll_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Selection.SelectAll();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void GotoLine_Click( object sender, EventArgs e ) {
			try {
				scintilla1.GoTo.ShowGoToDialog();
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void ScanSearch_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Commands.Execute( BindableCommand.IncrementalSearch );
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void Search_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Commands.Execute( BindableCommand.ShowFind );
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		private void Replace_Click( object sender, EventArgs e ) {
			try {
				scintilla1.Commands.Execute( BindableCommand.ShowReplace );
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}

		private void contextMenuStrip1_Opening( object sender, System.ComponentModel.CancelEventArgs e ) {
			try {
				// Definition-based entries start disabled and are only enabled when a known name
				// is found.
				gotoDef_line = -1;
				gotoDefinition.Enabled = false;
				rename_Var = null;
				Rename.Enabled = false;
				try {
					// Uses the caret position, not the mouse position.
					int pos = scintilla1.CurrentPos;
					string currentLine = scintilla1.GetCurrentLine();
					int commentPos = currentLine.IndexOf( ';' );
					if ( commentPos >= 0 ) {
						// The comment position is converted to bytes to compare with the caret; a
						// caret at or after ';' disables go-to-definition and rename.
						commentPos = scintilla1.Lines.Current.StartPosition + scintilla1.Encoding.GetByteCount( currentLine.Substring( 0, commentPos ) );
						if ( pos >= commentPos ) pos = -1;
					}
					if ( pos >= 0 ) {
						string word = scintilla1.GetWordFromPosition( pos );
						// Only names present in Dic_DefNames_NameToLine enable go-to-definition
						// and rename; lookup failures are logged as warnings and the menu still
						// opens.
						if ( Dic_DefNames_NameToLine.ContainsKey( word ) ) {
							gotoDef_line = Dic_DefNames_NameToLine[word];
							gotoDefinition.Enabled = true;
							rename_Var = word;
							Rename.Enabled = true;
						}
					}
				} catch ( Exception warning ) {
					( ( IMessageCollectionBase )( ( IBaseService )BService.Instance ).MessageCollection ).AddWarning( warning );
				}
				// Paste follows clipboard content on every opening.
				Paste.Enabled = scintilla1.Clipboard.CanPaste;
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}

		private void gotoDefinition_Click( object sender, EventArgs e ) {
			try {
				// Jumps to column 0 of the stored definition line.
				if ( gotoDef_line >= 0 )
					_Goto( gotoDef_line, 0 );
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}

		private void Rename_Click( object sender, EventArgs e ) {
			try {
				// Needs both a name captured by the menu and a callback; otherwise the click does
				// nothing.
				if ( rename_Var != null && RenameFunction != null ) {
					int pos = scintilla1.CurrentPos;
					using ( RenameObject dlg = new RenameObject() ) {
						dlg.NameText = rename_Var;
						if ( dlg.ShowDialog( this.FindForm() ) == DialogResult.OK ) {
							// Only an OK result reaches the callback, which receives the old and
							// the entered name.
							RenameFunction.Invoke( rename_Var, dlg.NameText );
						}
					}
					// The caret returns to its byte position from before the dialog, after the
					// callback may have changed the text.
					scintilla1.CurrentPos = pos;
				}
			} catch ( Exception ex ) {
				( ( IBaseService )BService.Instance ).ShowException( ex, this );
			}
		}
		#endregion
	}
}
