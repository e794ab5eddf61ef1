/*
 * Builds the list of license files shown to the user from a licenses folder. Assigning
 * LicensesFolder scans the folder's top level, then the parent neutral culture subfolder, then the
 * current culture subfolder, and a later file replaces an earlier one with the same name. Each
 * top-level file is paired with a matching file from a Licensees subfolder. Entries whose names
 * contain the assembly's company name go first, and assigning the list selects its last entry as
 * CurrentLicense, which also announces the two Uri properties derived from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using InstallerBase;

namespace GlobalSetupManager
{
    /// <summary>
    /// Klasse für die Benutzlizenzen
    /// </summary>
    public class DataModel_Licenses : INotifyPropertyChanged
    {
        string _licensesFolder;
        List<License> _licenses = new List<License>();
        License _currentLicense = null;

        public DataModel_Licenses()
        {
        }


        public string LicensesFolder
        {
            get { return _licensesFolder; }
            set
            {
                // Keyed by file name with extension, using the default case-sensitive comparer;
                // equal names from later folders overwrite earlier entries.
                Dictionary<string, License> licensTable = new Dictionary<string, License>();
                string myCompany = "TALTETO";
                try
                {
                    // Reads the company from the executing assembly's AssemblyCompanyAttribute; if
                    // the attribute is absent the [0] index throws, the exception goes to
                    // AppEnv.ShowException and the literal fallback stays in use.
                    myCompany = ((System.Reflection.AssemblyCompanyAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0]).Company;
                }
                catch (Exception dz) { AppEnv.ShowException(dz); }

                _licensesFolder = value;

                // A null folder only stores the value; a folder that does not exist also leaves
                // Licenses and CurrentLicense as they were.
                if (_licensesFolder != null)
                {
                    DirectoryInfo di = new DirectoryInfo(LicensesFolder);
                    DirectoryInfo diLicensees = new DirectoryInfo(Path.Combine(LicensesFolder, "Licensees"));

                    if (di.Exists)
                    {
                        FileInfo usedByFile = null;

                        foreach (FileInfo fi in di.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                        {
                            // Zip files are skipped in every scanned folder; the extension is
                            // lowercased so .ZIP is skipped too.
                            if (!fi.Extension.ToLower().Equals(".zip"))
                            {
                                usedByFile = null;
                                if (diLicensees.Exists)
                                {
                                    // A licensee file shares the license's base name with any
                                    // extension: for Foo.txt the pattern Foo.* is searched in
                                    // Licensees, and only the first match returned is kept.
                                    FileInfo[] usedFi = diLicensees.GetFiles(Path.GetFileNameWithoutExtension(fi.Name) + ".*", SearchOption.TopDirectoryOnly);
                                    foreach (FileInfo usedFile in usedFi)
                                    {
                                        usedByFile = usedFile;
                                        break;
                                    }
                                }
                                // First insert only licenses or label, no licensesees
                                if (!licensTable.ContainsKey(fi.Name))
                                    licensTable.Add(fi.Name, new License(fi, usedByFile));
                                else
                                    licensTable[fi.Name] = new License(fi, usedByFile);

                            }
                        }

                        // For a specific culture such as de-DE the neutral parent folder de is
                        // scanned before the de-DE folder, so the most specific folder's files
                        // win; a neutral culture skips this step.
                        if (!AppEnv.Culture.IsNeutralCulture)
                        {
                            DirectoryInfo diNeutalCulture = new DirectoryInfo(Path.Combine(LicensesFolder, AppEnv.Culture.Parent.IetfLanguageTag));
                            if (diNeutalCulture.Exists)
                            {

                                foreach (FileInfo fi in diNeutalCulture.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                                {
                                    if (!fi.Extension.ToLower().Equals(".zip"))
                                    {
                                        // A culture file replaces the entry's file but keeps the
                                        // licensee file found for the top-level entry; a name seen
                                        // only in a culture folder gets no licensee file.
                                        if (!licensTable.ContainsKey(fi.Name))
                                            licensTable.Add(fi.Name, new License(fi));
                                        else
                                            licensTable[fi.Name] = new License(fi, licensTable[fi.Name].UsedBy);

                                    }
                                }
                            }
                        }

                        DirectoryInfo diCulture = new DirectoryInfo(Path.Combine(LicensesFolder, AppEnv.Culture.IetfLanguageTag));
                        if (diCulture.Exists)
                        {
                            foreach (FileInfo fi in diCulture.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                            {
                                if (!fi.Extension.ToLower().Equals(".zip"))
                                {
                                    if (!licensTable.ContainsKey(fi.Name))
                                        licensTable.Add(fi.Name, new License(fi));
                                    else
                                        licensTable[fi.Name] = new License(fi, licensTable[fi.Name].UsedBy);
                                }
                            }
                        }

                        List<License> licenses = new List<License>();

                        // Iterates over a copy because removing from licensTable while enumerating
                        // it would throw InvalidOperationException.
                        Dictionary<string, License> lTable = new Dictionary<string, License>(licensTable);
                        foreach (License license in lTable.Values)
                        {
                            // Tests the file name without extension against the company name with
                            // a case-sensitive Contains; matches move to the front of the list in
                            // the dictionary's enumeration order.
                            if (license.ToString().Contains(myCompany))
                            {
                                licenses.Add(license);
                                licensTable.Remove(license.File.Name);
                            }
                        }

                        foreach (License license in licensTable.Values)
                        {
                            licenses.Add(license);
                        }

                        // Goes through the Licenses setter so the last entry becomes
                        // CurrentLicense and the change is announced.
                        Licenses = licenses;

                    }
                }
            }
        }

        public List<License> Licenses
        {
            get { return _licenses; }
            set
            {
                _licenses = value;
                // An empty list leaves CurrentLicense unchanged, still pointing at an entry from
                // the previous list if there was one.
                if (value.Count > 0)
                    CurrentLicense = _licenses[value.Count - 1];

                NotifyPropertyChanged("Licenses");
            }
        }

        public License CurrentLicense
        {
            get { return _currentLicense; }
            set
            {
                _currentLicense = value;
                // CurrentLicenseFile and CurrentLicenseeFile are computed from _currentLicense, so
                // they are announced here too for their bindings to refresh.
                NotifyPropertyChanged("CurrentLicense");
                NotifyPropertyChanged("CurrentLicenseFile");
                NotifyPropertyChanged("CurrentLicenseeFile");
            }
        }

        public Uri CurrentLicenseFile
        {
            get
            {
                if (_currentLicense == null) return null;
                return new Uri(_currentLicense.File.FullName);
            }
        }

        public Uri CurrentLicenseeFile
        {
            get
            {
                if (_currentLicense == null || _currentLicense.UsedBy == null) return null;
                return new Uri(_currentLicense.UsedBy.FullName);
            }
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string property)
        {
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        #endregion INotifyPropertyChanged Members

        /// <summary>
        /// Pairs a license file with the optional licensee file found for it; both are fixed at
        /// construction.
        /// </summary>
        public class License
        {
            private FileInfo usedBy;
            private FileInfo file;

            public License(FileInfo file, FileInfo usedBy = null)
            {
                this.file = file;
                this.usedBy = usedBy;
            }

            public FileInfo UsedBy
            {
                get { return usedBy; }
            }

            public FileInfo File
            {
                get { return file; }
            }

            public override string ToString()
            {
                try
                {
                    // The display name is the file name without extension, which is also the text
                    // the company-name check tests; on an exception the object's default type name
                    // is returned.
                    return Path.GetFileNameWithoutExtension(file.FullName);
                }
                catch
                { return base.ToString(); }
            }
        }
    }
}
