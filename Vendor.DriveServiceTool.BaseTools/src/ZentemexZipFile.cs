using System;

using System.IO;
using System.IO.Compression;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.BaseTools
{
	/// <summary>
	/// Holds one ZipArchive at a time. Call Close or Dispose before opening another file with the
	/// same instance.
	/// </summary>
	public class ZentemexZipFile : IDisposable
	{
		public delegate void ZipProgress(object sender, ZentemexZipProgressEventArg arg);

		/// <summary>
		/// Indicates the progress of zipping or unzipping processes.
		/// </summary>
		public event ZipProgress Progress;

		private ZipArchive _zip;
		private string zipPath;

		private ZipArchive zip
		{
			get { return _zip; }
			// Assigning null is ignored, and assigning a second archive while one is held throws.
			// Dispose clears the held archive, so Open, Create or Update can run again afterwards.
			set
			{
				if(value != null)
				{
					if(_zip != null)
						throw new Exception("Attempt for double initialization of a zip archive");
					_zip = value;
						  
				}
			}
		}

		#region Ctor
		public ZentemexZipFile() {}

		public ZentemexZipFile(string zipFilePath)
		{
			// An existing file is opened read-only, so Add will throw on it. A missing file is
			// created instead.
			if (new FileInfo(zipFilePath).Exists)
				this.Open(zipFilePath);
			else
				Create(zipFilePath);
		}

		/// <summary>
		/// Creates a new file or opens an existing one. 
		/// </summary>
		public ZentemexZipFile(string zipFilePath, bool create)
		{
			if(create)
			{
				FileInfo _info = new FileInfo(zipFilePath);
				// Delete any existing Zip file.
				if (_info.Exists)
					_info.Delete();

				// Create mode opens the file with FileMode.CreateNew, which fails if the file
				// exists. The delete above must run first.
				this.Create(zipFilePath);
			}
			else  // open existing file
				this.Open(zipFilePath);
		}
		#endregion

		/// <summary>
		///  Updates an existing ZIP archive or creates a new one. 
		/// </summary>
		public void Update(string zipFilePath)
		{
			// Update mode opens the file, or creates it if it is missing.
			zip = ZipFile.Open(zipFilePath, ZipArchiveMode.Update);
			zipPath = zipFilePath;
		}

		/// <summary>
		/// Creates a new ZIP archive.
		/// </summary>
		public void Create(string zipFilePath)
		{
			zip = ZipFile.Open(zipFilePath, ZipArchiveMode.Create);
			zipPath = zipFilePath;
		}

		/// <summary>
		/// Opens an existing Zip file for reading.
		/// </summary>
		public void Open(string zipFilePath)
		{
			FileInfo fi = new FileInfo(zipFilePath);

			if(fi.Exists)
			{
				zip = ZipFile.Open(zipFilePath, ZipArchiveMode.Read);
				// Stores the absolute path, while Create and Update store the path as passed.
				zipPath = fi.FullName;
			}
			else
				throw new  FileNotFoundException("ZIP file not found", zipFilePath);
		}

		/// <summary>
		/// Closes an existing ZIP file.
		/// </summary>
		public void Close()
		{
			this.Dispose();
			zipPath = null;
		}

		/// <summary>
		/// Currently opened ZIP file's name.
		/// </summary>
		public string FileName { get { return Path.GetFileName(zipPath); } }

		/// <summary>
		/// Currently opened Zip's full path 
		/// </summary>
		public string FullName { get { return zipPath; } }


		public void Add(string fileName)
		{
			FileInfo fi = new FileInfo(fileName);
			if (!fi.Exists)
				return;

			// The entry name is the path below the archive's folder, else the file's name.
			string dir = Path.GetDirectoryName(Path.GetFullPath(this.zipPath)).TrimEnd(new char[]{'\\', '/'}) + Path.DirectorySeparatorChar;
			zip.CreateEntryFromFile(fi.FullName, fi.FullName.StartsWith(dir) ? fi.FullName.Substring(dir.Length) : fi.Name);
		}

		public void Add(string fileName, string entryName)
		{
			zip.CreateEntryFromFile(fileName, entryName);
		}

		/// <param name="path"></param>
		/// <param name="searchPattern">Useless parameter - it used only for file searching, objects would be added whithout convertion</param>
		/// <param name="includeSubfolders">Indicates wheter searching should include subfolders</param>
		public void AddFolder(string path, string searchPattern, bool includeSubfolders = true)
		{
			DirectoryInfo directory = new DirectoryInfo(path);
			if (!directory.Exists)
				return;

			int pos = 0;
			foreach (var file in directory.GetFiles(searchPattern, includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
			{
				// Position is the zero-based index of the file about to be added. The event fires
				// before that entry is written.
				if(Progress != null)
					Progress(this, new ZentemexZipProgressEventArg(file.FullName, pos++));

				// The entry name is the path below the folder. For example, C:\data\a\b.txt under
				// C:\data becomes a\b.txt.
				zip.CreateEntryFromFile(file.FullName, file.FullName.Split(new string[]{directory.FullName}, StringSplitOptions.RemoveEmptyEntries)[0].TrimStart(new char[]{'\\', '/'}));
			}
		}

		public void AddFolder(string path)
		{
			AddFolder(path, "*.*", true);
		}

		public void Extract(int index, string destFileName)
		{
			// ExtractToFile without overwrite throws if destFileName already exists.
			zip.Entries[index].ExtractToFile(destFileName);
		}

		public void Extract(string entryName, string destFileName)
		{
			// Matching is exact and case-sensitive. When nothing matches, nothing is extracted.
			foreach (var item in zip.Entries)
				if (item.FullName.Equals(entryName))
					item.ExtractToFile(destFileName);
		}

		public void ExtractToFolder(string targetFolderpath)
		{ 
			zip.ExtractToDirectory(targetFolderpath);
		}

		public void Dispose()
		{
			if(_zip != null)
			{
				_zip.Dispose();
				_zip = null;
			}
		}

		public IList<ZentemexZipFileEntry> Entries
		{
			// Builds a new list of wrappers on every call. In Create mode, reading the entries
			// throws.
			get
			{
				List<ZentemexZipFileEntry> _entries = new List<ZentemexZipFileEntry>();
				foreach (var item in zip.Entries)
					_entries.Add(new ZentemexZipFileEntry(item));
				return _entries;
			}
		}
	}

	public class ZentemexZipFileEntry
	{
		#region Attributes
		private ZipArchiveEntry _entry;
		#endregion

		#region Constructors
		public ZentemexZipFileEntry(ZipArchiveEntry entry)
		{
			_entry = entry;
		}
		#endregion

		#region Properties
		public string FileName { get { return _entry.Name; } }

		// A full path of an entry. The path contains relative path from the ZIP file.
		public string FullName { get { return _entry.FullName; } }
		#endregion

		public void ExtractToFile(string destFilePath)
		{
			_entry.ExtractToFile(destFilePath);
		}
	}

	/// <summary>
	/// Contains information about the progress of zipping or unzipping processes.
	/// </summary>
	public class ZentemexZipProgressEventArg : EventArgs
	{
		public string FileName;
		public int Position;

		public ZentemexZipProgressEventArg(string fileName, int position)
		{
			this.FileName = fileName;
			this.Position = position;
		}
	}
}
