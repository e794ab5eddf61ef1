// Stand-in for the code editor control (ScintillaNET): the package drives a native Windows DLL,
// so this one is a multi-line TextBox with the editor's object model that its users call (lines,
// markers, margins, styles, caret, undo/redo, clipboard, comment/uncomment). Positions are byte
// offsets in Encoding, as in the real editor; styles are kept per position but not painted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum CaretStyle { Invisible, Line, Block }
    public enum SmartIndent { None, CPP, CPP2, Simple }
    public enum Lexer { Null, Cpp, PureBasic, Vb, Xml }
    public enum LineWrappingIndentMode { Fixed, Same, Indent }
    public enum LineWrappingMode { None, Word, Char }
    public enum MarginType { Symbol, Number, Back, Fore, Text, RightText }
    public enum MarkerSymbol { Circle, RoundRectangle, Arrow, SmallRect, ShortArrow, Empty, Background }
    public enum BindableCommand { IncrementalSearch, ShowFind, ShowReplace, ShowGoTo, Undo, Redo, SelectAll }

    public class Scintilla : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Markers are filed under line numbers, so a marker stays on its number when lines are
        /// inserted or deleted above it. The editor moves markers along with their lines. Nothing
        /// draws markers here either.
        /// </summary>
        private readonly Dictionary<int, HashSet<int>> markers = new Dictionary<int, HashSet<int>>();
        private readonly Dictionary<int, int> styleAt = new Dictionary<int, int>();

        public Scintilla()
        {
            Multiline = true;
            AcceptsTab = true;
            AcceptsReturn = true;
            ScrollBars = System.Windows.Forms.ScrollBars.Both;
            WordWrap = false;
            Encoding = Encoding.UTF8;
            Lines = new LineCollection(this);
            Margins = new MarginCollection();
            Markers = new MarkerCollection();
            Styles = new StyleCollection(this);
            Caret = new CaretInfo(this);
            Indentation = new IndentationInfo();
            Lexing = new LexingInfo(this);
            LineWrapping = new LineWrappingInfo(this);
            AutoComplete = new AutoCompleteInfo();
            FindReplace = new FindReplaceInfo(this);
            GoTo = new GoToInfo(this);
            UndoRedo = new UndoRedoInfo(this);
            Clipboard = new ClipboardInfo(this);
            Printing = new Printing(this);
            NativeInterface = new NativeInterfaceInfo(this);
            Commands = new CommandsInfo(this);
            Selection = new SelectionInfo(this);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public Encoding Encoding { get; set; }
        public new LineCollection Lines { get; }
        public MarginCollection Margins { get; }
        public MarkerCollection Markers { get; }
        public StyleCollection Styles { get; }
        public CaretInfo Caret { get; }
        public IndentationInfo Indentation { get; }
        public LexingInfo Lexing { get; }
        public LineWrappingInfo LineWrapping { get; }
        public AutoCompleteInfo AutoComplete { get; }
        public FindReplaceInfo FindReplace { get; }
        public GoToInfo GoTo { get; }
        public UndoRedoInfo UndoRedo { get; }
        public new ClipboardInfo Clipboard { get; }
        public Printing Printing { get; }
        public NativeInterfaceInfo NativeInterface { get; }
        public CommandsInfo Commands { get; }
        public SelectionInfo Selection { get; }

        public event EventHandler<MarginClickEventArgs> MarginClick;
        public event EventHandler<MarkerChangedEventArgs> MarkerChanged;

        #region positions (bytes) and characters
        internal int CharToPos(int charIndex) { return Encoding.GetByteCount(Text.Substring(0, Math.Max(0, Math.Min(charIndex, Text.Length)))); }
        internal int PosToChar(int pos)
        {
            string text = Text;
            int bytes = 0, i = 0;
            while (i < text.Length && bytes < pos) { bytes += Encoding.GetByteCount(text.Substring(i, 1)); i++; }
            return i;
        }
        /// <summary>Caret position in bytes.</summary>
        public int CurrentPos
        {
            get { return CharToPos(SelectionStart); }
            set { SelectionStart = PosToChar(value); SelectionLength = 0; }
        }
        public Range GetRange(int start, int end) { return new Range(this, start, end); }
        /// <summary>The text of the caret's line.</summary>
        public string GetCurrentLine() { return Lines.Current.Text; }
        /// <summary>The word (letters, digits, '_') around a byte position.</summary>
        public string GetWordFromPosition(int position)
        {
            string text = Text;
            int c = Math.Min(PosToChar(position), text.Length);
            int s = c, e = c;
            while (s > 0 && (char.IsLetterOrDigit(text[s - 1]) || text[s - 1] == '_')) s--;
            while (e < text.Length && (char.IsLetterOrDigit(text[e]) || text[e] == '_')) e++;
            return text.Substring(s, e - s);
        }
        internal int StyleAt(int pos) { int s; return styleAt.TryGetValue(pos, out s) ? s : 0; }
        internal void SetStyle(int start, int end, int style) { for (int p = start; p < end; p++) styleAt[p] = style; }
        #endregion

        #region markers
        internal bool HasMarker(int line, int marker) { HashSet<int> m; return markers.TryGetValue(line, out m) && m.Contains(marker); }
        internal void SetMarker(int line, int marker, bool on)
        {
            HashSet<int> m;
            if (!markers.TryGetValue(line, out m)) markers[line] = m = new HashSet<int>();
            if (on ? m.Add(marker) : m.Remove(marker)) MarkerChanged?.Invoke(this, new MarkerChangedEventArgs(line));
        }
        #endregion

        /// <summary>A click left of the text in the first clickable margin toggles its marker on that line.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int x = 0;
            foreach (Margin margin in Margins)
            {
                if (margin.Width > 0 && e.X >= x && e.X < x + margin.Width && margin.IsClickable)
                {
                    Line line = Lines[Math.Min(Lines.Count - 1, GetLineFromCharIndex(GetCharIndexFromPosition(e.Location)))];
                    MarginClick?.Invoke(this, new MarginClickEventArgs(margin, line));
                    if (margin.AutoToggleMarkerNumber >= 0)
                        SetMarker(line.Number, margin.AutoToggleMarkerNumber, !HasMarker(line.Number, margin.AutoToggleMarkerNumber));
                    return;
                }
                x += margin.Width;
            }
        }
    }

    public class MarginClickEventArgs : EventArgs
    {
        public MarginClickEventArgs(Margin margin, Line line) { Margin = margin; Line = line; }
        public Margin Margin { get; }
        public Line Line { get; }
    }

    public class MarkerChangedEventArgs : EventArgs
    {
        public MarkerChangedEventArgs(int line) { Line = line; }
        public int Line { get; }
    }

    /// <summary>A span of the text in byte positions.</summary>
    public class Range
    {
        private readonly Scintilla editor;
        internal Range(Scintilla editor, int start, int end) { this.editor = editor; Start = start; End = end; }
        public int Start { get; }
        public int End { get; }
        public string Text { get { int s = editor.PosToChar(Start); return editor.Text.Substring(s, editor.PosToChar(End) - s); } }
        public void SetStyle(int style) { editor.SetStyle(Start, End, style); }
    }

    public class Line
    {
        private readonly Scintilla editor;
        internal Line(Scintilla editor, int number) { this.editor = editor; Number = number; }
        public int Number { get; }
        private int StartChar { get { return editor.GetFirstCharIndexFromLine(Number); } }
        public string Text
        {
            // The line with its line ending, as the editor's callers join lines without separators.
            get { string[] l = editor.Text.Split('\n'); return Number < l.Length ? l[Number] + (Number < l.Length - 1 ? "\n" : "") : ""; }
            set
            {
                string[] l = editor.Text.Split('\n');
                if (Number < l.Length) { l[Number] = value.TrimEnd('\r', '\n') + (l[Number].EndsWith("\r") ? "\r" : ""); editor.Text = string.Join("\n", l); }
            }
        }
        public int StartPosition { get { return editor.CharToPos(Math.Max(0, StartChar)); } }
        public int EndPosition { get { return StartPosition + editor.Encoding.GetByteCount(Text); } }
        public Range Range { get { return new Range(editor, StartPosition, EndPosition); } }
        public void AddMarker(int marker) { editor.SetMarker(Number, marker, true); }
        public void DeleteMarker(int marker) { editor.SetMarker(Number, marker, false); }
        public bool HasMarker(int marker) { return editor.HasMarker(Number, marker); }
        public override bool Equals(object obj) { Line o = obj as Line; return o != null && o.editor == editor && o.Number == Number; }
        public override int GetHashCode() { return Number; }
    }

    public class LineCollection : IEnumerable<Line>
    {
        private readonly Scintilla editor;
        internal LineCollection(Scintilla editor) { this.editor = editor; }
        public int Count { get { return editor.Text.Split('\n').Length; } }
        public Line this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                return new Line(editor, index);
            }
        }
        public Line Current { get { return new Line(editor, editor.GetLineFromCharIndex(editor.SelectionStart)); } }
        public void CopyTo(Line[] array, int index) { for (int i = 0; i < Count; i++) array[index + i] = this[i]; }
        public IEnumerator<Line> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Margins are not drawn and take no room beside the text. Their widths only mark out the strip
    /// for the hit test in OnMouseDown, and that strip lies over the left edge of the text. The
    /// editor paints each margin (line numbers, marker symbols) to the left of the text.
    /// </summary>
    public class Margin
    {
        internal Margin(int number) { Number = number; Reset(); }
        public int Number { get; }
        public int Width { get; set; }
        public MarginType Type { get; set; }
        public bool IsClickable { get; set; }
        public bool IsMarkerMargin { get; set; }
        public int AutoToggleMarkerNumber { get; set; }
        public void Reset() { Width = 0; Type = MarginType.Symbol; IsClickable = false; IsMarkerMargin = false; AutoToggleMarkerNumber = -1; }
    }

    public class MarginCollection : IEnumerable<Margin>
    {
        private readonly Margin[] margins = { new Margin(0), new Margin(1), new Margin(2), new Margin(3), new Margin(4) };
        public Margin this[int index] { get { return margins[index]; } }
        public IEnumerator<Margin> GetEnumerator() { return ((IEnumerable<Margin>)margins).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Marker
    {
        public int Number { get; set; }
        public MarkerSymbol Symbol { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class MarkerCollection
    {
        private readonly Dictionary<int, Marker> markers = new Dictionary<int, Marker>();
        public Marker this[int index]
        {
            get { Marker m; if (!markers.TryGetValue(index, out m)) markers[index] = m = new Marker { Number = index }; return m; }
        }
    }

    public class Style
    {
        internal Style(Font font) { Font = font; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public Font Font { get; set; }
    }

    public class StyleCollection
    {
        private readonly Scintilla editor;
        private readonly Dictionary<int, Style> styles = new Dictionary<int, Style>();
        internal StyleCollection(Scintilla editor) { this.editor = editor; }
        public Style this[int index]
        {
            get { Style s; if (!styles.TryGetValue(index, out s)) styles[index] = s = new Style(editor.Font); return s; }
        }
    }

    /// <summary>
    /// Style, HighlightCurrentLine and CurrentLineBackgroundColor are only stored. The TextBox
    /// keeps its own caret and colours no line, unlike the editor, which draws a block caret or a
    /// tinted caret line when these are set.
    /// </summary>
    public class CaretInfo
    {
        private readonly Scintilla editor;
        internal CaretInfo(Scintilla editor) { this.editor = editor; }
        public CaretStyle Style { get; set; } = CaretStyle.Line;
        public bool HighlightCurrentLine { get; set; }
        public Color CurrentLineBackgroundColor { get; set; }
        /// <summary>The caret's line; setting it moves the caret to that line's start.</summary>
        public int LineNumber
        {
            get { return editor.GetLineFromCharIndex(editor.SelectionStart); }
            set
            {
                int c = editor.GetFirstCharIndexFromLine(Math.Max(0, Math.Min(value, editor.Lines.Count - 1)));
                if (c >= 0) { editor.SelectionStart = c; editor.SelectionLength = 0; }
            }
        }
        public void BringIntoView() { editor.ScrollToCaret(); }
        public void EnsureVisible() { editor.ScrollToCaret(); }
    }

    /// <summary>
    /// These values are only stored. The TextBox inserts a tab character for Tab whatever UseTabs
    /// says, draws no guides and does not indent a new line. The editor honours UseTabs,
    /// IndentWidth, ShowGuides and SmartIndentType.
    /// </summary>
    public class IndentationInfo
    {
        public int IndentWidth { get; set; } = 8;
        public bool ShowGuides { get; set; }
        public SmartIndent SmartIndentType { get; set; }
        public bool UseTabs { get; set; }
    }

    public class LexingInfo
    {
        private readonly Scintilla editor;
        internal LexingInfo(Scintilla editor) { this.editor = editor; }
        /// <summary>
        /// Choosing a lexer here assigns no styles. The editor's lexer styles the text as it
        /// changes.
        /// </summary>
        public Lexer Lexer { get; set; }
        public string LexerName { get; set; }
        public string LineCommentPrefix { get; set; } = "";
        public string StreamCommentPrefix { get; set; }
        public string StreamCommentSufix { get; set; }
        /// <summary>Puts the line comment prefix before each selected line (or the caret's line).</summary>
        public void LineComment() { ForSelectedLines(t => LineCommentPrefix + t); }
        /// <summary>Takes the line comment prefix off each selected line that starts with it.</summary>
        public void LineUncomment()
        {
            ForSelectedLines(t => !string.IsNullOrEmpty(LineCommentPrefix) && t.TrimStart().StartsWith(LineCommentPrefix)
                ? t.Remove(t.IndexOf(LineCommentPrefix, StringComparison.Ordinal), LineCommentPrefix.Length) : t);
        }
        private void ForSelectedLines(Func<string, string> change)
        {
            int first = editor.GetLineFromCharIndex(editor.SelectionStart);
            int last = editor.GetLineFromCharIndex(editor.SelectionStart + editor.SelectionLength);
            string[] lines = editor.Text.Replace("\r\n", "\n").Split('\n');
            for (int i = first; i <= last && i < lines.Length; i++) lines[i] = change(lines[i]);
            editor.Text = string.Join(Environment.NewLine, lines);
        }
    }

    public class LineWrappingInfo
    {
        private readonly Scintilla editor;
        private LineWrappingMode mode;
        internal LineWrappingInfo(Scintilla editor) { this.editor = editor; }
        public LineWrappingIndentMode IndentMode { get; set; }
        /// <summary>
        /// TextBox.WordWrap wraps by words, so Char mode behaves as Word mode here, while the
        /// editor may break a Char-mode line between any two characters. IndentMode is ignored.
        /// </summary>
        public LineWrappingMode Mode { get { return mode; } set { mode = value; editor.WordWrap = value != LineWrappingMode.None; } }
    }

    public class AutoCompleteInfo
    {
        /// <summary>
        /// Only the word list is stored. Nothing here pops up a completion list, which the editor
        /// shows from these words when asked.
        /// </summary>
        public List<string> List { get; set; } = new List<string>();
        /// <summary>The list as one string, words separated by blanks.</summary>
        public string ListString
        {
            get { return string.Join(" ", List); }
            set { List = new List<string>((value ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)); }
        }
        public bool IsCaseSensitive { get; set; }
        public bool AutoHide { get; set; }
        public string FillUpCharacters { get; set; }
        public int MaxHeight { get; set; }
        public bool SingleLineAccept { get; set; }
    }

    /// <summary>Find: asks for a text and selects its next occurrence after the caret.</summary>
    public class FindReplaceInfo
    {
        private readonly Scintilla editor;
        internal FindReplaceInfo(Scintilla editor) { this.editor = editor; }
        public string LastText { get; private set; }
        public bool FindNext(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            LastText = text;
            int from = editor.SelectionStart + editor.SelectionLength;
            int at = editor.Text.IndexOf(text, Math.Min(from, editor.Text.Length), StringComparison.CurrentCultureIgnoreCase);
            if (at < 0) at = editor.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase);
            if (at < 0) return false;
            editor.Select(at, text.Length);
            editor.ScrollToCaret();
            return true;
        }
        public void ShowFind()
        {
            string text = Prompt.Ask(editor, "Find", "Find what:", LastText ?? editor.SelectedText);
            if (text != null) FindNext(text);
        }
        /// <summary>
        /// Replace and incremental search both open the plain find prompt here. It has no replace
        /// field or search-as-you-type bar like the editor's.
        /// </summary>
        public void ShowReplace() { ShowFind(); }
        public void IncrementalSearch() { ShowFind(); }
    }

    public class GoToInfo
    {
        private readonly Scintilla editor;
        internal GoToInfo(Scintilla editor) { this.editor = editor; }
        public void Line(int number) { editor.Caret.LineNumber = number; editor.ScrollToCaret(); }
        public void ShowGoToDialog()
        {
            int n;
            string text = Prompt.Ask(editor, "Go to line", "Line number:", (editor.Caret.LineNumber + 1).ToString());
            if (text != null && int.TryParse(text, out n)) Line(n - 1);
        }
    }

    /// <summary>
    /// The TextBox undoes at most one step, unlike the editor's full undo history. Redo keeps
    /// whole-text snapshots that later typing does not clear, whereas the editor drops its redo
    /// steps on a new edit.
    /// </summary>
    public class UndoRedoInfo
    {
        private readonly Scintilla editor;
        private readonly Stack<string> redo = new Stack<string>();
        internal UndoRedoInfo(Scintilla editor) { this.editor = editor; }
        public bool CanUndo { get { return editor.CanUndo; } }
        public bool CanRedo { get { return redo.Count > 0; } }
        public void Undo() { if (editor.CanUndo) { redo.Push(editor.Text); editor.Undo(); } }
        public void Redo() { if (redo.Count > 0) editor.Text = redo.Pop(); }
    }

    public class ClipboardInfo
    {
        private readonly Scintilla editor;
        internal ClipboardInfo(Scintilla editor) { this.editor = editor; }
        public bool CanPaste { get { return !editor.ReadOnly && System.Windows.Forms.Clipboard.ContainsText(); } }
        public void Copy() { editor.Copy(); }
        public void Cut() { editor.Cut(); }
        public void Paste() { editor.Paste(); }
    }

    /// <summary>Prints the editor's text, one page after the other, in the editor's font.</summary>
    public class PrintDocument : System.Drawing.Printing.PrintDocument
    {
        private readonly Scintilla editor;
        private int line;
        public PrintDocument(Scintilla editor) { this.editor = editor; }
        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) { line = 0; base.OnBeginPrint(e); }
        /// <summary>
        /// Lines are drawn in plain black without styles or wrapping, so text past the page edge is
        /// cut off. The editor prints styled text and wraps long lines by default.
        /// </summary>
        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            string[] lines = editor.Text.Replace("\r\n", "\n").Split('\n');
            float y = e.MarginBounds.Top, h = editor.Font.GetHeight(e.Graphics);
            while (line < lines.Length && y + h <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(lines[line++], editor.Font, Brushes.Black, e.MarginBounds.Left, y);
                y += h;
            }
            e.HasMorePages = line < lines.Length;
        }
    }

    public class Printing
    {
        private readonly Scintilla editor;
        internal Printing(Scintilla editor) { this.editor = editor; PrintDocument = new PrintDocument(editor); }
        public PrintDocument PrintDocument { get; set; }
        public void Print(bool showPrintDialog)
        {
            if (showPrintDialog)
                using (PrintDialog dlg = new PrintDialog { Document = PrintDocument })
                    if (dlg.ShowDialog(editor.FindForm()) != DialogResult.OK) return;
            PrintDocument.Print();
        }
        public void ShowPageSetupDialog(IWin32Window owner)
        {
            using (PageSetupDialog dlg = new PageSetupDialog { Document = PrintDocument }) dlg.ShowDialog(owner);
        }
        public void PrintPreview(IWin32Window owner)
        {
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = PrintDocument }) dlg.ShowDialog(owner);
        }
    }

    /// <summary>
    /// Only SetReadOnly is offered, whereas the editor's native interface passes any Scintilla
    /// message to the control.
    /// </summary>
    public class NativeInterfaceInfo
    {
        private readonly Scintilla editor;
        internal NativeInterfaceInfo(Scintilla editor) { this.editor = editor; }
        public void SetReadOnly(bool value) { editor.ReadOnly = value; }
    }

    public class CommandsInfo
    {
        private readonly Scintilla editor;
        internal CommandsInfo(Scintilla editor) { this.editor = editor; }
        public void Execute(BindableCommand command)
        {
            switch (command)
            {
                case BindableCommand.IncrementalSearch: editor.FindReplace.IncrementalSearch(); break;
                case BindableCommand.ShowFind: editor.FindReplace.ShowFind(); break;
                case BindableCommand.ShowReplace: editor.FindReplace.ShowReplace(); break;
                case BindableCommand.ShowGoTo: editor.GoTo.ShowGoToDialog(); break;
                case BindableCommand.Undo: editor.UndoRedo.Undo(); break;
                case BindableCommand.Redo: editor.UndoRedo.Redo(); break;
                case BindableCommand.SelectAll: editor.SelectAll(); break;
            }
        }
    }

    public class SelectionInfo
    {
        private readonly Scintilla editor;
        internal SelectionInfo(Scintilla editor) { this.editor = editor; }
        public void SelectAll() { editor.SelectAll(); }
        public string Text { get { return editor.SelectedText; } }
    }

    internal static class Prompt
    {
        /// <summary>A small modal text prompt; null when cancelled.</summary>
        public static string Ask(Control owner, string title, string label, string value)
        {
            using (Form form = new Form { Text = title, Width = 320, Height = 130, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                Label l = new Label { Text = label, Left = 8, Top = 10, AutoSize = true };
                TextBox box = new TextBox { Left = 8, Top = 30, Width = 290, Text = value ?? "" };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 142, Top = 60 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 222, Top = 60 };
                form.Controls.AddRange(new Control[] { l, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(owner == null ? null : owner.FindForm()) == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
