/*
 * Provides an inert document: a user control that meets the IDocument contract with members that
 * do nothing or return fixed values, so it can be used wherever a document is expected without any
 * path, register, page settings or help. Unlike ADocument, closing it raises no events and
 * disposes nothing, and asking for its page settings dialog returns quietly instead of throwing.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace  Vendor.DriveServiceTool.AFrame
{
	/// <summary>
	/// Summary description for DummyDocument.
	/// </summary>
	public class DummyDocument : System.Windows.Forms.UserControl, IDocument
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Ctor
		/// </summary>
		public DummyDocument()
		{
			InitializeComponent();
		}

		#region IDocument Members

		/// <summary>
		/// Nothing in this class raises these four events, so handlers attached here are never
		/// called by it.
		/// </summary>
		public event Vendor.DriveServiceTool.IFrame.DocumentHandler CloseRequest;
		public event Vendor.DriveServiceTool.IFrame.DocumentDirtyHandler DirtyStatusChanged;
		public event Vendor.DriveServiceTool.IFrame.DocumentHandler AfterDocumentClosed;
		public event Vendor.DriveServiceTool.IFrame.DocumentHandler BeforeDocumentClosed;

		public string InvariantCultureIdentification
		{
			get
			{
				return "?";
			}
		}

		public string CultureIdentification
		{
			get
			{
				return "?";
			}
		}

		/// <summary>
		/// Returns an empty string, not the "?" default that ADocument starts with.
		/// </summary>
		public string ShortName
		{
			get
			{
				return "";
			}
		}

		public string Path
		{
			get
			{
				return "";
			}
		}

		public bool CanPrint
		{
			get
			{
				return false;
			}
		}

		public bool CanPreview
		{
			get
			{
				return false;
			}
		}

		public bool CanSave
		{
			get
			{
				return false;
			}
		}

		public bool CanSaveAs
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Reports that it can close, yet Close and CloseRegister are empty, so a close request
		/// leaves the control open and undisposed.
		/// </summary>
		public bool CanClose
		{
			get
			{
				return true;
			}
		}

		public void Preview()
		{
		}

		public void Print()
		{
		}

		public void Save()
		{
		}

		public void SaveAs()
		{
		}

		public bool HasPageSettingsDialog
		{
			get
			{
				return false;
			}
		}

		public void ShowPageSettingsDialog(System.Windows.Forms.IWin32Window owner)
		{
		}

		public bool IsDirty
		{
			get
			{
				return false;
			}
		}

		public void QuerySave()
		{
		}

		/// <summary>
		/// The control itself is the content, matching how ADocument returns itself.
		/// </summary>
		public System.Windows.Forms.Control Content
		{
			get
			{
				return this; 
			}
		}

		public bool Docked
		{
			get { return false; }
			// The assigned value is discarded, so Docked always reads false.
			set { }
		}

		public void Close()
		{
		}

		public IRegister Parent
		{
			get
			{
				// No register is ever attached; the setter ignores the value.
				return null; 
			}
			set
			{ 
			}
		}

		public void CloseRegister()
		{
		}

		public System.Drawing.Printing.PageSettings PageSettings
		{
			get
			{
				// Each read builds a new PageSettings, so changes made to a returned object are
				// lost on the next read.
				return new PageSettings(); 
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool OpenFloating
		{
			get { return false; }
			set { }
		}

		#region IDocument Members

		public IHelpContext Help
		{
			get
			{
				return AHelpContext.NoHelp;
			}
		}

		#endregion
		#endregion

		#region IDocument Members


		public void DocumentGotFocus()
		{
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
