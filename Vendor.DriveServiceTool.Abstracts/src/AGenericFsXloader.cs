using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using Vendor.DriveServiceTool.BaseTools.Interface_Tools;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.BaseTools;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Tue Klasse implementiert das Commissioning eines technischen Geraetes.
    /// Dieser Xloader ist geeignet zum Commissioning, wenn das Device einen eingebauten Dateisystem besitzt. 
    /// Diese device wird als IDevice.IFS_System dargestellt die diese Funktionalitaet implementiert sein muss,
    /// dies ist die erste Bediengung.
    /// Auf der Host-Seite darf die Installations Software nur Dateien im Dateisyste, mit einem neueren Dateidatum
    /// dem Device uebermitteln. Dies ist die zweite Bedingung.
    /// 
    /// DeviceProgressEn Value gibt an, bis zu welchem gickt (Progress) werden soll. So kann man beim Aufruf in gewissen Grenzen
    /// Einfluß auf den optischen Progress-ablauf nehmen, was besonders bei Backup/Commissioning-sequenzn nuetzlich sein kann
    /// </summary>
    public class AGenericFsXloader :IDisposable, IxCloneLoader
    {
        /// <summary>
        /// In einem  IXLoaderDevice enthaltene subDevices (IParaDevices) werden bei Backup und Commissioning 
        /// zusätzlich gesichert bzw. übertragen. Das Interfaxx IxLoaderDevice wird implentiert, falls spezielle
        /// Aktionen vor Beginn des eigentliche Commissioning von Geräten ausgeführt werden müssen.
        /// </summary>       
        private IParaDevice device;

        /// <summary>
        /// Systenteil mit interner Filestruktur
        /// </summary>
        private IFS_System fileSystem;

        /// <summary>
        /// Commisioning aktuell übertragener Dateiindex
        /// </summary>
        private int actFileIndex;

        /// <summary>
        /// Bei der Aktualisierung des Dateisystems von Quell- und Zielsystem kann der Vorgang abgebrochen werden.
        /// Dies wird dann auch weiter geleietet.
        /// </summary>
        private bool FsystemUpdateActive;

        /// <summary>
        /// Komissioning
        /// Aktuell einzutragender offset für Device Progress
        /// </summary>
        private int actPercentOffset;

        /// <summary>
        /// Iprogress vom Device
        /// </summary>
        private IProgressView actDeviceProgress;

        /// <summary>
        /// actuelle Filelänge
        /// </summary>
        private long actFileLen;

        /// <summary>
        /// Akkumlierter Daten Betrag für Datenübertragung
        /// </summary>
        private long actAllDataSize;

        /// <summary>
        /// Nachdem eine Datenübertragung des Commissioning abgebrochen worden ist, 
        /// kann auch später diese weitergeführt oder abgebrochen werden.
        /// 
        /// Wird durch Load auf false gesetzt. Gibt es einen Abbruch in Aktion progressDetails_AfterUserAborted,
        /// wird sie auf ture gesetzt. Dies wird dann im Commissioning sofort weitergegeben und bewirkt dann
        /// einen    Return LoaderReturnCode.UserAborded am Ende der Funktion.
        /// </summary>
        private bool breakLastTransfer = false;
        /// <summary>
        /// Set only through TempDir and cleared by ResetVariables; null means no folder has been
        /// created yet.
        /// </summary>
        private string _tempDir;
        /// <summary>
        /// Used only by SaveAsFolder. It differs from actDeviceProgress, used by Load, only in
        /// letter case.
        /// </summary>
        private IProgressView actdeviceProgress;
        /// <summary>
        /// The current base of the device bar in percent during SaveAsFolder.
        /// </summary>
        private double actdeviceProgress_Value;
        /// <summary>
        /// The percent the current step may add on top of the base when its detail progress reaches
        /// 100.
        /// </summary>
        private double actdeviceProgress_StepCost;

        /// <summary>
        /// Dies entspricht dem Wert 15 in IPrgress.ValueInPercent, was den Anspieleitteln in etwa entspricht.
        /// </summary>
        private int startupFsystemUpdate = 15;

        /// <summary>
        /// Anzahl Datenmenge V.S.Aktionen
        /// </summary>
        private int fileDataSizeProgressDevisor = 2;

        /// <summary>
        /// IxloaderActionDelegate DoSettingDownLoad ein
        /// </summary>
        public virtual event IxloaderActionDelegate DoSettingDownLoad;

        /// <summary>
        /// IxloaderFileDelegate DoBackupSettings ein
        /// </summary>
        public virtual event IxloaderFileDelegate DoBackupSetting;

        /// <summary>
        /// IxloaderProtocolDelegate
        /// </summary>
        public virtual event IxloaderProtocolDelegate ProtocolInformation;

        /// <summary>
        /// ist eine Abfragefunktion in grafischer Umgebung .
        /// </summary>
        /// <value>Null möglich</value>
        public virtual event IxloaderAskDelegate AskForContinueAfterDeviceError;

        /// <summary>
        /// Eine Informationsnachricht an das aktuelle  ProtocolInformation senden.
        /// </summary>
        /// <param name="msg">string mit Nachricht</param>
        public virtual void AddProtocolInformation(string msg)
        {
            // Without subscribers the event is null and the message is dropped.
            if (ProtocolInformation != null) ProtocolInformation(this, device, msg);
        }

        /// <summary>
        /// funktioniert im Store And Forward Modus nicht, da hier der Zielbaum nicht bekannt ist.
        /// </summary>
        public virtual bool CanGenerateLoaderDataOffline
        {
            get { return false; }
        }

        /// <value>true, wenn Funktion verfuegbar</value>
        public virtual bool IsFirmwareLoaderPresent
        {
            // True as soon as a file system was given to the constructor.
            get { return this.fileSystem != null; }
        }

        /// <param name="device">IParaDevice</param>
        /// <returns>Ist der Loader mit einem Device verbunden, dann True, ansonsten False.</returns>
        public static bool IsPresentAndReady(IParaDevice device)
        {
            // Readiness is probed by a login with an empty password, and any exception counts as
            // not ready.
            IFS_System sys;
            sys =
                device.SearchFirst(typeof(IFS_System)) as
                IFS_System;
            
                try
                {
                    sys.LogIn(Environment.UserName, "");
                }
                catch
                {
                    return false;
                }

                // Logs out again so the probe leaves no open session.
                sys.LogOut(Environment.UserName);
                return true;
        }

        /// <param name="device">IParaDevice - endprodukt</param>
        public AGenericFsXloader(IParaDevice device, IFS_System sys)
        {
            this.device = device;
            this.fileSystem = sys;
        }

        /// <summary>
        /// Commissioning eines Gerätes anschließen der Devices.<br/>
        /// </summary>
        /// <param name="zipFile">File of commissioning file (zip). Useful for Commissioning with progress details.</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <returns>ReturnCode</returns>
        /// <remarks>System.Exception veraltet, muss durh BaseExceptions ersetzt werden.</remarks>
        public virtual LoaderReturnCode Load(FileInfo zipFile, string password)
        {
            // The shared progress view is used for details, and no device bar is driven on this
            // path.
            IProgressView view = BService.Instance.ProgressView;
            view.Show("...");
            return this.Load(zipFile, password, view);
        }

        /// <summary>
        /// Commissioning eines Gerätes anschließen der Devices.<br/>
        /// </summary>
        /// <param name="zip">file of commissioning file (zip). Useful for Commissioning with progress details.</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <param name="progressDetails">progressDetails</param>
        /// <returns>ReturnCode</returns>
        /// <remarks>System.Exception veraltet, muss durh BaseExceptions ersetzt werden.</remarks>
        public virtual LoaderReturnCode Load(FileInfo zipFile, string password,
                                            IProgressView progressDetails)
        {
            // There is no device bar on this path: progressDevice is null.
            return this.Load(zipFile, password, null, progressDetails);
        }

        /// <summary>
        /// Archives can contain read-only files, which would block the recursive delete.
        /// </summary>
        private void RemoveAnyWriteProtection(DirectoryInfo dir)
        {
            foreach (FileInfo file in dir.GetFiles()) file.IsReadOnly = false;
            foreach (DirectoryInfo d in dir.GetDirectories()) RemoveAnyWriteProtection(d);
        }

        /// <summary>
        /// Commissioning eines Gerätes anschließen der Devices.<br/>
        /// </summary>
        /// <param name="zip">file of commissioning file (zip). Useful for Commissioning with progress details.</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <param name="progressDetails">progressDetails</param>
        /// <returns>ReturnCode</returns>
        /// <remarks>System.Exception veraltet, muss durh BaseExceptions ersetzt werden.</remarks>
        public virtual LoaderReturnCode Load(FileInfo zipFile, string password,
                                            IProgressView progressDevice, IProgressView progressDetails)
        {
            try
            {
                // 1. Open * .zentemex-file

                // wichtig, muss temporaeres Directory anlegen und File für file 
                // abfragen, wg. auf MicroSD-Card ist die Lesegeschw.ein Problem.

                // 1. Temporäres Verzeichnis anlegen
                string tempDir = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));
                DirectoryInfo tempDirInfo = new DirectoryInfo(tempDir);
                // A folder with that random name is never reused, since the finally below deletes
                // the folder with all its content.
                if (tempDirInfo.Exists) throw new Exception("Temporary directory already exists");
                tempDirInfo.Create();
                // A new DirectoryInfo is read so that Exists reflects the folder just created
                // rather than state read before Create.
                tempDirInfo = new DirectoryInfo(tempDir);
                if (!tempDirInfo.Exists) throw new Exception("Cannot create temporary directory");

                // 2. Zip-archiv prüfen auf vorhandensein
                if (!zipFile.Exists)
                {
                    return LoaderReturnCode.ZENTEMEX_NotFound;
                }

                // 3. Zip-Datei öffnen für lesen
                ZentemexZipFile fileZip = new ZentemexZipFile();
                fileZip.Open(zipFile.FullName);
                // 4. zipdatei entpacken in temporaeres verzeichnis
                fileZip.ExtractToFolder(tempDir);
                // Dateihandle wieder schließen
                fileZip.Close();

                //5. Von dort ist der Download einfacher.

                try
                {
                    // 6. Restliches verarbeiten mit Load
                    return Load(tempDirInfo, password, progressDevice, progressDetails);
                }
                finally  // auf jeden fall temporaer alles loeschen.
                {
                    try
                    {
                        tempDirInfo.Refresh();
                        // Read-only files from the archive would make Delete(true) fail, so their
                        // protection is removed first. Errors here are shown and swallowed so they
                        // do not replace the result or exception of Load.
                        this.RemoveAnyWriteProtection(tempDirInfo);
                        tempDirInfo.Delete(true);
                    }
                    catch (Exception e)
                    {
                        BService.Instance.ShowException(e, this);
                    }
                }
            }
            catch (Exception exp)
            {
                // The exception is logged and then rethrown unchanged with its stack.
                BService.Instance.MessageCollection.AddError(exp);
                throw;
            }
        }

        /// <summary>
        /// Commissioning eines Gerätes anschließen der Devices.<br/>
        /// </summary>
        /// <param name="dir">Verzeichnis mit zu kopierenden Komissionierungsdaten. MUSS wieder gelöscht werden, soll das Auspacken einer zip-Datei sein.</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <param name="progressDetails">progressDetails</param>
        /// <returns>ReturnCode</returns>
        /// <remarks>System.Exception veraltet, muss durh BaseExceptions ersetzt werden.</remarks>
        public virtual LoaderReturnCode Load(DirectoryInfo dir, string password,
                                            IProgressView progressDevice, IProgressView progressDetails)
        {
            try
            {
                // Cleared here so that an abort from an earlier call does not stop this one.
                this.breakLastTransfer = false; // wird nur hier reinitialisiert.
                this.actFileIndex = 0;
                this.actAllDataSize = 0;
                // voreintellung, wenn kien dateitransfer wird später nicht verwendet.
                this.actFileLen = 0;
                this.actDeviceProgress = null;

                // Obiges wird in progressDevice_... in Dateitransfer geaendert für Dateitranfer.
                // 1. Aktionen auf device anzeigen.
                if (progressDetails != null) progressDetails.Text = Resource1.Text_ScanFileSystem;

                //  Dateisystem vorhanden prufen
                if (this.fileSystem == null)
                {
                    // A missing file system yields an error code, not an exception.
                    BService.Instance.MessageCollection.AddError("Device has no internal file system needed for commissioning!", device);
                    return LoaderReturnCode.Device_No_Filesystem;
                }

                // 1.1 Einloggen
                FileSystemFrame fileSystem = new FileSystemFrame(this.fileSystem);
                // A wrong password yields a return code, not an exception.
                if (!fileSystem.LogIn(Environment.UserName, password))
                    return LoaderReturnCode.Error_Password; // zutritt verweigert

                // progressDetail-Funktionen ersetzen
                ProgressSequence DetailsProgressDelegate = new ProgressSequence(progressDetails_Progress);
                // The delegates are kept in locals so that exactly the same instances can be
                // removed later.
                ProgressViewHandler DetailsAfterUserAbortedDelegate = new ProgressViewHandler(this.progressDetails_AfterUserAborted);
                // Evtl. Zugriff auf ProgressDetail-Funktionen (optisches Feedback Fortschritt)
                if (progressDetails != null)
                {
                    progressDetails.Progress += DetailsProgressDelegate;
                    progressDetails.AfterUserAborted += DetailsAfterUserAbortedDelegate;
                }
                // gloable device-progress holen für Fortschrittsanzeige bei copyVon.
                actDeviceProgress = progressDevice;

                // Fortschrittdevice.
                this.startupFsystemUpdate = 15;

                // 1.2. Bestandsaufnahme mit-Dateisystem-Scan

                // r/t Schutz von file-isn-da abfragen - liefert globales Error
                try
                {
                    // The flag makes progressDetails_Progress map Update's progress into the first
                    // startupFsystemUpdate percent. The finally clears it even when Update throws.
                    this.FsystemUpdateActive = true; // siehe progressDetails_Progress
                    fileSystem.Update(progressDetails);
                }
                finally
                {
                    this.FsystemUpdateActive = false;
                }

                // Fortschritt1
                if (progressDevice != null) progressDevice.ValueInPercent = startupFsystemUpdate;

                // Execute PreLoader action if available for IXLoader device.
                if ((device is IxLoaderDevice) && (device as IxLoaderDevice).PreLoaderAction_Enabled)
                {
                    // A failing pre action stops Load before the host folder is scanned and before
                    // any file is copied.
                    try
                    {
                        AddProtocolInformation(string.Format(Resource1.Text_PreLoaderAction_Start,
                            (device as IxLoaderDevice).PreLoaderAction_Text));
                        (device as IxLoaderDevice).PreLoaderAction(this);
                        AddProtocolInformation(string.Format(Resource1.Text_PreLoaderAction_Done,
                            (device as IxLoaderDevice).PreLoaderAction_Text));
                    }
                    catch (Exception e)
                    {
                        AddProtocolInformation(string.Format(Resource1.Error_PreLoaderAction, (device as IxLoaderDevice).PreLoaderAction_Text) + ":\n"
                            + AException.GetUnderlineExceptionMessages(e, " ---> "));
                        BService.Instance.MessageCollection.AddError(e);
                        return LoaderReturnCode.Device_PreLoaderAction_Failed;
                    }
                }

                try
                {
                    //2. wir sammeln alle relevanten dateien in einem Arry
                    if (progressDetails != null) progressDetails.Text = Resource1.Text_CheckingFileTimeStamps;

                    // 2.0 Dateien sammeln mit alle neueren Datums
                    FileInfo[] files;
                    // This collects all files below dir at any depth. An empty tree ends with a
                    // warning code, not an error.
                    files = dir.GetFiles("*.*", SearchOption.AllDirectories);
                    if (files.Length == 0)
                    {
                        BService.Instance.MessageCollection.AddWarning("Commissioning archive is empty", this.device);
                        return LoaderReturnCode.Warning_EmptyCommissioningArchive;
                    }

                    // Fortschritt2
                    if (progressDevice != null) progressDevice.ValueInPercent = actPercentOffset = 3;

                    // Device Information ausgeben
                    string deviceInfo = string.Format(Resource1.Text_DeviceIdentData, string.Format("{0}, {1}", this.device.ID_ProductName, this.device.SwVersionString),
                        device.ID_VendorName, device.ID_OEM_SerialNumber,
                        device.ID_SerialNumber, device.ID_ArticleNumber);
                    AddProtocolInformation(Resource1.Banner_DeviceInfo + deviceInfo);

                    List<string> geltDirNames = new List<string>();
                    List<FileInfo> geltFiles = new List<FileInfo>();
                    int progFileCounter = 0;

                    // Because activeProgDeviceFsDir starts as null, the first file always triggers
                    // a lookup.
                    DirectoryInfo activeProgDir = dir; // aktuelles fsys-directory
                    IFS_Folder activeProgDeviceFsDir = null; // zug. directory am frameSystem
                    foreach (FileInfo file0 in files)
                    {
                        // Abort is only checked between files. The flag is cleared before
                        // returning so that the next call does not stop at once.
                        if (BreakLastTransfer) // sofort auslassen User-Aborded / BreakLastTransfer
                        {
                            BreakLastTransfer = false;
                            return LoaderReturnCode.UserAborded;
                        }

                        // introduction.txt is skipped at any depth, ignoring case. It is neither
                        // copied nor checked against the device.
                        if (file0.Name.ToLower(CultureInfo.InvariantCulture).Equals("introduction.txt")) continue;

                        // tiefer.
                        try
                        {
                            // The device folder is looked up again only when the host folder
                            // changes, so consecutive files of one folder share a single lookup.
                            if (!activeProgDir.ToString().Equals(file0.Directory.ToString()) ||
                            // tiefer...
                            activeProgDeviceFsDir == null) // initial
                            {
                                // A failed lookup is rethrown with the file and device in the
                                // message, and the whole Load then ends with an exception.
                                activeProgDeviceFsDir = fileSystem.GetAbsolutDir(ConvertToDeviceFileDirectory(dir, file0));
                            }
                        }
                        catch (Exception exp)
                        {
                            throw new Exception(string.Format(Resource1.Warning_UnmatchingCommissioningFile, file0, device), exp);
                        }

                        activeProgDir = file0.Directory; // aktuell aktiveData-Dir.
                        // vergl.fs & copye file letztes Datum.
                        bool found = false;
                        bool geltFile = false;

                        foreach (IFS_File fsDeviceFile in activeProgDeviceFsDir.FsFiles)
                        {
                            if (fsDeviceFile.FsName == file0.Name)
                            {
                                // Any difference in timestamp, older or newer, selects the file.
                                // Names are compared case-sensitively, and if a name occurs twice
                                // on the device, the last entry decides.
                                geltFile = fsDeviceFile.FsTimeStamp != file0.LastWriteTime;
                                found = true;
                            }
                        }
                        if (!found) // dann neu auf device eitnragen.
                            geltFile = true;
                        else
                        {
                            // Files already present in a device folder whose TextId contains
                            // "bios" are never replaced. Files new to that folder are still
                            // copied.
                            if (activeProgDeviceFsDir.TextId.ToLower(CultureInfo.InvariantCulture).Contains("bios")) // Ausnahme BIOS-Image
                            {
                                geltFile = false;
                            }
                        }

                        if (geltFile)
                        {
                            // dann in Array.
                            geltFiles.Add(file0);
                            // This is the sum of bytes to copy and the divisor of both transfer
                            // progress formulas.
                            actAllDataSize += file0.Length;
                        }
                        else
                        {
                            if (progressDetails != null) progressDetails.Show(string.Format(Resource1.Text_FileIsUpToDate,
                                Path.Combine(activeProgDeviceFsDir.FsPath, file0.Name)));
                        }

                        // Directory-Liste für srcDir on Device erstellen für spaeteren Vergleich
                        string searchDir = ConvertToDeviceFileDirectory(dir, file0);
                        // Each device folder is collected once, for up-to-date files as well as
                        // selected ones.
                        if (!geltDirNames.Contains(searchDir)) geltDirNames.Add(searchDir);

                        // The detail bar shows the scan by file count. The device bar climbs from
                        // actPercentOffset (3) by up to startupFsystemUpdate, so from 3 to 18.
                        if (progressDetails != null) progressDetails.ValueInPercent = ++progFileCounter * 100 / files.Length;
                        // Fortschritt3
                        if (progressDevice != null)
                            progressDevice.ValueInPercent =
                                actPercentOffset + startupFsystemUpdate * progFileCounter / files.Length;
                    }

                    // 2.1 Files in Ziele prüfen
                    foreach (string deviceFile in geltDirNames)
                    {
                        // Ueberpruefung, dass im Ziel alle srcDirs existieren.
                        if (!fileSystem.IsDirExisting(deviceFile))
                        {
                            // This check runs before any file is written, so a missing device
                            // folder ends Load with nothing copied. Folders are never created on
                            // the device here.
                            BService.Instance.MessageCollection.AddError(string.Format("Directory '{0}' does not exit on internal device file system", deviceFile), this.device);
                            return LoaderReturnCode.Error_Undefined;
                        }
                    }

                    // 2.2 Pruefen auf uhrzeitdifferenzen
                    // 2.3 Neue Files in Ziele kopieren

                    // Fortschritt8   Funktion=65%
                    int offset8 = 0;
                    if (progressDevice != null)
                    {
                        // The bar gets two more points after the scan, and the result becomes
                        // offset8, the start of the transfer part of the bar.
                        progressDevice.ValueInPercent += 2;
                        actPercentOffset = offset8 = progressDevice.ValueInPercent;
                    }
                    try
                    {
                        long kapDateigroeße = 0;

                        // letzes activeProgDir initial - daher distinct und progessDevice aktiv ueberschreiben.

                        actFileIndex = 0;

                        Dictionary<string, IFS_Folder> actFiles = new Dictionary<string, IFS_Folder>(); // einmal commisioniertes file.

                        foreach (FileInfo file0 in geltFiles)
                        {
                            if (BreakLastTransfer) // sofort auslassen User-Aborded / BreakLastTransfer
                            {
                                BreakLastTransfer = false;
                                return LoaderReturnCode.UserAborded;
                            }

                            string file1 = file0.Directory.FullName.Replace(dir.FullName, "");

                            if (progressDevice != null)
                            {
                                // Each file's detail progress is added on top of the bar value
                                // reached after the previous file.
                                actPercentOffset = progressDevice.ValueInPercent;
                                actFileLen = file0.Length;
                            }

                            IFS_Folder deviceDir = null;
                            try
                            {
                                // The folder is looked up again per file, without the scan's
                                // cache. An AFS_Folder gets the detail view, so its per-file
                                // progress reaches progressDetails_Progress; other folders report
                                // no detail progress.
                                deviceDir = fileSystem.GetAbsolutDir(ConvertToDeviceFileDirectory(dir, file0));
                            }
                            catch (Exception exp)
                            {
                                throw new Exception(string.Format(Resource1.Warning_UnmatchingCommissioningFile, file0, device), exp);
                            }

                            // die Verfugung gestellten Informationen am device verschicken...
                            if (deviceDir is AFS_Folder)
                                (deviceDir as AFS_Folder).FsFileLoadFrom(file0.FullName, progressDetails);
                            else
                                deviceDir.FsFileLoadFrom(file0.FullName); // Fortschritt5 Functionelauffens 39%

                            // Fortschritt
                            if (progressDevice != null)
                            {
                                kapDateigroeße += file0.Length;
                                actFileIndex++;
                                // Fortschritt setzen.
                                int rest = (100 - offset8);
                                
                                // rest is the part of the bar left after the scan. Half of it
                                // follows the transferred bytes and the other half the number of
                                // finished files.
                                int fortschrittDateigroeße = rest / fileDataSizeProgressDevisor;
                                int fortschrittActFileIndex = rest - fortschrittDateigroeße;
                                // Example: offset8 = 20 gives rest = 80. With 3 of 4 files done
                                // and 3000 of 4000 bytes sent, the bar is 20 + 3000*40/4000 +
                                // 3*40/4 = 20 + 30 + 30 = 80.
                                int value = offset8 + (actAllDataSize == 0 ? fortschrittDateigroeße : Convert.ToInt32((kapDateigroeße * fortschrittDateigroeße) / actAllDataSize))
                                + (actFileIndex * fortschrittActFileIndex / geltFiles.Count);
                                if (value <= 100)
                                    progressDevice.ValueInPercent = value;
                                else
                                    progressDevice.ValueInPercent = 100;
                            }
                        }
                    }
                    finally
                    {
                        // progress Details wieder entfernen.
                        if (progressDetails != null)
                        {
                            // Handlers are detached before the post action so the view no longer
                            // calls into this loader. This runs on success, abort and exception of
                            // the transfer loop.
                            progressDetails.Progress -= DetailsProgressDelegate;
                            progressDetails.AfterUserAborted -= DetailsAfterUserAbortedDelegate;
                        }
                    }
                    // Execute PostLoader action if available for IXLoader device.
                    if ((device is IxLoaderDevice) && (device as IxLoaderDevice).PostLoaderAction_Enabled)
                    {
                        // This runs only after all selected files were copied. Its failure returns
                        // Device_PostLoaderAction_Failed, although the files stay on the device.
                        try
                        {
                            AddProtocolInformation(string.Format(Resource1.Text_PostLoaderAction_Start,
                                (device as IxLoaderDevice).PostLoaderAction_Text));
                            (device as IxLoaderDevice).PostLoaderAction(this);
                            AddProtocolInformation(string.Format(Resource1.Text_PostLoaderAction_Done,
                                (device as IxLoaderDevice).PostLoaderAction_Text));
                        }
                        catch (Exception e)
                        {
                            AddProtocolInformation(
                                string.Format(Resource1.Error_PostLoaderAction, (device as IxLoaderDevice).PostLoaderAction_Text) + ":\n" + AException.GetUnderlineExceptionMessages(e, " ---> "));
                            BService.Instance.MessageCollection.AddError(e);
                            return LoaderReturnCode.Device_PostLoaderAction_Failed;
                        }
                    }

                    //6.
                    if (progressDevice != null) progressDevice.ValueInPercent = 100;
                    return LoaderReturnCode.Ok;
                }
                finally
                {
                    // A logout failure is only a warning, so it cannot replace the return code or
                    // a pending exception.
                    try
                    {
                        fileSystem.LogOut();
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
                throw;
            }
            finally
            {
                if (progressDetails != null)
                {
                    progressDetails.Progress -= progressDetails_Progress;
                    progressDetails.AfterUserAborted -= this.progressDetails_AfterUserAborted;
                }
            }
        }
        private void progressDetails_AfterUserAborted(IProgressView msg)
        {
            // Only sets the flag, and the loops stop before their next file.
            breakLastTransfer = true; // wird vom Load-Loop ausgewertet.
        }
        private void progressDetails_Progress(int ProgressInPercent)
        {
            // Progress is ignored when Load got no device bar.
            if (actDeviceProgress != null)
            {
                // While fileSystem.Update runs, detail progress belongs to the scan phase, not to
                // a file transfer.
                if (FsystemUpdateActive && ProgressInPercent > 0)
                {
                    // Integer steps map the detail percent into 0..startupFsystemUpdate. For
                    // example, 50% gives 15 / (100/50) = 7, 30% gives 15 / 3 = 5, and 100% gives
                    // 15.
                    actDeviceProgress.ValueInPercent = startupFsystemUpdate / (100 / ProgressInPercent);
                    return;
                }
                // If no file is in transfer yet or there is nothing to transfer, the device bar is
                // set to full instead of dividing by zero.
                if (actFileLen == 0 || actAllDataSize == 0 || fileDataSizeProgressDevisor == 0)
                {
                    actDeviceProgress.ValueInPercent = 100;
                    return;
                }
                // The file's weight is its share of all selected bytes, halved by
                // fileDataSizeProgressDevisor. Example: 50% of a 1000-byte file out of 4000 bytes
                // gives 50*1000/4000 = 12 (truncated), then /2 = 6 points above actPercentOffset.
                // The product is computed in long.
                int value =
                        actPercentOffset + Convert.ToInt32(Convert.ToInt64(ProgressInPercent) *
                        actFileLen / actAllDataSize / fileDataSizeProgressDevisor);

                if (value <= 100)
                    actDeviceProgress.ValueInPercent = value;
                else
                    actDeviceProgress.ValueInPercent = 100;
            }
        }
        /// <summary>
        /// The device path of a file is its device folder, a separator and the file name, e.g.
        /// "A:\cfg\sub\x.bin".
        /// </summary>
        private string ConvertToDeviceFilePath(DirectoryInfo root, FileInfo file)
        {
            string part1 = ConvertToDeviceFileDirectory(root, file);
            return part1 + Path.DirectorySeparatorChar + file.Name;
        }
        private string ConvertToDeviceFileDirectory(DirectoryInfo root, FileInfo file)
        {
            // Builds the folder path relative to root, strips leading separators and turns '/'
            // into '\'. Example: with root C:\T and a file in C:\T\A\cfg\sub, part1 is
            // "A\cfg\sub".
            string part1 = file.Directory.FullName.Replace(root.FullName, "").Trim().TrimStart(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar })
                .Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            // In the example part2 is "\cfg\sub". A file at the volume's root (part1 "A") gets an
            // empty part2, so it maps to "A:" and its path to "A:\x.bin".
            string part2 = part1.IndexOf(Path.DirectorySeparatorChar) < 0 ? "" : part1.Substring(part1.IndexOf(Path.DirectorySeparatorChar));
            // The first folder level becomes the device drive name, so "A\cfg\sub" maps to
            // "A:\cfg\sub".
            return part1.Split(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries)[0] + ":" + part2;
        }
        private string ConvertToExistingHostDirectory(string root, string deviceDirectory)
        {
            // This reverses the device mapping. Dropping ':' turns "A:\cfg" into root\A\cfg, which
            // gives the same layout that Load maps back to "A:\cfg".
            DirectoryInfo hostDirInfo = new DirectoryInfo(Path.Combine(root, deviceDirectory.Replace(":", "")));
            if (!hostDirInfo.Exists) hostDirInfo.Create();
            return hostDirInfo.FullName;
        }
        /// <summary>
        /// Variablen zur Initalisierung eines Commissioning
        /// </summary>
        private void ResetVariables()
        {
            // tempDDir wird nur einmal singletonGenerateLoaderData
            this._tempDir = null;
        }
        /// <summary>
        /// Commissioning eines Gerätes anschließen des device.<br/>
        /// </summary>
        /// <param name="directory">Verzeichnis fuer Commissioning, wird von Loader geloescht, soll TestEnvironment</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <returns>ReturnCode</returns>
        /// <remarks>System.Exception veraltet, muss durh BaseExceptions ersetzt werden.</remarks>
        public virtual LoaderReturnCode Load(DirectoryInfo dir, string password)
        {
            IProgressView view = BService.Instance.ProgressView;
            view.Show("...");
            return this.Load(dir, password, view);
        }

        /// <summary>
        /// Commissioning eines Gerätes anschließen des device.<br/>
        /// </summary>
        /// <param name="directory">Verzeichnis fuer Commissioning, wird von Loader geloescht, soll TestEnvironment</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <param name="progressDetails">ProgressDetails, kann null sein ==> Entscheidung des Specificloaders.</param>
        /// <returns>ReturnCode</returns>
        /// <remarks>System.Exception veraltet, muss durh BaseExceptions ersetzt werden.</remarks>
        public virtual LoaderReturnCode Load(DirectoryInfo dir, string password, IProgressView progressDetails)
        {
            this.ResetVariables();
            // In this class the five-argument overload always throws. Both DirectoryInfo overloads
            // without progressDevice therefore only succeed where a subclass overrides it.
            return this.Load(dir, password, null, progressDetails, 100);
        }

        /// <summary>
        /// Nachzuwendende Funktion. Try und catch, abfängt bei nicht implementierten
        /// </summary>
        /// <param name="dir_SoftwareUpdate">Verzeichnis fuer Commissioning</param>
        /// <param name="password">the Password given for dataExchange</param>
        /// <param name="progressDevice"></param>
        /// <param name="progressDetails"></param>
        /// <param name="DeviceProgressEndValue">Bei 100 bereitet die Funktion den Enprotesch ganz fortzu. Bei einem anderen Wert wird nur bis da hin gegangen. </param>
        /// <returns></returns>
        public virtual LoaderReturnCode Load(DirectoryInfo dir_SoftwareUpdate, string password, IProgressView progressDevice, IProgressView progressDetails, int DeviceProgressEndValue)
        {
            // This is the base version for loaders without an archive download, and callers must
            // expect this exception.
            throw new Exception("Device doesn´t support firmware archive download");
        }

        /// <summary>
        /// Nachdem eine Datenübertragung des Commissioning abgebrochen worden ist, 
        /// kann auch später diese weitergeführt oder abgebrochen werden.
        /// 
        /// Wird durch Load auf false gesetzt. Gibt es einen Abbruch in Aktion 
        /// IProgress_AfterUserAborted, wird sie auf true gesetzt. 
        /// Dies wird dann im Commissioning sofort weitergegeben und bewirkt dann
        /// einen  Return LoaderReturnCode.UserAborded am Ende der Funktion.
        /// </summary>
        public virtual bool BreakLastTransfer
        {
            get { return this.breakLastTransfer; }
            set { this.breakLastTransfer = value; }
        }

        /// <summary>
        /// Wird noch vom jeweiligen Devices mit  GetSpecificLoader.IsRestartRecommended  gesetzt.
        /// Eine Abschließende Funktion .Reset() wird immer gesetzt, von Loader und bei einigen Komplexen Systemen evtl. von 
        /// einer Unit.
        /// 
        /// Es gibt Devices, bei dene es nicht möglich ist, diese auch für Verwendung von Loader im 
        /// Store And Forward-Verfahren vorzubereiten, dann muss man ggf. die Reset-Variable überprüfen.
        /// </summary>
        /// <value>true, wenn ein reset nötig ist</value>
        public virtual bool RestartRecommended
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert eine Info, ob das Verzeichnis leer ist, d.h. keine Daten enthält
        /// </summary>
        /// <param name="dir">DirInfo Verzeichnis</param>
        /// <returns></returns>
        private bool IsEmpty(DirectoryInfo dir)
        {
            // Refresh comes first, since the DirectoryInfo may stem from an enumeration made
            // before deletions.
            dir.Refresh();
            if (dir.GetFiles().Length != 0) return false;

            foreach (DirectoryInfo d in dir.GetDirectories())
            {
                if (!IsEmpty(d)) return false;
            }
            return true;
        }

        #region tempDir singleton
        /// <summary>
        /// Ein temporäres Verzeichnis für diesen Loader auf
        /// dem Host benutzt für zuwendende Aktionen
        /// </summary>
        private string TempDir
        {
            get
            {
                // The folder is created on first use. If it is missing right after creation, there
                // is one retry, then an exception.
                if (_tempDir == null)
                {
                    _tempDir = BService.Instance.Directories.RandomTemporaryDirectory();
                    DirectoryInfo di = new DirectoryInfo(_tempDir);
                    di.Refresh();
                    if (!di.Exists)
                    {
                        BService.Instance.MessageCollection.AddInternalWarning("Temporary directory does not exist after creation! Trying again...", _tempDir);
                        _tempDir = BService.Instance.Directories.RandomTemporaryDirectory();
                        if (!new DirectoryInfo(_tempDir).Exists)
                            throw new Exception(string.Format("Temporary directory \"{0}\" does not exist after creation! Trying again...", _tempDir));
                    }
                }
                // If the folder was removed from outside, a new one is created by calling the
                // getter again.
                if (!new DirectoryInfo(_tempDir).Exists) // wurde durch clean externe verändert.
                {
                    _tempDir = null;
                    return this.TempDir;
                }
                return _tempDir;
            }
        }

        /// <summary>
        /// Dispose suppresses finalization, so this runs only for loaders that were never disposed.
        /// </summary>
        ~AGenericFsXloader()
        {
            TempDirDelete();
        }

        /// <summary>
        /// Löscht das TempDir, wenn vorhanden.
        /// </summary>
        private void TempDirDelete()
        {
            // The path is read before deletion so that the log names the removed folder.
            string tmpDir = this.TempDir; // holen vor löschen
            this.DeleteDir(this.TempDir);
            BService.Instance.MessageCollection.AddLog("Temporary directory deleted", tmpDir);
        }

        private void DeleteDir(string dirName)
        {
            // Files are deleted one by one with read-only cleared. Failures are logged as
            // warnings, not thrown.
            if (dirName == null) return;
            DirectoryInfo dirInfo = new DirectoryInfo(dirName);
            if (!dirInfo.Exists) return;

            FileInfo[] files = dirInfo.GetFiles();
            foreach (FileInfo f in files)
            {
                try
                {
                    f.IsReadOnly = false;
                    f.Delete();
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(string.Format("Cannot delete temporary file '{0}'", f.FullName), ex.Message, ex.StackTrace);
                }
            }
            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            foreach (DirectoryInfo d in dirs) this.DeleteDir(d.FullName);
            // If the recursive delete still fails, BDirectories.EraseDir is tried, and its failure
            // is also only a warning.
            try
            {
                dirInfo.Delete(true);
            }
            catch
            {
                try
                {
                    BDirectories.EraseDir(dirInfo.FullName, BService.Instance.MessageCollection, true, false);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(string.Format("Cannot delete temporary directory '{0}'", dirInfo.FullName), ex.Message, ex.StackTrace);
                }
            }
        }

        private void CleanDir(string dirName)
        {
            if (dirName == null) return;
            DirectoryInfo dirInfo = new DirectoryInfo(dirName);
            if (!dirInfo.Exists) return;

            FileInfo[] files = dirInfo.GetFiles();
            foreach (FileInfo f in files)
            {
                try
                {
                    f.IsReadOnly = false;
                    f.Delete();
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(string.Format("Cannot delete temporary file '{0}'", f.FullName), ex.Message, ex.StackTrace);
                }
            }
            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            foreach (DirectoryInfo d in dirs) this.CleanDir(d.FullName);
            // This non-recursive Delete throws if any file above could not be removed. CleanDir
            // can therefore end with an exception where DeleteDir only logs.
            dirInfo.Delete();
        }

        /// <summary>
        /// Löscht das TempDir, wenn vorhanden - inkl. Verzeichnis
        /// </summary>
        private void TempDirClean()
        {
            string tmpDir = this.TempDir; // holen vor löschen
            this.CleanDir(this.TempDir);
            BService.Instance.MessageCollection.AddLog("Temporary directory cleaned", tmpDir);
        }
        #endregion

        #region save als Datei(en)
        /// <summary>
        /// Konfigurierung fuer Dateien kopieren.
        /// Sinnvoll für eine WorkSaveAs-Sequenz, in welcher die zuwendenden Dateien 
        /// abgelegt werden.
        /// </summary>
        /// <param name="alveroFilePath">Zieldatei als ZIP mit einer </param>
        /// <param name="loaderSet">Auswahlset ein Loaderset aus moeglichen Geraetebestandteilen</param>
        /// <param name="password">Passwort im Klartext für Zugang am Device</param>
        /// <param name="deviceProgress">Loader gibt hier Fortschritt an GUI</param>
        /// <param name="detailsProgress">Loader gibt hier Fortschritt-Detail an GUI und hier kann auch abgeborchen werden</param>
        /// <returns>LoaderReturnCode</returns>
        public virtual LoaderReturnCode SaveAsZipFile(FileInfo zipFile,
            LoaderComponentSelectionSet loaderSet, string[] directories,
            string password, IProgressView deviceProgress,
            IProgressView detailsProgress, double perCentAll = 100.0)
        {
            try
            {
                // Dropping the TempDir reference makes this run use a new temporary folder.
                this.ResetVariables();
                // 1. Open * .zentemex-file

                // wichtig, muss temporaeres Directory anlegen und File für file 
                // abfragen, wg. auf MicroSD-Card ist die Lesegeschw.ein Problem.

                // 1. Wenn vorhanden löschen
                if (zipFile.Exists)
                {
                    // An existing target archive is removed first, so the result holds only this
                    // backup.
                    zipFile.Delete();
                }

                // 3. Zip-Datei öffnen für schreiben mit erzeugung einer neuen Datei
                ZentemexZipFile fileZip = new ZentemexZipFile(zipFile.FullName, true);
                // The device folders are first copied into TempDir and zipped afterwards.
                try
                {
                    // 4. files einzeln bestimmen.
                    LoaderReturnCode erg =
                    this.SaveAsFolder(this.TempDir, loaderSet, directories,
                            password, deviceProgress, detailsProgress, 100.0);

                    if (erg != LoaderReturnCode.Ok)
                    {
                        fileZip.Close();
                        zipFile.Refresh();
                        if (zipFile.Exists) zipFile.Delete();
                        return erg;
                    }

                    // 5. empty folder entfernen im temporaeren verzeichnis
                    //    für Kleinigkeiten durch evtl. exceptions geprüft.
                    DirectoryInfo[] dirs = new DirectoryInfo(this.TempDir).
                        GetDirectories("*.*", SearchOption.AllDirectories);
                    // A parent is listed before its subfolders, and deleting an empty parent
                    // removes its children too. That is why each entry is refreshed and skipped
                    // once it is gone.
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        try
                        {
                            dirs[i].Refresh();
                            if (!dirs[i].Exists) continue;
                        }
                        catch (Exception exp)
                        {
                            BService.Instance.MessageCollection.
                                AddWarning(new Exception(string.Format("Error while test if directory '{0}' existing!", dirs[i].FullName), exp));
                        }
                        try
                        {
                            // IsEmpty counts a tree of empty folders as empty, so a whole empty
                            // branch is removed at once.
                            if (IsEmpty(dirs[i]))
                            {
                                try
                                {
                                    dirs[i].Delete(true);
                                }
                                catch (Exception e)
                                {
                                    BService.Instance.MessageCollection.
                                    AddWarning(new Exception(string.Format("Error while deleting empty directory '{0}'!", dirs[i].FullName), e));
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            BService.Instance.MessageCollection.
                            AddWarning(new Exception(string.Format("Error while testing if directory '{0}' is empty!", dirs[i].FullName), e));
                        }
                    }

                    // 6.Dateien in verzeichnis schonmal in zip-Datei stecken.
                    fileZip.AddFolder(this.TempDir, "*.*", true);

                    // 7. filezip schließen und speichern.
                    fileZip.Close();

                    return LoaderReturnCode.Ok;
                }
                catch
                {
                    // Any failure closes and removes the partial archive, then rethrows.
                    try
                    {
                        fileZip.Close();
                    }
                    catch { }
                    try
                    {
                        if (zipFile.Exists) zipFile.Delete();
                    }
                    catch { }
                    throw;
                }
                finally
                {
                    // TempDir is erased after every run, successful or not, and a failed erase is
                    // only logged.
                    try
                    {
                        string tmpDir = TempDir;
                        if(BDirectories.EraseDir(tmpDir, BService.Instance.MessageCollection, false, false))
                            BService.Instance.MessageCollection.AddLog("Temporary directory deleted", tmpDir);
                        else
                            BService.Instance.MessageCollection.AddWarning("Temporary directory deletion failed!", tmpDir, "SaveAsZipFile");
                    }
                    catch(Exception exp)
                    {
                        BService.Instance.MessageCollection.AddWarning(exp);
                    }
                }
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddError(exp);
                throw;
            }
        }

        /// <summary>
        /// Konfigurierung für Dateien kopieren.
        /// </summary>
        /// <param name="alveroDir">Zielverzeichnis Die Verzeichnisstruktur ist hier mit vorhanden, im Gegensatz zu createAsCommissioningFşle ist Param. nur noch das Ziel noetig</param>
        /// <param name="loaderSet">Auswahlset ein Loaderset aus moeglichen Geraetebestandteilen</param>
        /// <param name="password">Passwort im Klartext für Zugang</param>
        /// <param name="deviceProgress">Loader gibt hier Fortschritt an GUI</param>
        /// <param name="detailsProgress">Loader gibt hier Fortschritt-Detail an GUI und hier kann auch abgeborchen werden</param>
        /// <returns>LoaderReturnCode</returns>
        public virtual LoaderReturnCode SaveAsFolder(string hostTargetDir,
            LoaderComponentSelectionSet loaderSet,
            string[] directories, string password,
            IProgressView deviceProgress, IProgressView detailsProgress, double perCentAll = 100.0)
        {
            try
            {
                // This field is read by progressDetails_ProgressSaveAsFolder, while Load uses the
                // separate actDeviceProgress.
                this.actdeviceProgress = deviceProgress;
                // Dateisystem
                FileSystemFrame fileSystem = new FileSystemFrame(this.fileSystem);
                if (!fileSystem.LogIn(Environment.UserName, password))
                    return LoaderReturnCode.Error_Password; // zutritt verweigert

                // progressDetail-Funktionen ersetzen
                ProgressSequence DetailsProgressDelegate = new ProgressSequence(progressDetails_ProgressSaveAsFolder);
                ProgressViewHandler DetailsAfterUserAbortedDelegate = new ProgressViewHandler(this.progressDetails_AfterUserAborted);
                // Evtl. Zugriff auf ProgressDetail-Funktionen (optisches Feedback Fortschritt)
                if (detailsProgress != null)
                {
                    detailsProgress.AfterUserAborted += DetailsAfterUserAbortedDelegate;
                    detailsProgress.Progress += DetailsProgressDelegate;
                }

                // Fortschrittanzeige device
                if (detailsProgress != null) detailsProgress.Text = Resource1.Text_CheckingFileTimeStamps;
                if (deviceProgress != null) deviceProgress.ValueInPercent = 0;

                // The first 17 percent of the device bar belong to the file system update. With
                // value 0 and step cost 17, 50% update progress shows 8.
                int lenFsysUpdate = 17;
                actdeviceProgress_Value = 0;
                actdeviceProgress_StepCost = lenFsysUpdate;
                fileSystem.Update(detailsProgress); // allgemeines Directory denken
                actdeviceProgress_Value += actdeviceProgress_StepCost;

                List<loaderFolder> lFolder = new List<loaderFolder>();

                try
                {
                    double allDataProSchritt = 0;
                    // A fixed extra weight per file lets small and empty files still move the bar.
                    uint hostContainerChunkLen = 5000;

                    // zuerst vorhandene Ordner bestimmen & Länge aufaddierten
                    foreach (string alveroLocation in directories)
                    {
                        // Requested folders that are missing on the device are skipped without a
                        // message.
                        if (fileSystem.IsDirExisting(alveroLocation))
                        {
                            loaderFolder lFol = new loaderFolder();
                            lFol.path = alveroLocation;
                            lFol.folder = fileSystem.GetAbsolutDir(alveroLocation);
                            lFol.filesDic = new Dictionary<IFS_File, uint>();

                            foreach (IFS_File file in lFol.folder.FsFiles)
                            {
                                if (BreakLastTransfer) // sofort auslassen User-Aborded / BreakLastTransfer
                                {
                                    BreakLastTransfer = false;
                                    return LoaderReturnCode.UserAborded;
                                }

                                // Only AFS_File entries are collected, so other file types are
                                // neither weighed nor copied.
                                if (file is AFS_File)
                                {
                                    // Example: files of 0 and 15000 bytes weigh 5000 and 20000,
                                    // for a total of 25000.
                                    uint len = file.FsFileSize + hostContainerChunkLen; // Overhead ca. 5000 byte.
                                    lFol.filesDic.Add(file, len);
                                    allDataProSchritt += len;
                                }
                            }
                            lFolder.Add(lFol);
                        }
                    }

                    // The transfer part of the bar starts after the 17 percent of the update.
                    int offset8 = lenFsysUpdate;
                    try
                    {
                        actdeviceProgress_Value = offset8;
                        // Dateien scheiben.
                        foreach (loaderFolder item in lFolder)
                        {
                            if (detailsProgress != null) detailsProgress.Text = item.path;
                            string hostDir = ConvertToExistingHostDirectory(hostTargetDir, item.path);
                            foreach (IFS_File fsFile in item.filesDic.Keys)
                            {
                                if (BreakLastTransfer) // sofort auslassen User-Aborded / BreakLastTransfer
                                {
                                    BreakLastTransfer = false;
                                    return LoaderReturnCode.UserAborded;
                                }
                                if (detailsProgress != null) detailsProgress.Text = fsFile.PartialRootPath(fileSystem.FSystem);
                                // This is the file's share of the remaining 83 points: 83 /
                                // (25000/20000) = 66.4 for the 20000 weight, and 16.6 for the 5000
                                // one.
                                actdeviceProgress_StepCost = (100 - offset8) / (allDataProSchritt / item.filesDic[fsFile]);
                                item.folder.DisableUpdateOneTime = true;
                                if (fsFile is AFS_File)
                                    (fsFile as AFS_File).FsFileCopyTo(Path.Combine(hostDir, fsFile.FsName), detailsProgress);
                                else
                                    fsFile.FsFileCopyTo(Path.Combine(hostDir, fsFile.FsName));
                                // After the copy the base moves by the whole step, so the next
                                // file starts where this one ended.
                                actdeviceProgress_Value += actdeviceProgress_StepCost;
                            } // Dateien im Ordner
                        } // Ordner
                    }
                    finally
                    {
                        if (detailsProgress != null)
                        {
                            detailsProgress.Progress -= DetailsProgressDelegate;
                            detailsProgress.AfterUserAborted -= DetailsAfterUserAbortedDelegate;
                        }
                    }
                    // 5.
                    if (deviceProgress != null) deviceProgress.ValueInPercent = 100;
                    return LoaderReturnCode.Ok;
                }
                finally
                {
                    fileSystem.LogOut();
                }
            }
            catch (Exception e)
            {
                // The wrapper adds the device path for the log, but the original exception, not
                // the wrapper, is rethrown.
                Exception exp = new Exception(string.Format(
                    "Error while commissioning of device \"{0}\"",
                    device.RootPath), e);

                BService.Instance.MessageCollection.AddError(exp);
                throw;
            }
            finally
            {
                if (detailsProgress != null)
                {
                    detailsProgress.Progress -= progressDetails_ProgressSaveAsFolder;
                    detailsProgress.AfterUserAborted -= this.progressDetails_AfterUserAborted;
                }
            }
        }
        /// <summary>
        /// Holds one requested device folder with the byte weight of each file to copy.
        /// </summary>
        private struct loaderFolder
        {
            public string path;
            public IFS_Folder folder;
            public Dictionary<IFS_File, uint> filesDic;
        }

        private void progressDetails_ProgressSaveAsFolder(int ProgressInPercent)
        {
            if (actdeviceProgress != null)
            {
                int value;

                if (ProgressInPercent == 0)
                {
                    value = (int)actdeviceProgress_Value;
                }
                else
                {
                    // The detail percent is scaled into the current step: a base of 17 and a step
                    // of 66.4 at 50% gives 50.
                    value = (int)(actdeviceProgress_Value + actdeviceProgress_StepCost * ProgressInPercent / 100.0);
                }

                // The value is clamped so the double sums never leave 0..100.
                if (value < 0)
                {
                    value = 0;
                }
                else if (value > 100)
                {
                    value = 100;
                }

                actdeviceProgress.ValueInPercent = value;
            }
        }
        #endregion // save

        #region IDisposable Members

        /// <summary>
        /// True, wenn resourcen freigegeben wurden
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Wird von Dispose() ohne Parameter aufgerufen. Meldet alle abonnierten Ereignisse ab.
        /// </summary>
        /// <param name="doIt">true, falls auch i.O. Ressourcen freigegeben werden sollen.</param>
        public virtual void Dispose(Boolean doIt)
        {
            // Repeated calls do nothing.
            if (_disposed) return;

            // Abonnierte Ereignisse abmelden
            if (DoSettingDownLoad != null)
            {
                // All subscribers are removed so the loader holds no references to them and raises
                // nothing to them later. The temporary folder is not touched here.
                Delegate[] delegates = DoSettingDownLoad.GetInvocationList();
                if (delegates != null)
                    foreach (Delegate d in delegates) DoSettingDownLoad -= (IxloaderActionDelegate)d;
            }

            if (DoBackupSetting != null)
            {
                Delegate[] delegates = DoBackupSetting.GetInvocationList();
                if (delegates != null)
                    foreach (Delegate d in delegates) DoBackupSetting -= (IxloaderFileDelegate)d;
            }

            if (ProtocolInformation != null)
            {
                Delegate[] delegates = ProtocolInformation.GetInvocationList();
                if (delegates != null)
                    foreach (Delegate d in delegates) ProtocolInformation -= (IxloaderProtocolDelegate)d;
            }

            if (AskForContinueAfterDeviceError != null)
            {
                Delegate[] delegates = AskForContinueAfterDeviceError.GetInvocationList();
                if (delegates != null)
                    foreach (Delegate d in delegates) AskForContinueAfterDeviceError -= (IxloaderAskDelegate)d;
            }

            _disposed = true;
        }

        /// <summary>
        /// Wird bei der manuellen Freigabe der Ressourcen durch den Anwender aufgerufen.
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization also skips the finalizer's TempDirDelete.
            Dispose(true);
            // Unterdrücken der verbleibenden Aufräumarbeiten für dieses Objekt.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
