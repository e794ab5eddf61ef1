using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// A simple file.
	/// </summary>
	public class AFS_File : AFS_Node, IFS_File
	{
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public AFS_File()
			: base()
		{
		}
		/// <summary>
		/// Constructor for setting the name, time stamp, and creater of the file.
		/// </summary>
		/// <param name="name">The name of the file.</param>
		/// <param name="time">When was it generated?</param>
		/// <param name="creater">By who?</param>
		public AFS_File(string name, DateTime time, string creater)
			: base(name, time, creater)
		{
		}
		
		#region IFS_File Members

		/// <param name="clearCaches"></param>
		public override void FsUpdate(bool clearCaches)
		{
		}

		/// <summary>
		/// Can the file be read?
		/// </summary>
		public override bool FsIsReadable
		{
			// By default a file only allows reading; subclasses override the flags they support.
			get { return true; }
		}

		/// <summary>
		/// Can the file be write?
		/// </summary>
		public override bool FsIsWriteable
		{
			get { return false; }
		}

		/// <summary>
		/// Can the file be deleted?
		/// </summary>
		public override bool FsIsDeleteable
		{
			get { return false; }
		}

		/// <summary>
		/// Is the file hidden?
		/// </summary>
		public override bool FsIsHidden
		{
			get { return false; }
		}

		/// <summary>
		/// Can the file been renamed?
		/// </summary>
		public override bool FsIsRenameable
		{
			get { return false; }
		}

		/// <summary>
		/// Every file type should have a type designator.
		/// </summary>
		protected override string TypeOfId
		{
			get { return "File system file"; }
		}

		/// <summary>
		/// The size of the file in bytes.
		/// </summary>
		public virtual uint FsFileSize
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Copy the file to a host file.
		/// </summary>
		public virtual void FsFileCopyTo(string hostFile)
		{
			// Non-silent by default, so a progress view is shown.
			FsFileCopyTo(hostFile, false);
		}

		/// <summary>
		/// Copy the file to a host file.
		/// </summary>
		/// <param name="hostFile"></param>
		/// <param name="silent"></param>
		public virtual void FsFileCopyTo(string hostFile,bool silent)
		{
			// The start is logged as information and the end only as a log entry, so each transfer
			// leaves a pair of messages.
			BService.Instance.MessageCollection.AddInformation("Uploading file",hostFile,RootPath);
			IProgressView view=null;
			// When silent, view stays null and is passed on as null, so overrides of the
			// IProgressView overload must accept a null view.
			if (!silent)
				view=BService.Instance.ProgressView;
			try
			{
				if (!silent)
					view.Show(String.Format(Resource1.FS_UploadingFile, this.FsPath+this.FsName, Path.GetFileName(hostFile)));
				FsFileCopyTo(hostFile,view);
			}
			finally
			{
				// Closing and logging run in finally, so the view is closed and the end is logged
				// even if the copy throws.
				if (view!=null)
					view.Close();
				BService.Instance.MessageCollection.AddLog("Uploading file done",hostFile,RootPath);
			}
		}

		/// <summary>
		/// Copy the file to a host file.
		/// </summary>
		/// <param name="targetHostFile"></param>
		/// <param name="view"></param>
		public virtual void FsFileCopyTo(string targetHostFile, IProgressView view)
		{
			// Subclasses must override this overload; the other FsFileCopyTo overloads end up
			// here.
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Appends a file to this file.
		/// </summary>
		/// <param name="sourceHostFile"></param>
		public virtual void FsFileAppendFrom(string sourceHostFile)
		{
			FsFileAppendFrom(sourceHostFile, false);
		}

		/// <summary>
		/// Appends a host file to this file.
		/// </summary>
		public virtual void FsFileAppendFrom(string sourceHostFile, bool silent)
		{
			// Subclasses must override this; the single-argument overload forwards here with
			// silent set to false.
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// The full file name including the volume, the path and the filename itself.
		/// </summary>
		public string FsFullInternalFilePath
		{
			get
			{
				// The path runs from the enclosing IFS_System down to this file, with the object
				// path separator turned into backslashes.
				string s = PartialRootPath(SearchBackward(typeof(IFS_System))).Replace(ADmObject.PathSeperator, @"\");
				// A colon goes before the first backslash, e.g. "Vol\dir\a.txt" becomes
				// "Vol:\dir\a.txt"; with no backslash, IndexOf returns -1 and Insert throws.
				return s.Insert(s.IndexOf('\\'), ":");
			}
		}

		public virtual bool FsIsTextFile
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the file can be directly executed.
		/// </summary>
		public virtual bool FsIsExecuteableFile
		{
			get { return false; }
		}

		/// <summary>
		/// Executes the file (only if executable).
		/// </summary>
		public virtual void FsExecute()
		{
		}
		#endregion

		#region IDmObject Members
		/// <summary>
		/// A new ResourceManager is built on every read; the image is looked up by the class name
		/// "AFS_File".
		/// </summary>
		static private System.Drawing.Image icon
		{
			get
			{
				System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Vendor.DriveServiceTool.Abstracts.Resource1).Assembly);
				return (System.Drawing.Image)(rm.GetObject(name));
			}
		}

		static private string name
		{
			get
			{
				return "AFS_File";
			}
		}

		/// <summary>
		/// The name of this object.
		/// </summary>
		public override string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The icon of this object.
		/// </summary>
		[XmlIgnore]
		public override Image Icon
		{
			get { return icon; }
		}

		#endregion
	}
}
