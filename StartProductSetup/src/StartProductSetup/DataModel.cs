/*
 * Extracts each *.lpw archive found in the application directory into a new, randomly named temp
 * folder, using an asynchronous delegate call. While that runs, it reports progress through
 * bindable properties. When extraction completes, callBack starts the first extracted executable,
 * unless another installer process is found. It then deletes the temp folder and ends the process
 * with the resulting error code. BeginWorking starts this chain, but if no archive exists it stops
 * there and the process is not ended by this code. Progress flows from the archive library's
 * Progress event into ProgressValue, whose setter also feeds the remaining-time computer that in
 * turn sets RemainText.
 */
using C1.C1Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using static StartProductSetup.AppEnv;
using static System.IO.Directory;
namespace StartProductSetup
{
    public class DataModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Its signature matches the array overload of ExctractZip, so x binds to that overload.
        /// Keeping the instance in x lets callBack call EndInvoke on the same delegate that started
        /// the work.
        /// </summary>
        delegate void Function(FileInfo[] zips, string TargetDir);
        Function x;
        string _remainText;
        ProgressRemainTimeComputer _progressCalculator;
        /// <summary>
        /// Set by UnpackInstallationData, read by ZipFile_Progress and callBack, and reset to null
        /// by RemoveInstallationData.
        /// </summary>
        string _tmpWorkDir;

        /// <summary>
        /// Entry names still waiting for a Progress report. The list is filled before extraction
        /// and drained as files are written.
        /// </summary>
        List<string> entries = new List<string>();
        bool _closed;
        public string[] Args;
        public DataModel()
        {
            _progressCalculator = new ProgressRemainTimeComputer();
            // The handler is attached before any progress is computed, so every remaining-time
            // text the calculator raises reaches RemainText and the bound UI.
            _progressCalculator.RemainTimeTextChanged += _progressCalculator_RemainTimeTextChanged;
            _progressCalculator.Start();
            _progressCalculator.Trigger_EndSeconds = 1;
            _progressCalculator.Trigger_ForcedByTime = new TimeSpan(0, 0, 2);
            _progressCalculator.Trigger_ForcedByProgress = 10;
            _progressCalculator.MeasureInterval = new TimeSpan(0, 0, 2);
        }
        void _progressCalculator_RemainTimeTextChanged(ProgressRemainTimeComputer instance, string remainText)
        {
            RemainText = remainText;
        }
        public string RemainText
        {
            get => _remainText;
            set
            {
                _remainText = value;
                NotifyPropertyChanged("RemainText");
            }
        }
        public DataModel(string[] args) : this()
        {
            Args = args;
        }
        public void BeginWorking()
        {
            // Silent mode shows no window; all status goes to xConsole instead.
            if (!SilentMode)
            {
                Application.Current.MainWindow.Show();
                Application.Current.MainWindow.WindowState = WindowState.Normal;
            }
            else
            {
                xConsole.ShowOnlineMessage("Please wait, preparing installation...");
            }


            // Returns as soon as extraction is queued; everything after extraction happens in
            // callBack on another thread.
            UnpackInstallationData();
        }

        /// <summary>
        /// Quotes and space-pads each argument, so {"/s", "a b"} becomes ` "/s"  "a b" `. Args is
        /// only set by the string[] constructor; if it is null, the foreach throws inside
        /// callBack's try and the process exits with code 9.
        /// </summary>
        string args
        {
            get
            {
                string value = "";
                foreach (string s in Args)
                {
                    value += " \"" + s + "\" ";
                }
                return value;
            }
        }
        int _progressValue = 0;
        public int ProgressValue
        {
            get => _progressValue;
            set
            {
                _progressValue = value;
                // The value goes to the calculator first, so any new remaining-time text is raised
                // alongside this change.
                _progressCalculator.Compute(_progressValue);
                NotifyPropertyChanged("ProgressValue");
            }
        }
        Visibility _mainVisibility;
        public Visibility MainVisibility
        {
            get => _mainVisibility;
            set
            {
                _mainVisibility = value;
                NotifyPropertyChanged("MainVisibility");
            }
        }
        public bool Closed { get => _closed; set => _closed = value; }

        void callBack(IAsyncResult ar)
        {
            ErrorCodes resultCode = ErrorCodes.NoError;

            Process blockingProcess = null;

            try
            {
                // EndInvoke rethrows any exception thrown during extraction; it lands in the outer
                // catch, which removes the temp folder and exits with code 9.
                if (ar.IsCompleted)
                {
                    x.EndInvoke(ar);
                }

                // Only the top level of the temp folder is searched, and r[0] is whichever
                // executable the file system lists first.
                var r = new DirectoryInfo(_tmpWorkDir).GetFiles("*.exe");
                try
                {
                    if (r.Length > 0)
                    {
                        if (SilentMode)
                        {
                            if (AppEnv.AutoStartMode == AutoStartModes.Install)
                            {
                                xConsole.ShowOnlineMessage(string.Format("Installing \"{0} {1}\"...", XmlControlFile.PackageName, XmlControlFile.PackageVersion));
                            }
                            else
                            {
                                xConsole.ShowOnlineMessage(string.Format("Uninstalling \"{0} {1}\"...", XmlControlFile.PackageName, XmlControlFile.PackageVersion));
                            }
                        }
                        ProgressValue = 100;
                        MainVisibility = Visibility.Collapsed;





                        // Names are compared exactly and case-sensitively against both ProcessName
                        // and MainWindowTitle. A process matching more than one name is still
                        // added only once.
                        List<string> interferingProcessTitles = new List<string>();
                        interferingProcessTitles.Add("Package Installer");
                        interferingProcessTitles.Add("installer");
                        interferingProcessTitles.Add("GlobalPackageManager");

                        List<Process> interferingProcesses = new List<Process>();

                        foreach (Process p in Process.GetProcesses())
                        {
                            foreach (string interferingProcessTitle in interferingProcessTitles)
                            {
                                if (p.ProcessName == interferingProcessTitle || p.MainWindowTitle == interferingProcessTitle)
                                {
                                    if (!interferingProcesses.Contains(p))
                                    {
                                        interferingProcesses.Add(p);
                                    }
                                }
                            }
                        }

                        // The current process is skipped so this setup never blocks itself. The
                        // first other match becomes the blocker.
                        foreach (Process p in interferingProcesses)
                        {
                            // Window-Name --> Hauptfenstertitel der laufenden Instanz --> Prozessname
                            if (p.Id != Process.GetCurrentProcess().Id)
                            {
                                blockingProcess = p;
                                break;
                            }
                        }


                        // The installer is started only when no blocker was found; each failure
                        // path just sets resultCode for the messages below.
                        if (blockingProcess != null)
                        {
                            resultCode = ErrorCodes.OtherInstallerRunning;
                        }
                        else if (!SystemHelper.StartProcess(r[0].FullName, args, SilentMode, true))
                        {
                            resultCode = ErrorCodes.StartOfInstallationSubprocessFailed;
                        }
                    }
                    else
                    {
                        resultCode = ErrorCodes.NoExecutableFileFound;
                    }
                }
                finally
                {
                    // Runs even if the process scan or the start throws, so the extracted files
                    // are removed before the error reaches the outer catch.
                    RemoveInstallationData();

                }
                string installStage = "installation";
                if (AppEnv.AutoStartMode == AutoStartModes.Uninstall)
                {
                    installStage = "uninstallation";
                }

                string endMSG;
                if (resultCode == ErrorCodes.NoError)
                {
                    endMSG = string.Format("*** setup.exe finished, {0} done ***", installStage);
                    if (SilentMode)
                    {
                        xConsole.ShowOnlineMessage(endMSG);
                    }
                }
                else
                {
                    if (resultCode == ErrorCodes.OtherInstallerRunning)
                    {
                        // The blocking installer is named by its window title, or by its process
                        // name when the title is empty.
                        endMSG = string.Format("*** setup.exe finished, {0} terminated with error {1} ({2}, blocking installer is '{3}')! ***", installStage, (int)resultCode, resultCode, blockingProcess.MainWindowTitle != "" ? blockingProcess.MainWindowTitle : blockingProcess.ProcessName);
                    }
                    else
                    {
                        endMSG = string.Format("*** setup.exe finished, {0} terminated with error {1} ({2})! ***", installStage, (int)resultCode, resultCode);
                    }
                    if (SilentMode)
                    {
                        xConsole.ShowOnlineMessage(endMSG, resultCode == 0 ? ConsoleColor.White : ConsoleColor.Red);
                        xConsole.ShowOnlineMessage("\n");
                    }
                    else
                    {
                        if (resultCode == ErrorCodes.OtherInstallerRunning)
                        {
                            MessageBox.Show(Properties.Resources.Error_BlockingInstallerRunning, Properties.Resources.Caption_Warning, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Properties.Resources.FinalErrorMsg, (AppEnv.AutoStartMode == AutoStartModes.Uninstall) ? Properties.Resources.Text_Uninstaller : Properties.Resources.Text_Installer, (int)resultCode, resultCode), Properties.Resources.Caption_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }
                AppEnv.Logger.AddLog(LogLevel.Info, endMSG);
                if (SilentMode)
                {
                    xConsole.Close();
                }
                // The exit code is the numeric ErrorCodes value; the success path also ends the
                // process here.
                Environment.Exit((int)resultCode);
            }
            catch (Exception ex)
            {
                AppEnv.ShowException(ex);
                // A failing erase (it may be what threw) must not keep the process from exit code 9.
                try { RemoveInstallationData(); } catch { }
                Environment.Exit(9);
            }
        }
        void UnpackInstallationData()
        {
            DirectoryInfo d = new DirectoryInfo(ApplicationDirectory);
            var Zips = d.GetFiles("*.lpw");
            // With no archive there is no temp folder, no callback and no exit.
            if (Zips.Length == 0)
            {
                return;
            }
            DirectoryInfo workDir = null;
            // Random names are drawn until one does not exist yet, so an existing folder is never
            // reused.
            do
            {
                workDir = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            }
            while (workDir.Exists);
            workDir.Create();
            _tmpWorkDir = workDir.FullName;

            x = ExctractZip;
            // The state argument is unused (null); callBack is run with the IAsyncResult once
            // ExctractZip returns or throws.
            x.BeginInvoke(Zips, _tmpWorkDir, callBack, null);
        }
        private void ExctractZip(FileInfo[] zips, string TargetDir)
        {
            // Archives are extracted one after another into the same folder, in the order GetFiles
            // returned them.
            foreach (FileInfo zip in zips)
            {
                AppEnv.Logger.AddLog(LogLevel.Info, string.Format("Extracting archive {0} in target folder {1}", zip, TargetDir));
                ExctractZip(zip, TargetDir);
            }
            return;
        }
        private void ExctractZip(FileInfo zip, string TargetDir)
        {
            C1ZipFile f = new C1ZipFile(zip.FullName);
            try
            {
                f.Progress += ZipFile_Progress;
                // entryCount and entries are set before ExtractFolder starts, because
                // ZipFile_Progress computes the percentage from them.
                entryCount = f.Entries.Count;
                foreach (C1ZipEntry r in f.Entries)
                {
                    entries.Add(r.FileName);
                }
                f.Entries.ExtractFolder(TargetDir);
            }
            finally
            {
                // Closing in finally releases the archive even when extraction throws, and the
                // exception still propagates to EndInvoke.
                f.Close();
            }

        }
        int entryCount = 0;
        private void ZipFile_Progress(object sender, ZipProgressEventArgs e)
        {
            // Any exception here is shown and swallowed rather than thrown back into the archive
            // library. For example, a DivideByZeroException when entryCount is zero.
            try
            {
                // Converts the written path to the entry-name form. With _tmpWorkDir "C:\T\ab",
                // "C:\T\ab\sub\a.dll" becomes "sub\a.dll" and then "sub/a.dll".
                var s = e.FileName.Replace(_tmpWorkDir + Path.DirectorySeparatorChar, "");
                s = s.Replace("\\", "/");
                if (entries.Contains(s))
                {
                    entries.Remove(s);
                }
                // Integer percentage of entries already reported. With 8 entries and 6 still
                // listed, (8 - 6) * 100 / 8 = 25.
                ProgressValue = ((entryCount - entries.Count) * 100 / entryCount);
            }
            catch (Exception ex)
            {
                AppEnv.ShowException(ex);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string property)
        {
            // Raise the PropertyChanged event, passing the name of the property whose value has changed.

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        public void RemoveInstallationData()
        {
            // The null check makes repeated calls no-ops once the folder has been erased.
            if (_tmpWorkDir != null)
            {
                SystemHelper.EraseDir(_tmpWorkDir);
                _tmpWorkDir = null;
            }
        }
    }


}
