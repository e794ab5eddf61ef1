namespace Vendor.DriveServiceTool.Controls {
	partial class SourceCodeEditorControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SourceCodeEditorControl ) );
			this.scintilla1 = new ScintillaNET.Scintilla();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.Rename = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.Undo = new System.Windows.Forms.ToolStripMenuItem();
			this.Redo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.Paste = new System.Windows.Forms.ToolStripMenuItem();
			this.Cut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.Search = new System.Windows.Forms.ToolStripMenuItem();
			this.Replace = new System.Windows.Forms.ToolStripMenuItem();
			this.ScanSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.GotoLine = new System.Windows.Forms.ToolStripMenuItem();
			this.gotoDefinition = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList( this.components );
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			( ( System.ComponentModel.ISupportInitialize )( this.scintilla1 ) ).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// scintilla1
			// 
			this.scintilla1.AccessibleDescription = null;
			this.scintilla1.AccessibleName = null;
			this.scintilla1.AllowDrop = true;
			resources.ApplyResources( this.scintilla1, "scintilla1" );
			this.scintilla1.BackgroundImage = null;
			this.scintilla1.ContextMenuStrip = this.contextMenuStrip1;
			this.scintilla1.Font = null;
			this.scintilla1.Indentation.IndentWidth = 8;
			this.scintilla1.Indentation.ShowGuides = true;
			this.scintilla1.Indentation.SmartIndentType = ScintillaNET.SmartIndent.Simple;
			this.scintilla1.Indentation.UseTabs = false;
			this.scintilla1.Lexing.Lexer = ScintillaNET.Lexer.PureBasic;
			this.scintilla1.Lexing.LexerName = "purebasic";
			this.scintilla1.Lexing.LineCommentPrefix = ";";
			this.scintilla1.Lexing.StreamCommentPrefix = "";
			this.scintilla1.Lexing.StreamCommentSufix = "";
			this.scintilla1.LineWrapping.IndentMode = ScintillaNET.LineWrappingIndentMode.Same;
			this.scintilla1.LineWrapping.Mode = ScintillaNET.LineWrappingMode.Word;
			this.scintilla1.Name = "scintilla1";
			this.scintilla1.TextChanged += new System.EventHandler( this.scintilla1_TextChanged );
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.AccessibleDescription = null;
			this.contextMenuStrip1.AccessibleName = null;
			resources.ApplyResources( this.contextMenuStrip1, "contextMenuStrip1" );
			this.contextMenuStrip1.BackgroundImage = null;
			this.contextMenuStrip1.Font = null;
			this.contextMenuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.Rename,
            this.toolStripSeparator5,
            this.Undo,
            this.Redo,
            this.toolStripSeparator1,
            this.Copy,
            this.Paste,
            this.Cut,
            this.toolStripSeparator2,
            this.SelectAll,
            this.toolStripSeparator3,
            this.Search,
            this.Replace,
            this.ScanSearch,
            this.toolStripSeparator4,
            this.GotoLine,
            this.gotoDefinition} );
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler( this.contextMenuStrip1_Opening );
			// 
			// Rename
			// 
			this.Rename.AccessibleDescription = null;
			this.Rename.AccessibleName = null;
			resources.ApplyResources( this.Rename, "Rename" );
			this.Rename.BackgroundImage = null;
			this.Rename.Image = Resource1.RenameVariable;
			this.Rename.Name = "Rename";
			this.Rename.ShortcutKeyDisplayString = null;
			this.Rename.Click += new System.EventHandler( this.Rename_Click );
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.AccessibleDescription = null;
			this.toolStripSeparator5.AccessibleName = null;
			resources.ApplyResources( this.toolStripSeparator5, "toolStripSeparator5" );
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// Undo
			// 
			this.Undo.AccessibleDescription = null;
			this.Undo.AccessibleName = null;
			resources.ApplyResources( this.Undo, "Undo" );
			this.Undo.BackgroundImage = null;
			this.Undo.Image = Resource1.Edit_UndoHS;
			this.Undo.Name = "Undo";
			this.Undo.ShortcutKeyDisplayString = null;
			this.Undo.Click += new System.EventHandler( this.Undo_Click );
			// 
			// Redo
			// 
			this.Redo.AccessibleDescription = null;
			this.Redo.AccessibleName = null;
			resources.ApplyResources( this.Redo, "Redo" );
			this.Redo.BackgroundImage = null;
			this.Redo.Image = Resource1.Edit_RedoHS;
			this.Redo.Name = "Redo";
			this.Redo.ShortcutKeyDisplayString = null;
			this.Redo.Click += new System.EventHandler( this.Redo_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			resources.ApplyResources( this.toolStripSeparator1, "toolStripSeparator1" );
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// Copy
			// 
			this.Copy.AccessibleDescription = null;
			this.Copy.AccessibleName = null;
			resources.ApplyResources( this.Copy, "Copy" );
			this.Copy.BackgroundImage = null;
			this.Copy.Name = "Copy";
			this.Copy.ShortcutKeyDisplayString = null;
			this.Copy.Click += new System.EventHandler( this.Copy_Click );
			// 
			// Paste
			// 
			this.Paste.AccessibleDescription = null;
			this.Paste.AccessibleName = null;
			resources.ApplyResources( this.Paste, "Paste" );
			this.Paste.BackgroundImage = null;
			this.Paste.Image = Resource1.PasteHS;
			this.Paste.Name = "Paste";
			this.Paste.ShortcutKeyDisplayString = null;
			this.Paste.Click += new System.EventHandler( this.Paste_Click );
			// 
			// Cut
			// 
			this.Cut.AccessibleDescription = null;
			this.Cut.AccessibleName = null;
			resources.ApplyResources( this.Cut, "Cut" );
			this.Cut.BackgroundImage = null;
			this.Cut.Image = Resource1.CutHS;
			this.Cut.Name = "Cut";
			this.Cut.ShortcutKeyDisplayString = null;
			this.Cut.Click += new System.EventHandler( this.Cut_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources( this.toolStripSeparator2, "toolStripSeparator2" );
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// SelectAll
			// 
			this.SelectAll.AccessibleDescription = null;
			this.SelectAll.AccessibleName = null;
			resources.ApplyResources( this.SelectAll, "SelectAll" );
			this.SelectAll.BackgroundImage = null;
			this.SelectAll.Name = "SelectAll";
			this.SelectAll.ShortcutKeyDisplayString = null;
			this.SelectAll.Click += new System.EventHandler( this.SelectAll_Click );
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			resources.ApplyResources( this.toolStripSeparator3, "toolStripSeparator3" );
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// Search
			// 
			this.Search.AccessibleDescription = null;
			this.Search.AccessibleName = null;
			resources.ApplyResources( this.Search, "Search" );
			this.Search.BackgroundImage = null;
			this.Search.Image = Resource1.FindHS;
			this.Search.Name = "Search";
			this.Search.ShortcutKeyDisplayString = null;
			this.Search.Click += new System.EventHandler( this.Search_Click );
			// 
			// Replace
			// 
			this.Replace.AccessibleDescription = null;
			this.Replace.AccessibleName = null;
			resources.ApplyResources( this.Replace, "Replace" );
			this.Replace.BackgroundImage = null;
			this.Replace.Name = "Replace";
			this.Replace.ShortcutKeyDisplayString = null;
			this.Replace.Click += new System.EventHandler( this.Replace_Click );
			// 
			// ScanSearch
			// 
			this.ScanSearch.AccessibleDescription = null;
			this.ScanSearch.AccessibleName = null;
			resources.ApplyResources( this.ScanSearch, "ScanSearch" );
			this.ScanSearch.BackgroundImage = null;
			this.ScanSearch.Image = Resource1.FindNextHS;
			this.ScanSearch.Name = "ScanSearch";
			this.ScanSearch.ShortcutKeyDisplayString = null;
			this.ScanSearch.Click += new System.EventHandler( this.ScanSearch_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.AccessibleDescription = null;
			this.toolStripSeparator4.AccessibleName = null;
			resources.ApplyResources( this.toolStripSeparator4, "toolStripSeparator4" );
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// GotoLine
			// 
			this.GotoLine.AccessibleDescription = null;
			this.GotoLine.AccessibleName = null;
			resources.ApplyResources( this.GotoLine, "GotoLine" );
			this.GotoLine.BackgroundImage = null;
			this.GotoLine.Image = Resource1.GoToNextHS;
			this.GotoLine.Name = "GotoLine";
			this.GotoLine.ShortcutKeyDisplayString = null;
			this.GotoLine.Click += new System.EventHandler( this.GotoLine_Click );
			// 
			// gotoDefinition
			// 
			this.gotoDefinition.AccessibleDescription = null;
			this.gotoDefinition.AccessibleName = null;
			resources.ApplyResources( this.gotoDefinition, "gotoDefinition" );
			this.gotoDefinition.BackgroundImage = null;
			this.gotoDefinition.Image = Resource1.GotoDefinition;
			this.gotoDefinition.Name = "gotoDefinition";
			this.gotoDefinition.ShortcutKeyDisplayString = null;
			this.gotoDefinition.Click += new System.EventHandler( this.gotoDefinition_Click );
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ( ( System.Windows.Forms.ImageListStreamer )( resources.GetObject( "imageList1.ImageStream" ) ) );
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName( 0, "ProgSequence" );
			this.imageList1.Images.SetKeyName( 1, "MemoryWrite" );
			this.imageList1.Images.SetKeyName( 2, "MemoryRead" );
			this.imageList1.Images.SetKeyName( 3, "Keyword" );
			this.imageList1.Images.SetKeyName( 4, "DriveMove" );
			this.imageList1.Images.SetKeyName( 5, "Delay" );
			this.imageList1.Images.SetKeyName( 6, "Breakpoint" );
			this.imageList1.Images.SetKeyName( 7, "Call" );
			this.imageList1.Images.SetKeyName( 8, "Device16" );
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AccessibleDescription = null;
			this.printPreviewDialog1.AccessibleName = null;
			resources.ApplyResources( this.printPreviewDialog1, "printPreviewDialog1" );
			this.printPreviewDialog1.BackgroundImage = null;
			this.printPreviewDialog1.Font = null;
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			// 
			// SourceCodeEditorControl
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add( this.scintilla1 );
			this.Font = null;
			this.Name = "SourceCodeEditorControl";
			( ( System.ComponentModel.ISupportInitialize )( this.scintilla1 ) ).EndInit();
			this.contextMenuStrip1.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		#endregion

		private ScintillaNET.Scintilla scintilla1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem Undo;
		private System.Windows.Forms.ToolStripMenuItem Redo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem Copy;
		private System.Windows.Forms.ToolStripMenuItem Paste;
		private System.Windows.Forms.ToolStripMenuItem Cut;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem SelectAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem Search;
		private System.Windows.Forms.ToolStripMenuItem GotoLine;
		private System.Windows.Forms.ToolStripMenuItem ScanSearch;
		private System.Windows.Forms.ToolStripMenuItem Replace;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem gotoDefinition;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem Rename;
	}
}
