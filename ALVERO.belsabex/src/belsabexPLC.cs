/*
 * Describes an external IEC 61131 programming tool to the host as its PLC entry, and finds the
 * tool's executable and launch options in the Windows registry. ExecutablePath reads the
 * registered application path. OptionList rebuilds the project-file open command into option
 * strings that point at the current project's file, and creates that file from a template when it
 * is missing. Both properties catch every exception and return an empty result.
 */
using System;
using System.Windows.Forms;


using Microsoft.Win32;


namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Summary description for belsabexPLC.
    /// </summary>
    [Serializable]
    public class belsabexPLC : Abstracts.APLC
    {
        private const string sPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\CoDeSys.exe";
        private const string sOpen = @"projectfile\shell\Open\command";

        public belsabexPLC(): base("PLC")
        {
            this.Introduction = "External IEC61131 programming environment";
        }




        #region Abstracts.APLC Members

        public override string ExecutablePath
        {
            get
            {
            
                try
                {
                    using (RegistryKey r = Registry.LocalMachine.OpenSubKey(sPath, false))
                    {
                        // Reads the default value, which holds the executable path; with no
                        // key, the exception path yields an empty path.
                        string sName = "";
                        string sDefaultValue = "";
                        return r.GetValue(sName, sDefaultValue).ToString();
                    }
		                                    
                }
                catch (Exception) 
                {
                    return "";
                }

            }
        }		



        public override string[] OptionList
        {
            get
            {
                try
                {
                    string sReturn;
                    using (RegistryKey r = Registry.ClassesRoot.OpenSubKey(sOpen, false))
                    {
                        // The first value name under the command key is used. If the key or its
                        // values are missing, the code throws, and the property returns an empty
                        // array.
                        string sName = r.GetValueNames()[0];
                        string sDefaultValue = "";
                        sReturn = r.GetValue(sName, sDefaultValue).ToString();
                    }

                    string sProject = Abstracts.BService.Instance.Directories.DirDocuments_Project + @"\" + 
                        ((Interfaces.IDmObject)Abstracts.BService.Instance.Project).TextId + ".project";

                    // Puts the current project's file path, built from the documents directory and
                    // the project's TextId, in place of the %1 placeholder.
                    sReturn = sReturn.Replace("%1", sProject);

                    // Quotes separate the pieces. For example, "C:\x\CoDeSys.exe" --project:"%1"
                    // gives three pieces: C:\x\CoDeSys.exe, " --project:" and the project path.
                    string[] sSplits = sReturn.Split(new char[] {'\"'}, StringSplitOptions.RemoveEmptyEntries); //splitterzeichen
					
                    System.Collections.ArrayList aOptions = new System.Collections.ArrayList();

                    bool bFirst = true;
                    int iTogle = 0;
                    int iOption = 0;

                    foreach (string sSplit in sSplits)
                    {
                        // This flag becomes true once a character other than a space is found, so
                        // it marks pieces that have content.
                        bool bStringIsEmpty = false;

                        foreach (char c in sSplit.ToCharArray())
                        {
                            if (c != ' ')
                            {
                                bStringIsEmpty = true; break;
                            }
                        }

                        // --------------------------------
                        if (bStringIsEmpty == true && bFirst == false)
                        {														
                            // The very first piece goes to the else branch and is dropped as the
                            // executable. After that, pieces with content alternate: an option is
                            // added as a new entry, then its value is quoted and appended to that
                            // entry. The example therefore yields ' --project:"<path>"'.
                            if (iTogle++ % 2 != 0)  // Projectname
                            {
                                string sSplittWithComent = sSplit.Insert(0, "\"");
                                sSplittWithComent = sSplittWithComent.Insert(sSplittWithComent.Length, "\"");

                                // iOption points at the entry added just before, because each
                                // option-value pair adds one entry and advances iOption once.
                                if ((aOptions[iOption] as string) == " --project:")
                                { // try to open MyProject.project
                                    System.IO.FileInfo fi = new System.IO.FileInfo(sSplit);
                                    // A missing project file is created by copying
                                    // template.project from the firm directory. If the copy fails,
                                    // the whole property returns the empty array.
                                    if (fi.Exists == false)
                                    {
                                        System.IO.FileInfo fiTemplate = new System.IO.FileInfo(
                                            Abstracts.BService.Instance.Directories.DirFirm + @"\template.project");

                                        fiTemplate.CopyTo(sSplit);
                                    }
                                }

                                aOptions[iOption] = (aOptions[iOption]as string).Insert((aOptions[iOption]as string).Length, sSplittWithComent);

                                iOption++;
                            }
                            else
                            {
                                aOptions.Add(sSplit);							
                            }

                        }
                        else
                        {
                            bFirst = false;
                        }
                    }

                    return (string[]) aOptions.ToArray(typeof (string));

                }
                catch (Exception) 
                {
                    return new string[] {};
                }
	
            }
            				   
        }
		
        #endregion

    }

}
