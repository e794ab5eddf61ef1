namespace Vendor.DriveServiceTool.Apps.ComLib
{
	using System;
	using System.IO;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.OEM_Resources;
	using Vendor.DriveServiceTool.Abstracts;
	
	/// <summary>
	/// Directories is an implementation of BDirectories, the base class for directories in the framework.
	///  </summary>
	internal class Directories : BDirectories
	{
		private string myDocumentsOEMFolder;
		private string dirRepositories;
		
		private string ProgramName
		{
			get{
				return ((System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetAssembly(typeof(Directories)), typeof(System.Reflection.AssemblyTitleAttribute))).Title;
			}
		}
		
		private string ProgramVersion
		{
			get{
				return ((System.Reflection.AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetAssembly(typeof(Directories)), typeof(System.Reflection.AssemblyFileVersionAttribute))).Version;
			}
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public Directories()
		{
			base.IsProjectStruct = true;
			myDocumentsOEMFolder =  Path.Combine(Path.Combine(Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.Personal),
				OEM.CompanyName),
				ProgramName),
				ProgramVersion);
		}
		
		public string DirRepositories {
			get {
				if (dirRepositories != null) {
					return dirRepositories;
				}
				return base.DirTmp;
			}
			set {
				dirRepositories = value;
				// An empty string clears the override, so the getter falls back to base.DirTmp.
				if (value == "")
					dirRepositories = null;
			}
		}
		
		public override string DirTmp {
			// DirTmp follows DirRepositories, returning base.DirTmp only while no repository
			// folder is set.
			get { return DirRepositories; }
		}
		
		/// <summary>
		/// Creates dir when absent; if creation throws, the exception is shown and fallbackDir, else
		/// DirDocuments, is returned instead, so callers must not assume the returned path equals dir.
		/// </summary>
		private string ForceExistingDir(string dir, string fallbackDir = null)
		{
	        if (!Directory.Exists(dir)){
	            try { Directory.CreateDirectory(dir); }
	            catch (Exception ex) {
	            	((IBaseService)BService.Instance).ShowException(ex, this);
	                return fallbackDir ?? DirDocuments;
	            }
	        }
	        return dir;
		}
		
		public override string DirFactorySettings {
			// Each read re-checks and may create the folder, falling back to DirDocuments on
			// failure.
			get { return ForceExistingDir(Path.Combine(MyDocumentsOEMFolder, "Factory settings")); }
		}
		
		public override string MyDocumentsOEMFolder
		{
			set { myDocumentsOEMFolder = value; }
			// DirDocuments rests on this folder, so one that cannot be created falls back to Personal.
			get { return ForceExistingDir(myDocumentsOEMFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal)); }
		}
		
		private string stripLast(string path)
		{
			if (path.Contains(Path.DirectorySeparatorChar.ToString())) {
			    return path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
			} else {
			    return "";
			}
		}
	}
}
