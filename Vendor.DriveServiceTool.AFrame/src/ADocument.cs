using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AFrame
{
	/// <summary>
	/// Abstract document.
	/// </summary>
	public class ADocument : BDialogData, IDocument
	{
		/// <summary>
		/// <see cref="Docked"/>
		/// </summary>
		private bool docked = false;
		/// <summary>
		/// <see cref="Close"/>
		/// </summary>
		private bool closed = false;
		/// <summary>
		/// <see cref="Parent"/>
		/// </summary>
		private IRegister parent = null;
		/// <summary>
		/// <see cref="OpenFloating"/>
		/// </summary>
		private bool openFloating = false;
		/// <summary>
		/// <see cref="PageSettings"/>
		/// </summary>
		private PageSettings pageSettings = new PageSettings();
		/// <summary>
		/// ShortName <see cref="ShortName"/>
		/// </summary>
		private string shortName = "?";
		/// <summary>
		/// <see cref="Path"/>
		/// </summary>
		private string path = "???Unknown???";

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ADocument(): base()
		{
			InitializeComponent();
		}
        /// <summary>
        /// ADocument
        /// </summary>
        public override void OnGotFocus()
        {
			DocumentGotFocus();
        }
		/// <summary>
		/// ADocument
		/// </summary>
		public virtual void DocumentGotFocus()
        {
		}
		/// <summary>
		/// Returns a reference to the related container control.
		/// It can be required to make a window/control enabled for invoking.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Control ControlContainer
		{
			get
			{
				return this as Control;
			}
		}
		/// <summary>
		/// Default constructor to compose a document from an arbitrary control.
		/// </summary>
		public ADocument(Control control): this()
		{
			control.Dock = DockStyle.Fill;
			ControlContainer.Controls.Add(control);
			shortName = control.Text;
			path = "";
		}
		/// <summary>
		/// Default constructor to compose a document from an arbitrary 
		/// control and set the path of this document.
		/// </summary>
		public ADocument(Control control, string path): this(control)
		{
			this.path = path;
		}
		/// <summary>
		/// Default constructor to compose a document from an arbitrary 
		/// control, set the path of this document. Also the docked property can
		/// be set in parallel.
		/// </summary>
		public ADocument(Control control, string path, bool docked): this(control, path)
		{
			this.docked = docked;
		}
		public virtual event DocumentHandler CloseRequest;
		public virtual event DocumentDirtyHandler DirtyStatusChanged;
		public virtual event DocumentHandler AfterDocumentClosed;
		public virtual event DocumentHandler BeforeDocumentClosed;
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Control Content 
		{ 
			get 
			{ 
				if (this != null)
				{
					return this as Control; 
				}
				return null;
			} 
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CanPreview
		{
			get
			{
				return false;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CanPrint
		{
			get
			{
				return false;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CanSave
		{
			get
			{
				return false;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CanSaveAs
		{
			get
			{
				return false;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CanClose
		{
			get
			{
				return true;
			}
		}

		public virtual void Preview()
		{
		}
		public virtual void Print()
		{
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HasPageSettingsDialog
		{
			get
			{
				return false;
			}
		}
		public virtual void ShowPageSettingsDialog(IWin32Window owner)
		{
			throw new Exception("This document provides not seperate page settings dialog!");
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual PageSettings PageSettings
		{
			get { return pageSettings; }
			set { pageSettings = value; }
		}
		public virtual void Save()
		{
		}
		public virtual void SaveAs()
		{
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string InvariantCultureIdentification
		{
			get
			{
				return "?";
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CultureIdentification
		{
			get
			{
				return "?";
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ShortName
		{
			get
			{
				return shortName;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Path
		{
			get
			{
				return path;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsDirty 
		{ 
			get 
			{ 
				return false; 
			} 
		}

		public virtual void QuerySave()
		{
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Docked
		{
			get { return docked; }
			set { docked = value; }
		}
		public virtual void Close()
		{
			// To indicate that this method has been called correctly
			if (!closed)
			{
				closed = true;
				// Propagate event...
				if (BeforeDocumentClosed != null)
				{
					BeforeDocumentClosed(this);
				}
				if (AfterDocumentClosed != null)
				{
					AfterDocumentClosed(this);
				}
				// Dispose all available references too....
				Content.Dispose();
				Dispose();
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IRegister Parent
		{
			get 
			{
				return parent;
			}
			set 
			{
				parent = value;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool OpenFloating
		{
			get { return openFloating; }
			set { openFloating = value; }
		}
		public virtual void CloseRegister()
		{
			if (!CanClose)
			{
				return;
			}
			if (CloseRequest != null)
			{
				CloseRequest(this);
			} 
			else
			{
				Close();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					foreach (object c in ControlContainer.Controls)
					{
						(c as Control).Dispose();
					}
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "ADocument";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ADocument_HelpRequested);
		}
		#endregion

		public static IDocument ParentDocument(object control)
		{
			IDocument ret = null;
			object container = control;
			while (container != null)
			{
				if (container is IRegister)
				{
					return ret = (container as IRegister).Document;
				}
				if (container is Form)
				{
					return null;
				}
				if (container is IDocument)
				{
					return (container as IDocument);
				}
				if (container is IParaControl)
				{
					container = (container as IParaControl).ParaView;
				}
				else if (container is IParaView)
				{
					container = (container as IParaView).ParentControl;
				}
				else if (container is Control)
				{
					container = (container as Control).Parent;
				}
			}
			return null;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual IHelpContext Help
		{
			get
			{
				return AHelpContext.NoHelp;
			}
		}
		/// <summary>
		/// The default handler for an occurred HelpRequested event.
		/// 
		/// <para>
		/// This handler actually supports context sensitive help only.
		/// The focus needs to be on an object where help has been defined.
		/// </para>
		/// <para>
		/// This method catches all exceptions and shows the message in
		/// the toolbox window only.
		/// </para>
		/// </summary>
		protected virtual void ADocument_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try 
			{
				Help.Show();
				hlpevent.Handled = Help.Valid;
			}
			catch(Exception e) 
			{ 
				BService.Instance.MessageCollection.AddWarning(e); 
			}
		}
	}
}
