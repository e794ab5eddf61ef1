/*
 * Resolves the application's working folders (project workspace, documents and their scope, log,
 * device-settings, general and view subfolders, temp, dictionaries, factory settings) from the
 * shared settings object, creating each folder when it is read. Most public getters follow one
 * pattern: they return the default when the settings flag says so. Otherwise they force the
 * configured folder to exist with the default as fallback, then write back whether the result
 * equals the default. In workspace mode the document folders hang off the current project folder,
 * which is newProjectPath if set, else DirProjects plus the project's TextId; the SetProject
 * methods, RenameProject and CopyProjectFrame redirect or move that folder. When a folder cannot
 * be created, LocalExceptionHandling decides between a dialog offering an alternative and logging
 * and rethrowing.
 */
namespace Vendor.DriveServiceTool.Version5
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Security.Cryptography;

	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.OEM_Dialogs;
	using Vendor.DriveServiceTool.OEM_Resources;

	using VARIABLES = Vendor.DriveServiceTool.Version5.Resources.Resource1;

	internal class Directories:BDirectories
	{
		/// <summary>
		/// Shared settings instance. Many getters below both read and write its flags, so merely
		/// reading a directory property can change stored preferences.
		/// </summary>
		Properties.Settings settings;
		
		public bool LocalExceptionHandling { get { return localExceptionHandling; } set { localExceptionHandling = value; } }
		/// <summary>
		/// When true, a folder that cannot be created leads to the directory dialog and a fallback
		/// path. When false, the failure is logged as a warning and rethrown to the caller.
		/// </summary>
		private bool localExceptionHandling = true;
		
		/// <summary>
		/// Explicit current project folder. Empty means ProjectDir derives it from DirProjects and
		/// the project's TextId. SetProject, SetProjectDirPath, SetProjectPath and RenameProject
		/// set it.
		/// </summary>
		private string newProjectPath = "";
			
		public Directories(Properties.Settings Settings)
		{
			settings = Settings;
		}
		#region private general functions
		
		/// <summary>
		/// Outside workspace mode this defers to ForceExistingDir. In workspace mode a plain file
		/// sitting at the path is deleted first so the folder can be created in its place. On
		/// failure it returns the fallback chosen through ValidateDir, the original path when the
		/// dialog is dismissed (which may still not exist), or DefaultDirDocuments if that handling
		/// throws.
		/// </summary>
		private string ForceExistingDirIfIsProject(string dir, string alternativeDir)
		{
			if(!settings.Dir_ProjectWorkSpace_Use)
				return ForceExistingDir(dir, alternativeDir);
			
			while(!Directory.Exists(dir))
			{
				// create directory and return result
				if(settings.Dir_ProjectWorkSpace_Use)
				{
					try
					{
						FileInfo fileErase = new FileInfo(dir);
						if(fileErase.Exists) fileErase.Delete();
						Directory.CreateDirectory(dir);
					}
					catch(Exception ex)
					{
						if(!LocalExceptionHandling)
						{
							BService.Instance.MessageCollection.AddWarning(ex);
							throw;
						}
						
						// normalisation
						try
						{
							// A null fallback becomes the user's Personal folder, so the dialog
							// has an alternative to offer.
							if(alternativeDir == null) alternativeDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
							switch(ValidateDir(dir, ref alternativeDir))
							{
								// UseDefault leaves alternativeDir as passed in and
								// DirectoryChanged replaces it with the user's pick. Both return
								// the fallback, while DoNothing keeps the original path.
								case ValidateResults.DirectoryChanged: return alternativeDir;
								case ValidateResults.UseDefault: return alternativeDir;
								default: return dir;
							}
							
						}
						catch(Exception exc)
						{
							BService.Instance.ShowException(exc, this);
							return DefaultDirDocuments;
						}
					}
					// Reached only after the folder was created, because the catch branch either
					// returns or rethrows, so the loop body runs at most once.
					break;
				}else
				{
					dir = stripLast(dir);
					if(dir.Length == 0)
					{
						break;
					}
				}
			}
			return dir;
		}
		
		/// <summary>
		/// Same creation and fallback handling regardless of workspace mode. It is used for folders
		/// kept outside the project tree, such as logs, factory settings and dictionaries.
		/// </summary>
		private string ForceExistingDir(string dir, string alternativeDir)
		{
			if(!Directory.Exists(dir))
			{
				// create directory and return result
				{
					try
					{
						FileInfo fileErase = new FileInfo(dir);
						if(fileErase.Exists) fileErase.Delete();
						Directory.CreateDirectory(dir);
					}
					catch(Exception ex)
					{
						if(!LocalExceptionHandling)
						{
							BService.Instance.MessageCollection.AddWarning(ex);
							throw;
						}
						
						// normalisation
						try
						{
							if(alternativeDir == null) alternativeDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
							switch(ValidateDir(dir, ref alternativeDir))
							{
								case ValidateResults.DirectoryChanged: return alternativeDir;
								case ValidateResults.UseDefault: return alternativeDir;
								default: return dir;
							}
							
						}
						catch(Exception exc)
						{
							BService.Instance.ShowException(exc, this);
							return DefaultDirDocuments;
						}
					}
				}
			}
			return dir;
		}

		#endregion
		
		#region Arbeitsverzeichnis
		
		/// <summary>
		/// Raw workspace path before it is forced to exist: the computed default or the configured
		/// folder, depending on the stored flag.
		/// </summary>
		private string dirProjects{ get { return settings.Dir_ProjectWorkSpace_UsedDefaultDirectory ? DefaultDirProject : settings.Dir_ProjectWorkSpace_Directory; }}
		
		public override string DirProjects
		{
			get
			{
				string dir = ForceExistingDirIfIsProject(dirProjects, DefaultDirProject);
				// The flag is set by exact, case-sensitive string comparison. If the configured
				// folder fails and the user accepts the offered default, the flag turns true and
				// later reads skip the configured folder.
				settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = dir.Equals(DefaultDirProject);
				return dir;
			}
		}
		
		public string DefaultDirProject
		{
			get
			{
				// Personal folder, then the program name, then the project-documents folder name;
				// Personal itself is the fallback if creation fails.
				string parent = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + System.IO.Path.DirectorySeparatorChar + OEM.ProgramName;
				string dir = Path.Combine(parent, VARIABLES.NameOfProjectDocumentsFolder);
				return ForceExistingDirIfIsProject(dir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			}
		}
		
		public override string DirFrozenProjects
		{
			get
			{
				// Sibling of the workspace folder: for a workspace at ...\A\B this gives
				// ...\A\FrozenProjects.
				return ForceExistingDirIfIsProject(Path.Combine(Path.GetDirectoryName(DirProjects), "FrozenProjects"), null);
			}
		}
		
		
		#endregion
		#region DirDocuments
		
		private bool IsProject { get { return (BService.Instance.Project != null); } }		
		private bool IsProjectStruct { get { return settings.Dir_ProjectWorkSpace_Use; } }
		
		private string ProjectDir
		{
			get
			{
				// With no project loaded the TextId part stays empty and Path.Combine yields
				// DirProjects itself. A non-empty newProjectPath is returned as is, without
				// checking that it exists.
				if(newProjectPath.Length == 0)
				{
					string _dir = "";
					
					if(BService.Instance.Project != null)
						_dir = ConvertToFileName(BService.Instance.Project.TextId);
					
					string dir = Path.Combine(DirProjects, _dir);
					return ForceExistingDirIfIsProject(dir, null);
					
				}
				return newProjectPath;
			}
		}
		
		public override string DirDocuments
		{
			get
			{
				// In workspace mode the documents root is the current project folder. Every folder
				// derived from DirDocuments therefore moves with the project.
				if(IsProjectStruct)
					return ProjectDir;
				
				if(settings.Dir_Documents_UseDefault)
					return DefaultDirDocuments;
				
				string dir = ForceExistingDirIfIsProject(settings.Dir_Documents_Directory, DefaultDirDocuments);
				settings.Dir_Documents_UseDefault = dir.Equals(DefaultDirDocuments);
				return dir;
			}
		}
		
		public string DefaultDirDocuments
		{
			get
			{
				// In workspace mode this reads the current project's TextId, so a project must be
				// loaded, and the folder is not forced to exist. Otherwise it is Personal plus the
				// converted program name, created on demand.
				return IsProjectStruct ? Path.Combine(DirProjects, ConvertToFileName(BService.Instance.Project.TextId)) : ForceExistingDir(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ConvertToFileName(OEM.ProgramName)), null);
			}
		}
		
		public override string DirDocuments_Scope
		{
			get
			{
				if(settings.Dir_DocumentsScope_UseDefault)
					return DefaultDirDocuments_Scope;
				
				// The default getter is evaluated twice, as fallback and for comparison, and each
				// evaluation may create folders. Example: if the configured folder cannot be
				// created and the user keeps the offered default, dir equals the default, the flag
				// becomes true and the next read returns the default directly.
				string dir = ForceExistingDirIfIsProject(settings.Dir_DocumentsScope_Directory, DefaultDirDocuments_Scope);
				settings.Dir_DocumentsScope_UseDefault = dir.Equals(DefaultDirDocuments_Scope);
				return dir;
			}
		}
		
		public string DefaultDirDocuments_Scope
		{
			get
			{
				// Built under DirDocuments, so in workspace mode each project gets its own scope
				// folder.
				return ForceExistingDirIfIsProject(Path.Combine(DirDocuments, ConvertToFileName(VARIABLES.NameOfDigitalScopeDocumentsFolder)), null);
			}
		}

		public override string DirDocuments_Project
		{
			get
			{
				string dir;
				if(settings.Dir_DocumentsProject_UseDefault)
					dir = DefaultDirDocuments_Project;
				else
				{
					dir = ForceExistingDirIfIsProject(settings.Dir_DocumentsProject_Directory, DefaultDirDocuments_Project);
					settings.Dir_DocumentsProject_UseDefault = dir.Equals(DefaultDirDocuments_Project);
				}
				// Outside workspace mode a project-documents subfolder is also created inside dir,
				// but the getter still returns dir itself.
				if(!IsProjectStruct)
				ForceExistingDirIfIsProject(Path.Combine(dir, ConvertToFileName(VARIABLES.NameOfProjectDocumentsFolder)), null);
				return dir;
			}
		}
		
		public string DefaultDirDocuments_Project
		{
			get
			{
				// The project-documents default is the documents root itself.
				return ForceExistingDirIfIsProject(DirDocuments, null);
			}
		}
		
		public override string DirDocuments_Logs
		{
			get
			{			
				if(settings.Dir_DocumentsLog_UseDefault)
					return DefaultDirDocuments_Logs;
				
				string dir = ForceExistingDirIfIsProject(settings.Dir_DocumentsLog_Directory, DefaultDirDocuments_Logs);
				settings.Dir_DocumentsLog_UseDefault = dir.Equals(DefaultDirDocuments_Logs);
				return dir;
			}
		}
		
		public string DefaultDirDocuments_Logs
		{
			get
			{	
				// Unlike the other document defaults, logs sit under Personal and the program name
				// rather than DirDocuments, so they stay in one place across projects.
				string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM.ProgramName);
				dir = Path.Combine(dir, ConvertToFileName(VARIABLES.NameOfLogFolder));
				return ForceExistingDir(dir, null);
			}
		}

		public override string DirDocuments_DeviceSettings
		{
			get
			{
				if(settings.Dir_DocumentsDeviceSettings_UseDefault)
					return DefaultDirDocuments_DeviceSettings;
				
				string dir = ForceExistingDirIfIsProject(settings.Dir_DocumentsDeviceSettings_Directory, DefaultDirDocuments_DeviceSettings);
				settings.Dir_DocumentsDeviceSettings_UseDefault = dir.Equals(DefaultDirDocuments_DeviceSettings);
				return dir;
			}
		}
		/// <summary>
		/// returns the default directory for each system
		/// </summary>
		public string DefaultDirDocuments_DeviceSettings
		{
			get
			{
				// Under DirDocuments, so it follows the current project in workspace mode.
				string dir = Path.Combine(DirDocuments, ConvertToFileName(VARIABLES.NameOfDeviceSettingsFolder));
				return ForceExistingDirIfIsProject(dir, null);
			}
		}

		public override string DirDocuments_General
		{
			get
			{
				if(settings.Dir_DocumentsGeneral_UseDefault)
					return DefaultDirDocuments_General;
				
				string dir = ForceExistingDirIfIsProject(settings.Dir_DocumentsGeneral_Directory, DefaultDirDocuments_General);
				settings.Dir_DocumentsGeneral_UseDefault = dir.Equals(DefaultDirDocuments_General);
				return dir;
			}
		}
		/// <summary>
		/// returns the default directory for each system
		/// </summary>
		public string DefaultDirDocuments_General
		{
			get
			{
				// Under DirDocuments, so it follows the current project in workspace mode.
				string dir = Path.Combine(DirDocuments, ConvertToFileName(VARIABLES.NameOfGeneralFolder));
				return ForceExistingDirIfIsProject(dir, null);
			}
		}
		
		#endregion
		#region Views
		

		public override string DirLocalParameterViews
		{
			get
			{
				if(settings.Dir_LocalViews_UseDefault)
					return DefaultDirLocalParameterViews;
				
				string dir = ForceExistingDirIfIsProject(settings.Dir_LocalViews_Directory, DefaultDirLocalParameterViews);
				settings.Dir_LocalViews_UseDefault = dir.Equals(DefaultDirLocalParameterViews);
				return dir;
			}
		}
		/// <summary>
		/// returns the default directory for each system
		/// </summary>
		public string DefaultDirLocalParameterViews
		{
			get
			{
				// Under DirDocuments, so parameter views are per project in workspace mode.
				string dir = Path.Combine(DirDocuments, ConvertToFileName(VARIABLES.NameOfLocalParameterViewsFolder));
				return ForceExistingDirIfIsProject(dir, null);
			}
		}
		
		#endregion

		#region Extensions

		public override string DirTmp
		{
			get
			{
				if(settings.Dir_Tmp_UseDefault)
					return DefaultDirTmp;
				
				string dir = ForceExistingDirIfIsProject(settings.Dir_Tmp_Directory, DefaultDirTmp);
				settings.Dir_Tmp_UseDefault = dir.Equals(DefaultDirTmp);
				return dir;
			}
		}
		
		/// <summary>
		/// returns the default directory for each system
		/// </summary>
		public string DefaultDirTmp
		{
			get
			{
				
				// Returned directly as the per-user WinForms application data path, without
				// passing through ForceExistingDir.
				return System.Windows.Forms.Application.LocalUserAppDataPath;
			}
		}
		
		#endregion
		#region Helping functions
		
		/// <summary>
		/// Drops the last separator and everything after it: "a\b\c" gives "a\b", "a\b\" gives
		/// "a\b", and a path without a separator gives an empty string.
		/// </summary>
		private string stripLast(string path)
		{
			if(path.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
				return path.Substring(0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			return "";
		}
		/// <summary>
		/// Keeps what follows the last separator: "a\b\c" gives "c", "a\b\" gives an empty string,
		/// and a path without a separator is returned whole.
		/// </summary>
		private string getLast(string path)
		{
			if(path.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
				return path.Substring(path.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
			return path;
		}
		
		/// <summary>
		/// copies the given files from one location to another
		/// </summary>
		/// <param name="newProjectName"></param>
		/// <param name="newProjectsFolder"></param>
		/// <param name="newProjectFileName"></param>
		/// <param name="oldProjectName"></param>
		/// <param name="oldProjectsFolder"></param>
		/// <param name="oldProjectFileName"></param>
		public void CopyProjectFrame(string newProjectName, string newProjectsFolder, string newProjectFileName, string oldProjectName, string oldProjectsFolder, string oldProjectFileName)
		{
			// Only in workspace mode. The folders are named by ConvertToFileName of each project
			// name, and files with the extensions dmprj and dmsubprj are not copied.
			if(settings.Dir_ProjectWorkSpace_Use)
			{
				string source = Path.Combine(oldProjectsFolder, BService.Instance.Directories.ConvertToFileName(oldProjectName));
				string target = Path.Combine(newProjectsFolder, BService.Instance.Directories.ConvertToFileName(newProjectName));
				
				try
				{
					CopyDirectory(source, target, new string[]{"dmprj", "dmsubprj"});
					
					string nPrjFile = Path.Combine(target, newProjectFileName);
					string oPrjFile = Path.Combine(target, oldProjectFileName);
					// Path.Combine drops the project name when target is rooted. For example,
					// SetProject("P", @"C:\W\P") sets newProjectPath to @"C:\W\P".
					SetProject(
						newProjectName, 
						target
					);
	                
					BService.Instance.MessageCollection.AddLog("Project copied, new directory established", newProjectName, target);  
				}
				catch(Exception ex)
				{
					// Any failure, including one partway through the copy, is only logged. In that
					// case newProjectPath keeps its previous value.
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}
		}
		
		public void RenameProject(string newName)
		{
			string path = newProjectPath;
			// The move target is newName inside the parent of the current project folder. An
			// empty newProjectPath gives an empty parent.
			path = Path.Combine(stripLast(path), ConvertToFileName(newName));
			RenameProject(newName, path);
		}
		
		public void RenameProject(string newName, string newDir)
		{
			// Outside workspace mode renaming does nothing, not even logging.
			if(settings.Dir_ProjectWorkSpace_Use)
			{
				string newPath = newProjectPath;
				string oldPath = newPath;				
				
				// newProjectPath is switched to newDir only after the move succeeds or when no old
				// folder existed. Directory.Move fails when newDir already exists, and that failure
				// is only logged.
				try
				{
					if(Directory.Exists(oldPath))
						Directory.Move(oldPath, newDir);
					newProjectPath = newDir;
				}
				catch(Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
				
				// Logged even after a failed move; newProjectPath then still holds the old path.
				BService.Instance.MessageCollection.AddLog("Project renamend, new directory established", newName, newProjectPath);  
			}
		}
		
		/// <summary>
		/// Copies the content of one directory to another
		/// </summary>
		/// <param name="Source"></param>
		/// <param name="Target"></param>
		public static void CopyDirectory(string Source, string Target, IList<string> ExceptionExtensions = null) {
			// Only Target is sanitised, with each invalid path character becoming '_'. The
			// recursion sanitises every sub-target again. Source must already exist, or
			// Directory.GetFiles throws to the caller.
			foreach (char c in System.IO.Path.GetInvalidPathChars())
			{
				Target = Target.Replace(c, '_');
			}	
			
		    DirectoryInfo target = new DirectoryInfo(Target);
		    if (target.Exists == false) 
		    {
		        target = Directory.CreateDirectory(target.FullName);
		    }
		
		    // Copy each file into it's new directory.
		    foreach (string fn in Directory.GetFiles(Source, "*.*", SearchOption.TopDirectoryOnly))
		    {
		    	bool copy = true;
		    	if(ExceptionExtensions != null)
		    	{
			    	foreach(string ext in ExceptionExtensions)
			    	{
			    		// Matching ignores case and accepts extensions with or without a leading
			    		// dot: "dmprj" becomes ".dmprj", which matches "X.DMPRJ" once that is
			    		// lowered.
			    		string myEx = ext.ToLower();
			    		if(!ext.StartsWith("."))
			    			myEx = "." + myEx;
			    		
			    		
			    		if(Path.GetExtension(fn).ToLower().Equals(myEx))
			    		{
			    			copy = false;
			    			break;
			    		}
			    	}
		    	}
		    	if(copy)
		    	{
				    FileInfo fi = new FileInfo(fn);
				    // Files already present in the target are overwritten.
				    File.Copy(fn, target.FullName + System.IO.Path.DirectorySeparatorChar + fi.Name, true);
		    	}
		    }
		
		    // Copy each subdirectory using recursion.
		    foreach (string d in Directory.GetDirectories(Source, "*.*", SearchOption.TopDirectoryOnly)) 
		    {
		        var di = new DirectoryInfo(d);
		        string targetSubDir = Target + System.IO.Path.DirectorySeparatorChar + di.Name;
		        // Exclusions apply at every depth. Every subfolder is created even when all of its
		        // files are excluded.
		        CopyDirectory(d, targetSubDir, ExceptionExtensions);
		    }
		}
		
		public void SetProjectWorkSpace(string dir)
		{
			var dinfo = new DirectoryInfo(dir);
			var current = new DirectoryInfo(settings.Dir_ProjectWorkSpace_Directory);
			// Only an existing folder whose full path differs from the stored one is accepted, and
			// the comparison is case-sensitive. Otherwise the settings are left unchanged.
			if(Directory.Exists(dir) && dinfo.FullName != current.FullName)
			{
				settings.Dir_ProjectWorkSpace_Directory = dir;
				settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = false;
				
				// After a workspace switch the documents folder no longer counts as the default.
				settings.Dir_Documents_UseDefault = false;
			}
		}
		public void SetProjectDirPath(string path)
		{
			if(settings.Dir_ProjectWorkSpace_Use)
			{
				var dinfo = new DirectoryInfo(path);
				// Only in workspace mode; the folder is created if missing before it becomes the
				// current project folder.
				if(!dinfo.Exists)
					dinfo.Create();
				
				this.newProjectPath = path;
			}
		}
		
		/// <summary>
		/// Path.Combine(project, folder): a rooted folder replaces the project part, so the folder
		/// alone becomes the project path.
		/// </summary>
		public void SetProject(string project, string folder) { newProjectPath = Path.Combine(project, folder); }
		
		public void SetProjectPath(string Path)
		{
			// The argument's last segment is dropped, e.g. "W\P\file" gives "W\P". If "P" equals
			// the project-documents folder name (case-sensitive), the result steps up once more to
			// "W". A missing folder leaves newProjectPath unchanged.
			Path = stripLast(Path);
			if(!Directory.Exists(Path)) return;
			if(getLast(Path)  == VARIABLES.NameOfProjectDocumentsFolder) 
				Path = stripLast(Path);
			
			if(Directory.Exists(Path))
				this.newProjectPath = Path;
		}
		
		
		enum ValidateResults {DoNothing, UseDefault, DirectoryChanged};
		/// <summary>
		/// Shows the directory dialog only for a folder that does not exist. DirectoryChanged
		/// writes the user's pick into alternativeDir; UseDefault leaves it as passed. Exceptions
		/// are logged and yield DoNothing.
		/// </summary>
		Directories.ValidateResults ValidateDir(string dir, ref string alternativeDir)
		{
			try
			{
				// Cancel
				if(!new DirectoryInfo(dir).Exists)
				{
					DirectoryExceptionForm form = new DirectoryExceptionForm(new DirectoryInfo(dir), new DirectoryInfo(alternativeDir), settings);
					// A result other than OK, or OK without choosing the alternative, falls
					// through to DoNothing.
					if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// default dir
						if(form.UseAlternativeDirectory)
						{
							if(!form.AlternativeDirectoryModified)
								return ValidateResults.UseDefault;
							
							// new directory path
							alternativeDir = form.AlternativeDirectory.FullName;
							return ValidateResults.DirectoryChanged;
						}
					}
				}
			}catch(Exception ex){ BService.Instance.MessageCollection.AddWarning(ex); }
			return ValidateResults.DoNothing;
		}
		
		#endregion
	
		#region DMS directories
		public override string DirPlugDictionaries
		{
			get
			{
				if(settings.Dir_DialogDictionaries_UsedDefault)
					return DefaultDirPlugDictionaries;
				
				// Uses ForceExistingDir, so dictionaries ignore workspace mode and stay shared
				// across projects.
				string dir = ForceExistingDir(settings.Dir_DialogDictionaries_Directory, DefaultDirPlugDictionaries);
				settings.Dir_DialogDictionaries_UsedDefault = dir.Equals(DefaultDirPlugDictionaries);
				return dir;
			}
		}
		
		public string DefaultDirPlugDictionaries
		{
			get
			{
				// CommonApplicationData, then vendor, package and kernel version, then
				// CultureDictionaries; the folder is created if missing.
				DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(GetProgramDataDirectory(this.GetType().Assembly), "CultureDictionaries"));
				if(!dirInfo.Exists) 
					dirInfo.Create();
				return dirInfo.FullName;
			}
		}
		
		public override string DirPlugDialogDictionaries
		{
			get
			{
				// Dialogs subfolder of the resolved dictionary folder, created if missing; its
				// full path is returned.
				DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(DirPlugDictionaries, "Dialogs"));
				if(!dirInfo.Exists) 
					dirInfo.Create();
				return dirInfo.FullName;
			}
		}
		public override string DirPlugDeviceDicionaries
		{
			get
			{
				// Devices subfolder of the resolved dictionary folder, created if missing; its
				// full path is returned.
				DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(DirPlugDictionaries, "Devices"));
				if(!dirInfo.Exists) 
					dirInfo.Create();
				return dirInfo.FullName;
			}
		}
		#endregion
		
		#region factory settings
		public override string DirFactorySettings
		{
			get
			{
				if(settings.Dir_FactorySettingsUseDefault)
					return DefaultDir_FactorySettings;
				
				// Same flag pattern as the document folders; the default lives outside the project
				// tree.
				string dir = ForceExistingDirIfIsProject(settings.Dir_FactorySettings, DefaultDir_FactorySettings);
				settings.Dir_FactorySettingsUseDefault = dir.Equals(DefaultDir_FactorySettings);
				return dir;
			}
		}
		
		public string DefaultDir_FactorySettings
		{
			get
			{
				string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM.ProgramName);
				// Personal, then the program name, then "Factory settings", created through
				// ForceExistingDir.
				dir = Path.Combine(dir, "Factory settings");
				return ForceExistingDir(dir, null);
			}
		}
		#endregion


		public static string GetProgramDataDirectory(System.Reflection.Assembly ass)
		{
			// The vendor segment comes from OEM.VendorKeyName; the string overload builds the
			// path.
			return GetProgramDataDirectory(OEM.VendorKeyName);
		}
		public static string GetProgramDataDirectory(string vendor)
		{
			// assembly data
			String company = OEM.PackageName;
			// The version comes from the kernel file version, so each kernel version gets its own
			// folder. A segment whose Path.Combine throws is reported in a message box and left
			// out, and the path keeps the earlier segments.
			String version = BService.KernelFileVersion.ToString();
			
			
			// get all vendors
			string dir = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
			
			// add vendor name
			try{ dir = System.IO.Path.Combine(dir, vendor); }catch(Exception ex){System.Windows.Forms.MessageBox.Show("Error while adding Company name!\n\nCause:\n" + ex.Message + "\n\nStack:\n" + ex.StackTrace, "Error in DeviceManager");}
			// add package name (or assembly title)
			try{ dir = System.IO.Path.Combine(dir, company); }catch(Exception ex){System.Windows.Forms.MessageBox.Show("Error while adding assembly title!\n\nCause:\n" + ex.Message + "\n\nStack:\n" + ex.StackTrace, "Error in DeviceManager");}
			// add version number
			try{ dir = System.IO.Path.Combine(dir, version); }catch(Exception ex){System.Windows.Forms.MessageBox.Show("Error while adding assembly version!\n\nCause:\n" + ex.Message + "\n\nStack:\n" + ex.StackTrace, "Error in DeviceManager");}
			// create the dir
			DirectoryInfo dInfos = new DirectoryInfo(dir);
			// Created if missing, so callers receive an existing folder.
			if(dInfos.Exists == false) dInfos.Create();
			
			// retunr the path
			return dir;
		}
	}
}
