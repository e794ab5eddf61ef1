/*
 * Models the components this setup application can install or remove (setup programs, batches and
 * archives) and decides whether each one counts as installed. UnInstallerComponent holds a name, a
 * version and an uninstall command, and its constructors fill in the content type and an optional
 * flag file. IsInstalled first checks a static set of name-plus-version signatures shared by all
 * instances. After that it checks the flag file on disk, or, for setup content, a merged scan of
 * the machine's uninstall registry keys that is cached for two seconds. SetupComponent adds the
 * setup command, a version comparison result and localized info text read from TB_Root data rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using SetupApplication.Properties;
using System.Collections;
using System.Resources;
using System.Globalization;

namespace SetupApplication
{
    public class UnInstallerComponent : IComparable
    {
		/// <summary>
		/// Signatures (Name + Version) set through the IsInstalled setter; shared by every instance
		/// and checked before any disk or registry lookup. Add does not check for duplicates and
		/// Remove drops one occurrence, so after two sets to true and one to false the signature is
		/// still listed.
		/// </summary>
		static List<string> TreatAsInstalledComponent = new List<string>();

        public TB_Root.TB_BatchesRow batchRow;
        public enum ContentType { Setup, Batch, Archive };

        public string Name;
        public string UnInstaller;
        public string Version;
        public int ShowWaitForm;
        public bool CheckedForUninstall;
        public ContentType Content;
        /// <summary>
        /// File whose existence means the component is installed; null means no flag, and batch or
        /// archive content then reports not installed.
        /// </summary>
        private FileInfo IsInstalledFileFlag = null; 

        public FileInfo ZipFile;
        public DirectoryInfo Target;
        public ArrayList arrUninstallBefore;
        
        /// <summary>
        /// Chains to the three-argument constructor, which stores unInstaller unchanged; Content is
        /// left at its default value, Setup.
        /// </summary>
        public UnInstallerComponent(string name, string version, bool checkedForUninstall, string unInstaller) : this(name, version, unInstaller)
        {
            CheckedForUninstall = checkedForUninstall;
        }
        /// <summary>
        /// Content ends up as Batch, because the chain reaches the two-argument constructor, which
        /// sets it.
        /// </summary>
        public UnInstallerComponent(string name, string unInstaller, int showWaitForm, ContentType content, string isInstalledFileFlag) : this(name, unInstaller, new FileInfo(isInstalledFileFlag))
        {
            ShowWaitForm = showWaitForm;
        }
        public UnInstallerComponent(string name, string unInstaller, int showWaitForm, string zipFile, string targetDir) : this(name, unInstaller, new FileInfo(zipFile), new DirectoryInfo(targetDir))
        {
            ShowWaitForm = showWaitForm;
        }
        public UnInstallerComponent(string name, bool checkedForUninstall, string unInstaller, ContentType content, string isInstalledFileFlag) : this(name, unInstaller, new FileInfo(isInstalledFileFlag))
        {
            CheckedForUninstall = checkedForUninstall;
        }
        public UnInstallerComponent(string name, string unInstaller, FileInfo isInstalledFileFlag, TB_Root.TB_BatchesRow batchRow) : this(name, unInstaller, isInstalledFileFlag)
        {
            this.batchRow = batchRow;
        }
        public UnInstallerComponent(string name, string unInstaller, TB_Root.TB_BatchesRow batchRow) : this(name, unInstaller)
        {
            this.batchRow = batchRow;
            // A blank or whitespace-only flag leaves IsInstalledFileFlag null.
            if ((batchRow.IsInstalledFileFlag != null) && (batchRow.IsInstalledFileFlag.Trim().Length > 0))
            {
                this.IsInstalledFileFlag = new FileInfo(batchRow.IsInstalledFileFlag);
            }
        }
        
        public UnInstallerComponent(string name, string unInstaller, FileInfo isInstalledFileFlag) : this(name, unInstaller)
        {
            this.IsInstalledFileFlag = isInstalledFileFlag;
        }
        
        public UnInstallerComponent(string name, string unInstaller) {
            Name = name;
            string arg = Form1.SplitCommandLine(ref unInstaller);
            UnInstaller = "\"" + Path.Combine(Form1.ApplicationDirectory, unInstaller) + "\" " + arg;
            Version = "";
            Content = ContentType.Batch;
        }
        /// <summary>
        /// For archives the flag is the zip's file name inside the target directory. For example,
        /// zip C:\a\pack.zip with target D:\out gives the flag D:\out\pack.zip. A null unInstaller
        /// stays null, and the command is not split or quoted here.
        /// </summary>
        public UnInstallerComponent(string name, string unInstaller, FileInfo zipFile, DirectoryInfo target)
        {
            Name = name;
            UnInstaller = null;
            if (unInstaller != null) {
                UnInstaller = Path.Combine(Form1.ApplicationDirectory, unInstaller);
            }
            Version = "";
            Content = ContentType.Archive;
            ZipFile = zipFile;
            Target = target;
            IsInstalledFileFlag = new FileInfo(Path.Combine(target.FullName, zipFile.Name));
        }
        /// <summary>
        /// Used for registry entries: the uninstall string is kept exactly as read, and Content
        /// stays Setup.
        /// </summary>
        public UnInstallerComponent(string name, string version, string unInstaller)
        {
            Name = name;
            UnInstaller = unInstaller;
            Version = version;
        }
        public UnInstallerComponent(string name, string version, string unInstaller, int showWaitForm)
        {
            Name = name;
            UnInstaller = unInstaller;
            Version = version;
            ShowWaitForm = showWaitForm;
        }
        
		/// <summary>
		/// Only removes the flag file and swallows any error; a signature in
		/// TreatAsInstalledComponent is left in place, so IsInstalled may still return true.
		/// </summary>
		public void MarkAsUnInstalled(){
			try {
				if ((this.IsInstalledFileFlag != null) && this.IsInstalledFileFlag.Exists) {
					this.IsInstalledFileFlag.Delete();
				}
			} catch {
			}
		}
		public static bool IsBatchInstalled(string Name){
			return TreatAsInstalledComponent.Contains(Name);
		}
		
        /// <summary>
        /// The getter checks in this order: the static signature list, then by content type. Batch
        /// and archive content use the flag file, and Refresh is needed because FileInfo caches its
        /// Exists state. Setup content looks for any registry entry that Equals this one. A missing
        /// flag or any exception gives false.
        /// </summary>
        public bool IsInstalled{
            get
            {
                try
                {
                    if (IsBatchInstalled(Name + Version))
                    {
                        return true;
                    }
                    switch (Content)
                    {
                        case ContentType.Batch:
                            if (IsInstalledFileFlag != null)
                            {
                                IsInstalledFileFlag.Refresh();
                                return IsInstalledFileFlag.Exists;
                            }
                            break;
                        case ContentType.Setup:
                            foreach (UnInstallerComponent comp in DetermineInstalledPrograms())
                            {
                                if (comp.Equals(this))
                                {
                                    return true;
                                }
                            }
                            return false;
                        case ContentType.Archive:
                            if (IsInstalledFileFlag != null)
                            {
                                IsInstalledFileFlag.Refresh();
                                return IsInstalledFileFlag.Exists;
                            }
                            break;
                    }
                } 
                catch (Exception)
                {
                }
                return false;
            }
            set
            {
				// The same Name + Version concatenation that IsBatchInstalled is queried with. For
				// example, "Tool" and "1.2" give "Tool1.2".
				string Sig=this.Name + this.Version;
                if (value) {
					TreatAsInstalledComponent.Add(Sig);				
				} else {
					if (TreatAsInstalledComponent.Contains(Sig)){
						TreatAsInstalledComponent.Remove(Sig);
					}	
				}
			}
        }

        /// <summary>
        /// Builds the hash from the concatenated non-null fields; ShowWaitForm is added only when
        /// positive and CheckedForUninstall only when true.
        /// </summary>
        public override int GetHashCode()
        {
                string sig = "";
                if (Name != null) {
                    sig += Name;
                }
                if (Version != null) {
                    sig += Version;
                }
                if (UnInstaller != null) {
                    sig += UnInstaller;
                }
                if (ShowWaitForm > 0) {
                    sig += ShowWaitForm;
                }
                if (CheckedForUninstall) {
                    sig += CheckedForUninstall;
                }    		
            return sig.GetHashCode();
        }
        
        /// <summary>
        /// Names match ignoring case. If this instance has an empty Version, any version of the
        /// other matches, so the result depends on which side has the empty version. Any exception
        /// is reported through Form1.ShowExecption, and the method then returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                if (obj is UnInstallerComponent)
                {
                    UnInstallerComponent cmp = obj as UnInstallerComponent;
                    if (stringsEqual(Name, cmp.Name))
                    {
                        if (Version == "")
                        {
                            return true;
                        }
                        return stringsEqual(Version, cmp.Version);
                    }
                    return false;
                }
                else
                {
                    return base.Equals(obj);
                }
            }
            catch (Exception ex)
            {
                String programName = "";
                try {
                    if (obj is UnInstallerComponent)
                    {
                        programName = (obj as UnInstallerComponent).Name;
                    }
                }
                catch
                {
                }
                Form1.ShowExecption(ex, programName);
            }
            return false;
        }
        
        /// <summary>
        /// Two nulls are equal, a single null is unequal, and otherwise the strings are compared
        /// after ToUpper.
        /// </summary>
        private bool stringsEqual(string str1, string str2)
        {
            if ((str1 == null) && (str2 == null))
            {
                return true;
            }
            return (((str1 != null) && (str2 != null)) && str1.ToUpper().Equals(str2.ToUpper()));
        }
        
        public override string ToString()
        {
			// Starts as true so that a null Name, which throws inside the try, leaves the version
			// off.
			bool IsUninstallerStringOnly=true; //used when there is no proper name
			try {
				// A name with both a dot and a digit is treated as a raw command line, and no
				// version is appended. For example, "Tool" with "1.2" gives "Tool V1.2", while
				// "setup1.exe" is returned as it is.
				IsUninstallerStringOnly=this.Name.Contains(".");
				IsUninstallerStringOnly = IsUninstallerStringOnly && !(this.Name.IndexOfAny(new char[] {'0','1','2','3','4','5','6','7','8','9'}) <0);
			} catch {
			}
			if ((! IsUninstallerStringOnly) && (! this.Version.Equals(""))){
	        	return this.Name + " V" + this.Version;	
			} else {
	            return this.Name;
			}	
        }
     
        
        /// <summary>
        /// Time of the last scan; together with the cached result below it limits registry scans to
        /// one every two seconds.
        /// </summary>
        private static DateTime DetermineInstalledPrograms_LastCall = DateTime.MinValue;
        private static UnInstallerComponent[] DetermineInstalledPrograms_result = null;
        /// <summary>
        /// Within two seconds of the last scan, the same array instance is returned. The merge
        /// order is Installer UserData products first, then Uninstall entries that match no
        /// product, then Wow6432Node entries that match nothing gathered so far. Even after an
        /// exception, the partial list is cached and returned.
        /// </summary>
        public static UnInstallerComponent[] DetermineInstalledPrograms()
        {
            if (((DateTime.Now - DetermineInstalledPrograms_LastCall).TotalSeconds < 2) && (DetermineInstalledPrograms_result != null))
            {
                return DetermineInstalledPrograms_result;
            }
            List<UnInstallerComponent> list = new List<UnInstallerComponent>();
            try
            {
                UnInstallerComponent[] _archs = determineInstalledPrograms(@"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall", "");
                UnInstallerComponent[] programsList = determineInstalledPrograms(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", "");
                UnInstallerComponent[] programsList2 = determineInstalledPrograms(@"Software\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products", "InstallProperties");
                
                list.AddRange(programsList2);
                foreach (UnInstallerComponent c in programsList)
				{
					bool found = false; 
					foreach(UnInstallerComponent d in programsList2)
					{
						// The Uninstall entry is the receiver, so one with an empty version
						// matches a product of the same name regardless of its version.
						found = c.Equals(d); 
						if(found)
						break; 
					}
					if(!found)
					{
						list.Add(c); 
					}
				}
				
				
                
                // A snapshot taken before the Wow6432Node entries are added, so those entries are
                // compared only with the first two sources. Duplicates within Wow6432Node are all
                // kept.
                UnInstallerComponent[] tmp = list.ToArray();                
                
                foreach (UnInstallerComponent c in _archs)
                {
                	bool found = false; 
                	foreach(UnInstallerComponent d in tmp)
                	{
                		found = d.Equals(c); 
                		if(found)
                			break; 
                	}
                	if(!found)
                	{
                		list.Add(c); 
                	}
                }                
                
            }
            catch(Exception ex) 
            {
                Form1.ShowExecption(ex);
            }
            DetermineInstalledPrograms_LastCall = DateTime.Now;
            return DetermineInstalledPrograms_result = list.ToArray();
        }

        /// <summary>
        /// Reads every subkey of the given HKLM path, or the subkey plus subKeyExtension when that
        /// is non-empty. A missing root key gives an empty array. Subkeys without a DisplayName or
        /// QuitDisplayName are skipped, and any error on a subkey skips only that subkey. Each
        /// opened key is closed in the finally block.
        /// </summary>
        public static UnInstallerComponent[] determineInstalledPrograms(string regKeyPath, string subKeyExtension)
        {
            List<UnInstallerComponent> list = new List<UnInstallerComponent>();
            RegistryKey key2 = Registry.LocalMachine.OpenSubKey(regKeyPath);
            if (key2 != null)
            {
                string[] subKeyNames = key2.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i++)
                {
                    RegistryKey key = null;
                    try
                    {
						if (subKeyExtension.Equals("")){
							key = key2.OpenSubKey(subKeyNames[i]);
						} else {
                        key = key2.OpenSubKey(subKeyNames[i] + @"\"+ subKeyExtension);
						} 
                        string name = (string)key.GetValue("DisplayName");
                        string version = null;
                        // A DisplayVersion that is not a string fails the cast and is treated as
                        // "".
                        try {
                            version = (string)key.GetValue("DisplayVersion");
                        } catch {
                        }
                        if (version == null) {
                            version = "";
                        }
                        if (name == null)
                        {
                            name = (string)key.GetValue("QuitDisplayName");
                        }
                        if ((name != null) &&  name != "")
                        {
                            // The three-argument constructor keeps UninstallString unchanged; if
                            // that value is not a string, the cast throws and the entry is
                            // skipped.
                            list.Add(new UnInstallerComponent(name, version, (string)key.GetValue("UninstallString")));
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (key != null)
                        {
                            key.Close();
                        }
                    }
                }
                key2.Close();
            }
            return list.ToArray();
        }

        public enum VersionCompareResult{ Undefined, Equal, Lower, Higher};

        /// <summary>
        /// Identical strings, including two nulls, give Equal before isIndexVersion is reset, so
        /// the caller's value is kept. Otherwise a single null v1 or v2 throws at Split, because
        /// the split happens before the try. Segment counts that differ, or a segment that does not
        /// parse, give Undefined. Otherwise the first numeric difference decides, for example
        /// "1.10" against "1.9" gives Higher.
        /// </summary>
        public static VersionCompareResult CompareVersions(string v1, string v2, bool checkIndexVersion, ref bool isIndexVersion)
        {
            if (v1 == v2)
            {
                return VersionCompareResult.Equal;
            }
            String[] split1 = v1.Split(".".ToCharArray());
            String[] split2 = v2.Split(".".ToCharArray());
			
            isIndexVersion = false;
			if (split1.Length != split2.Length) {
                return VersionCompareResult.Undefined;
			}
            try 
            {
                for (int i = 0; i < split2.Length; i++)
                {
                	// isIndexVersion is true when the third segments agree in their hundreds. For
                	// example, "1.2.305" against "1.2.399" gives 3 == 3, so it is true, and the
                	// result is Lower. If an earlier segment differs, the method returns first and
                	// isIndexVersion stays false.
                	if (checkIndexVersion && i==2){
                		isIndexVersion = Int32.Parse(split1[i]) / 100 == Int32.Parse(split2[i]) / 100 ;                		
                	}
                    if (Int32.Parse(split1[i]) < Int32.Parse(split2[i]))
                    {
                        return VersionCompareResult.Lower;
                    }
                    if (Int32.Parse(split1[i]) > Int32.Parse(split2[i]))
                    {
                        return VersionCompareResult.Higher;
                    }
                }
                return VersionCompareResult.Equal;
            }
            catch
            {
            }
            return VersionCompareResult.Undefined;
        }

        #region IComparable Members

        /// <summary>
        /// Orders by Name using string.CompareTo, which is culture-sensitive. A null argument
        /// reaches the else branch and throws NullReferenceException at GetType.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is UnInstallerComponent)
            {
                return Name.CompareTo((obj as UnInstallerComponent).Name);
            }
            else if (obj is String)
            {
                return Name.CompareTo(obj as String);
            }
            else
            {
                throw new Exception(String.Format("Illegal compare with object of type {0}", obj.GetType()));
            }
        }
        #endregion
    }

    public class SetupComponent : UnInstallerComponent
    {
        public VersionCompareResult Result;
        /// <summary>
        /// Backs the Checked property; starts as true.
        /// </summary>
        public bool _checked = true;
        private string _setup;
        /// <summary>
        /// Preferred over _setup by the Setup property on 64-bit systems when it is not null.
        /// </summary>
        private string _setup64;

        public TB_Root.TB_ProgramsRow programRow;
        public TB_Root.TB_ArchivesRow archiveRow;

        public SetupComponent(string name, string version, string unInstaller, string setup, string setup64, VersionCompareResult result) : base(name, version, unInstaller)
        {
            _setup = setup;
            _setup64 = setup64;
            Result = result;
        }
        public SetupComponent(string name, string version, string unInstaller, string setup, string setup64, 
            VersionCompareResult result, int showWaitForm, bool Checked, ArrayList arrUninstallBefore, TB_Root.TB_ProgramsRow programRow) : base(name, version, unInstaller, showWaitForm)
        {
            Result = result;
            _setup = setup;
            _setup64 = setup64;
            this.Checked = Checked;
            this.programRow = programRow;
            this.arrUninstallBefore = arrUninstallBefore;
        }
        /// <summary>
        /// The setup command is resolved and quoted the same way as the batch uninstaller, and the
        /// same command is used for both 32-bit and 64-bit systems.
        /// </summary>
        public SetupComponent(string name, 
            string unInstaller, string setup, string setup64, 
            int showWaitForm, bool Checked, TB_Root.TB_BatchesRow batchRow) : base(name, unInstaller, batchRow)
        {
            Result = VersionCompareResult.Undefined;

            string arg = Form1.SplitCommandLine(ref setup);
            _setup = "\"" + Path.Combine(Form1.ApplicationDirectory, setup) + "\" " + arg;

            _setup64 = _setup;

            this.Checked = Checked;
            ShowWaitForm = showWaitForm;
        }
        
        /// <summary>
        /// Both paths go through Form1.ConvertPath, and the archive path is also resolved against
        /// the application directory. The base constructor derives the flag file from them.
        /// </summary>
        public SetupComponent(string name, string unInstaller, 
            int showWaitForm, bool Checked, TB_Root.TB_ArchivesRow archiveRow) : 
            base(name, unInstaller, showWaitForm, Path.Combine(Form1.ApplicationDirectory, Form1.ConvertPath(archiveRow.Archive)),
             Form1.ConvertPath(archiveRow.TargetDir))
        {
            Result = VersionCompareResult.Undefined;
            this.Checked = Checked;
            this.archiveRow = archiveRow;
        }

		/// <summary>
		/// With no flag file, this falls back to the signature list using the name alone. That
		/// matches the IsInstalled setter for batches, whose Version is "".
		/// </summary>
		public static bool IsComponentInstalled(TB_Root.TB_BatchesRow batchRow){
			if ((batchRow.IsInstalledFileFlag != null) && (batchRow.IsInstalledFileFlag.Trim().Length > 0)){
				return new FileInfo(batchRow.IsInstalledFileFlag).Exists;
            } else {
				return IsBatchInstalled(batchRow.Name);
            }
		}
		
		/// <summary>
		/// Rebuilds the same path as the archive constructor's flag: the converted TargetDir plus
		/// the archive's file name.
		/// </summary>
		public static bool IsComponentInstalled(TB_Root.TB_ArchivesRow archiveRow)
        {
            FileInfo fi = new FileInfo(Path.Combine(Form1.ConvertPath( archiveRow.TargetDir), Path.GetFileName( archiveRow.Archive)));
            return fi.Exists;
        }
        /// <summary>
        /// Only the first registry entry whose name matches, ignoring case, decides the result. An
        /// installed entry with an empty version counts as installed. Otherwise the versions must
        /// compare Equal, so a higher or lower installed version gives false. The isIndexVersion
        /// result is not used.
        /// </summary>
        public static bool IsComponentInstalled(TB_Root.TB_ProgramsRow programRow)
        {
            bool isIndexVersion = false;

            foreach (UnInstallerComponent ucomp in UnInstallerComponent.DetermineInstalledPrograms()) {
                if (ucomp.Name.ToLower() == programRow.Name.ToLower()) {
                    if (ucomp.Version == "") {
                        return true;
                    }
                    return UnInstallerComponent.CompareVersions(ucomp.Version, programRow.Version, programRow.CheckIndexVersion, ref isIndexVersion) == VersionCompareResult.Equal;
                }
            }
            return false;
        }

        public string Setup
        {
            get
            {
                if (Form1.Is64Bit && (_setup64 != null))
                {
                    return _setup64;
                }
                return _setup;
            }
        }

        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
            }
        }

        /// <summary>
        /// Returns the first info row's text in the current language, or the "variant" column when
        /// that text is empty or cannot be read; any other failure gives "".
        /// </summary>
        public string Info
        {
            get
            {
                try
                {
                    try
                    {
                        CultureInfo ci = CultureInfo.CurrentCulture;
                        // A specific culture is replaced by its parent, for example de-DE by de,
                        // so that the IETF tag names a language column.
                        if (!ci.IsNeutralCulture)
                        {
                            ci = ci.Parent; 
                        }
                        switch (Content)
                        {
                            case ContentType.Batch:
                                if (batchRow.GetTB_Info1Rows()[0][ci.IetfLanguageTag].ToString() != "")
                                {
                                    return batchRow.GetTB_Info1Rows()[0][ci.IetfLanguageTag].ToString();
                                }
                                break;
                            case ContentType.Setup:
                                if (programRow.GetTB_InfoRows()[0][ci.IetfLanguageTag].ToString() != "")
                                {
                                    return programRow.GetTB_InfoRows()[0][ci.IetfLanguageTag].ToString();
                                }
                                break;
                            case ContentType.Archive:
                                if (archiveRow.GetTB_Info2Rows()[0][ci.IetfLanguageTag].ToString() != "")
                                {
                                    return archiveRow.GetTB_Info2Rows()[0][ci.IetfLanguageTag].ToString();
                                }
                                break;
                        }
                    }
                    catch
                    {
                    }
                    // Reached when the language column is empty, missing or throws; the "variant"
                    // column is the fallback.
                    switch (Content)
                    {
                        case ContentType.Batch:
                            return batchRow.GetTB_Info1Rows()[0].variant;
                        case ContentType.Setup:
                            return programRow.GetTB_InfoRows()[0].variant;
                        case ContentType.Archive:
                            return archiveRow.GetTB_Info2Rows()[0].variant;
                    }
                }
                catch
                {
                }
                return "";
            }
        }
    }
}
