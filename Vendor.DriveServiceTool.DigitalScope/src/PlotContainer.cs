/*
 * Shows a folder of digital scope record files (*.dmdsr) as one document: a combo box lists the
 * file names in the folder, and selecting a name shows the matching PlotAppli in a panel under the
 * toolbar. Each constructor that takes an argument picks the folder through a SetContainer
 * overload and adds the instance to the scope service's container list, and Close removes it
 * again. SelectedIndexChanged looks up the selected name in a small in-memory cache or loads the
 * file from disk. The ActualPlotAppli setter then moves the rename and new-record handlers to that
 * record, and SetContainerButtons enables the toolbar to fit the position. The ContainerDir getter
 * picks a fresh default folder when none is set and creates it on disk while directoryObserver is
 * true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public partial class PlotContainer : AFrame.ADocument
    {
        /// <summary>
        /// Base size for the open-record cache; ReduceCache trims against it before each insert.
        /// </summary>
        private const int PlotCacheCount = 10;
        /// <summary>
        /// Backing field for ContainerDir; null means the next read picks a new, unused default
        /// folder.
        /// </summary>
        private DirectoryInfo _containerDir = null;
        /// <summary>
        /// Kept in a field so the ActualPlotAppli setter and Close detach the same handler they
        /// attached.
        /// </summary>
        private EventHandler ev_OnNameChanged;
        private EventHandler ev_OnNewAppliCreated;
        /// <summary>
        /// Records held open, oldest first; DecrementCache closes and drops index 0 when the cache
        /// is trimmed.
        /// </summary>
        private List<PlotAppli> cacheBuffer = new List<PlotAppli>();
        /// <summary>
        /// While true, reading ContainerDir creates the folder if it is missing; Close and SaveAs
        /// set it false so no folder is created while closing or copying.
        /// </summary>
        private bool directoryObserver = true;
        private List<FileInfo> LoadRangeOrderList = new List<FileInfo>();
        /// <summary>
        /// Backing field for ActualPlotAppli; only this record is subscribed to the rename and
        /// new-record events.
        /// </summary>
        private PlotAppli actApp;

        public override IFrame.IHelpContext Help => new Abstracts.AHelpContext(8019.ToString());

        /// <summary>
        /// Each handler is built only when its field is still null, so a second call, as from the
        /// FileInfo constructor, keeps the existing delegates.
        /// </summary>
        private void Init()
        {
            if (ev_OnNameChanged == null)
                ev_OnNameChanged = new EventHandler(OnNameChanged);

            if (ev_OnNewAppliCreated == null)
                ev_OnNewAppliCreated = new EventHandler(OnNewAppliCreated);
        }

        #region Constructs

        /// <summary>
        /// Starts with all navigation buttons off; they stay off until a SetContainer call or a
        /// selection change runs SetContainerButtons.
        /// </summary>
        public PlotContainer()
        {
            this.InitializeComponent();

            this.previousPlot.Enabled = false;
            this.nextPlot.Enabled = false;
            this.autoShow.Enabled = false;
            this.autoShow.Checked = false;
            Init();
        }

        public PlotContainer(Interfaces.IParaDevice device)
            : this()
        {
            this.SetContainer(device);
            (Abstracts.BService.Instance as IFrame.IScopeService).ContainerList.Add(this);
        }

        public PlotContainer(string containerName)
            : this()
        {
            this.SetContainer(containerName);
            (Abstracts.BService.Instance as IFrame.IScopeService).ContainerList.Add(this);
        }

        public PlotContainer(PlotAppli scopeRecord)
            : this()
        {
            this.SetContainer(scopeRecord);
            (Abstracts.BService.Instance as IFrame.IScopeService).ContainerList.Add(this);
        }

        public PlotContainer(DirectoryInfo dirInfo)
            : this()
        {
            this.SetContainer(dirInfo);
            (Abstracts.BService.Instance as IFrame.IScopeService).ContainerList.Add(this); // Hinzufügen dieses offenen Containers zu der Liste
        }

        /// <summary>
        /// The first argument opens a single record when it contains the record extension and a
        /// folder otherwise; for example "rec.dmdsr" opens a file and "Scope\Run1" opens a folder.
        /// </summary>
        public PlotContainer(string[] args)
            : this()
        {
            if (args[0].Contains(PlotAppliFileExtension))
                this.SetContainer(new FileInfo(args[0]));
            else
                this.SetContainer(new DirectoryInfo(args[0]));

            (Abstracts.BService.Instance as IFrame.IScopeService).ContainerList.Add(this);
        }

        public PlotContainer(FileInfo file)
            : this()
        {
            Init();
            this.SetContainer(file);
            (Abstracts.BService.Instance as IFrame.IScopeService).ContainerList.Add(this);
        }

        #endregion // constructs

        #region Interface behavior

        /// <summary>
        /// Returns the first image of the designer image list, or null when the list is missing or
        /// empty; SaveAs and splitViewButton_Click pass it when they register a new container.
        /// </summary>
        public System.Drawing.Image Icon
        {
            get
            {
                Image returnImage = null;
                if ((this.imageList1 != null) && (this.imageList1.Images.Count > 0))
                    returnImage = this.imageList1.Images[0];

                return returnImage;
            }
        }

        override public string ShortName => ContainerName;
        /// <summary>
        /// Reading ContainerDir can create the folder on disk; if that or the lookup throws, a
        /// warning is logged and the base path is returned.
        /// </summary>
        override public string Path
        {
            get
            {
                try
                {
                    return ContainerDir.FullName;
                } catch (Exception e)
                {
                    Abstracts.BService.Instance.MessageCollection.AddWarning(e);
                }
                return base.Path;
            }
        }
        override public bool CanSave => false;
        override public bool CanSaveAs => true;
        override public bool CanPrint => true;
        override public bool CanPreview => true;

        #endregion

        #region internals

        /// <summary>
        /// The short name, which is the folder name, turned into a file name by the directory
        /// service.
        /// </summary>
        private string DefaultFileName
        {
            get { return Abstracts.BService.Instance.Directories.ConvertToFileName(ShortName); }
        }

        /// <summary>
        /// Tries the plain default name first, then appends " 1", " 2" and so on; if the plain name
        /// and " 1" both exist, the loop checks " 2", finds it free and returns it. Nothing is
        /// created here.
        /// </summary>
        private DirectoryInfo __newDefaultContainerDir
        {
            get
            {
                DirectoryInfo newDirInfo = new DirectoryInfo(
                                    System.IO.Path.Combine(Abstracts.BService.Instance.Directories.DirDocuments_Scope, Properties.Resources.Name_NewContainer));
                int suffix = 1;
                while (newDirInfo.Exists)
                {
                    newDirInfo = new DirectoryInfo(
                                            System.IO.Path.Combine(Abstracts.BService.Instance.Directories.DirDocuments_Scope, Properties.Resources.Name_NewContainer + " " + suffix.ToString()));
                    suffix++;
                }
                return newDirInfo;
            }
        }

        /// <summary>
        /// Refresh updates the cached state of the DirectoryInfo, so Exists and the listing used by
        /// callers reflect the disk after a possible Create.
        /// </summary>
        private DirectoryInfo ContainerDir
        {
            set { _containerDir = value; }
            get
            {
                if (_containerDir == null)
                    _containerDir = __newDefaultContainerDir;

                if (directoryObserver)
                { if (!_containerDir.Exists) _containerDir.Create(); };

                _containerDir.Refresh();
                return _containerDir;
            }
        }

        private string ContainerName { get { return ContainerDir.Name; } }
        private string ContainerPath { get { return ContainerDir.FullName; } }
        #endregion

        #region Set Container

        /// <summary>
        /// Builds a folder name from the device text and the current time, with a four-digit year
        /// and two-digit month, day, hour, minute and second, dots in the date and underscores in
        /// the time. A null device is named "Unknown".
        /// </summary>
        private void SetContainer(Interfaces.IParaDevice device)
        {
            string deviceName = "Unknown";
            if (device != null)
                deviceName = device.ToString();

            string year = DateTime.Now.Year.ToString();
            string month = DateTime.Now.Month.ToString("00");
            string day = DateTime.Now.Day.ToString("00");
            string hour = DateTime.Now.Hour.ToString("00");
            string min = DateTime.Now.Minute.ToString("00");
            string sec = DateTime.Now.Second.ToString("00");
            string time = string.Format("{0}.{1}.{2} {3}_{4}_{5}", year, month, day, hour, min, sec);

            string containerName =
                string.Format(Resource1.ScopeContainerCaption, deviceName, time);

            // Only the path is set here; the folder is created on the first read of ContainerDir.
            this.ContainerDir =
                new DirectoryInfo(System.IO.Path.Combine(Abstracts.BService.Instance.Directories.DirDocuments_Scope, Abstracts.BService.Instance.Directories.ConvertToFileName(containerName)));

            this.SetContainerButtons();
        }

        /// <summary>
        /// A null or empty name falls back to a new default folder picked on the next read; any
        /// other name is made file-safe and placed under the scope documents folder.
        /// </summary>
        private void SetContainer(string strContainerName)
        {
            if (strContainerName == "" || strContainerName == null)
                this.ContainerDir = null;
            else
                this.ContainerDir = new DirectoryInfo(
                    System.IO.Path.Combine(Abstracts.BService.Instance.Directories.DirDocuments_Scope, Abstracts.BService.Instance.Directories.ConvertToFileName(strContainerName)));

            this.SetContainerButtons();
        }

        /// <summary>
        /// Clearing the folder makes the next ContainerDir read pick and create a fresh default
        /// folder, which becomes the record's home before AddPlotAppli saves it if it is dirty.
        /// </summary>
        private void SetContainer(PlotAppli scopeRecord)
        {
            this.ContainerDir = null;
            scopeRecord.FullPath = System.IO.Path.Combine(ContainerDir.FullName, scopeRecord.FileName);
            this.AddPlotAppli(scopeRecord, true);
            this.SetContainerButtons();
        }

        private void SetContainer(DirectoryInfo ContDir)
        {
            try
            {
                // For a folder that no longer exists, the part from the last "Digital scope"
                // onward is re-rooted under the current scope root. If that path is missing too,
                // the given path is kept and the method returns before the list is loaded. A path without the marker makes
                // LastIndexOf return -1 and Substring throw; the warning is logged and the given
                // path is kept.
                if (!ContDir.Exists)
                {
                    int sStart = ContDir.FullName.LastIndexOf("Digital scope");
                    string contDirKonv = ContDir.FullName.Substring(sStart, ContDir.FullName.Length - sStart);
                    // A default folder path, which is not created here, supplies the prefix that
                    // serves as the root.
                    DirectoryInfo defaultDir = __newDefaultContainerDir;
                    DirectoryInfo ContDirKonv = new DirectoryInfo(
                        System.IO.Path.Combine(defaultDir.FullName.Substring(0, defaultDir.FullName.LastIndexOf("Digital scope")), contDirKonv));
                    if (!ContDirKonv.Exists)
                    {
                        ContainerDir = ContDir;
                        return;
                    }
                    ContDir = ContDirKonv;
                }
            } catch (Exception e)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(e);
            }
            // The folder, the re-rooted one or the one that was given, is kept even when the
            // re-rooting step threw.
            ContainerDir = ContDir;

            try
            {
                // Fills the list from the folder; selecting index 0 then loads and shows the first
                // record through SelectedIndexChanged.
                GetAllFilesInFolder();

                if (PlotAppliSelectBox.Items.Count > 0)
                    PlotAppliSelectBox.SelectedIndex = 0;
                SetContainerButtons();
            } catch (Exception e)
            {
                Abstracts.BService.Instance.ShowException(e, this);
            }
        }

        /// <summary>
        /// The container becomes the file's own folder. After the record is added and shown, the
        /// DropDown handler relists the folder and reselects the record, so sibling files appear as
        /// well.
        /// </summary>
        private void SetContainer(FileInfo file)
        {
            this.ContainerDir = file.Directory;

            try
            {
                PlotAppli tempAppli = new PlotAppli(file.FullName);
                AddPlotAppli(tempAppli, true);
                this.PlotAppliSelectBox_DropDown(null, new EventArgs());
                SetContainerButtons();
            } catch (Exception e)
            {
                Abstracts.BService.Instance.ShowException(e, this);
            }
        }
        #endregion // Set Container

        #region PlotAppli Management

        /// <summary>
        /// Points the record into the container folder and saves it there if it is marked dirty.
        /// With activate set it is cached and selected, so SelectedIndexChanged finds it in the
        /// cache instead of loading the file; otherwise only its name is listed and it is read from
        /// disk when first selected.
        /// </summary>
        public void AddPlotAppli(PlotAppli pa, bool activate)
        {
            pa.FullPath = System.IO.Path.Combine(ContainerDir.FullName, pa.FileName);
            if (pa.dirty) { pa.Save(); }

            if (activate)
                AddToCache(pa);

            PlotAppliSelectBox.Items.Add(pa.FileName);

            if (activate)
                PlotAppliSelectBox.SelectedItem = pa.FileName;

            SetContainerButtons();
        }

        /// <summary>
        /// Asks for confirmation using the selected entry's name, then closes the record, removes
        /// its name, sends its file to the recycle bin and selects the entry before it. Returns
        /// true only when the user confirmed and every step ran; any exception is shown in a
        /// message box and the result stays false.
        /// </summary>
        public bool RemovePlotAppli(PlotAppli pa)
        {
            bool result = false;
            try
            {
                int index = PlotAppliSelectBox.SelectedIndex;

                string appliName = PlotAppliSelectBox.SelectedItem.ToString();

                GeneralRessources.OKCancelDialog dlg = new GeneralRessources.OKCancelDialog(GeneralRessources.Text.Caption_Question, GeneralRessources.Text.MoveToRecycleBin(appliName), GeneralRessources.Text.Yes, GeneralRessources.Text.No, GeneralRessources.Images.Question);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    RemoveFromCache(pa);
                    pa.Close();

                    PlotAppliSelectBox.Items.Remove(pa.FileName);

                    if (PlotAppliCache.Length <= 1)
                        autoShow.Enabled = false;

                    FileSystem.DeleteFile(pa.FullPath, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);

                    // Removing entry 3 selects entry 2; removing entry 0 selects index 0 again,
                    // which is now the entry that followed it.
                    if (index > 0)
                        index--;
                    PlotAppliSelectBox.SelectedIndex = index;
                    ActualPlotAppli.UpdateMeasurement();

                    this.SetContainerButtons();
                    result = true;
                }
            } catch (Exception e)
            {
                MessageBox.Show(FindForm(), e.Message);
            }
            return result;
        }

        /// <summary>
        /// Indexes the cache, not the combo box, so the position follows cache insertion order;
        /// out-of-range indexes give null.
        /// </summary>
        public PlotAppli GetPlotAppli(int index)
        {
            if ((index < 0) || (index >= PlotAppliCache.Length))
                return null;
            else
                return PlotAppliCache[index];
        }

        public PlotAppli GetPlotAppliByName(string name)
        {

            for (int i = 0; i < PlotAppliCache.Length; i++)
                if (PlotAppliCache[i].FileName == name)
                    return PlotAppliCache[i];

            return null;
        }

        /// <summary>
        /// Matches the selected name against the cached records and writes the cache position to
        /// index; returns null, leaving index unchanged, when the selected record is not cached.
        /// </summary>
        public PlotAppli GetActualPlotAppli(ref int index)
        {
            for (int i = 0; i < PlotAppliCache.Length; i++)
                if (PlotAppliCache[i].FileName == PlotAppliSelectBox.SelectedItem.ToString())
                {
                    index = i;
                    return PlotAppliCache[i];
                }

            return null;
        }

        /// <summary>
        /// Overwrites the list entry at index with the record's current file name and selects it.
        /// Because the renamed record is usually the active one, its FileName already equals the
        /// new entry and SelectedIndexChanged does not reload it.
        /// </summary>
        public void ReplacePlotAppli(int index, PlotAppli pa)
        {
            if ((index < 0) || (pa == null))
                return;

            this.PlotAppliSelectBox.Items.RemoveAt(index);
            this.PlotAppliSelectBox.Items.Insert(index, pa.FileName);
            this.PlotAppliSelectBox.SelectedItem = pa.FileName;

            this.SetContainerButtons();
        }

        /// <summary>
        /// Like AddPlotAppli with activate set, but the record's path is left as it is and nothing
        /// is saved.
        /// </summary>
        public void OpenPlotAppli(PlotAppli plotAppli)
        {
            this.AddToCache(plotAppli);
            this.PlotAppliSelectBox.Items.Add(plotAppli.FileName);
            this.PlotAppliSelectBox.SelectedItem = plotAppli.FileName;
        }

        #endregion // PlotAppli Management

        #region IDocument Overrides

        /// <summary>
        /// Prints the shown record; any failure, including having no active record, is only logged
        /// as a warning.
        /// </summary>
        public override void Print()
        {
            try
            {
                this.ActualPlotAppli.Print(this.PageSettings);
            } catch (Exception e)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        public override void Preview()
        {
            try
            {
                this.ActualPlotAppli.Preview(this.PageSettings);
            } catch (Exception e)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        #endregion

        #region Cache

        /// <summary>
        /// Each read builds a new array from the buffer, so callers can loop over it while the
        /// buffer changes.
        /// </summary>
        private PlotAppli[] PlotAppliCache { get { return this.cacheBuffer.ToArray(); } }

        /// <summary>
        /// Closes every cached record, showing each failure on its own so the rest still close,
        /// then empties the buffer.
        /// </summary>
        private void ClearCache()
        {
            foreach (PlotAppli plotApp in cacheBuffer)
            {
                try
                {
                    plotApp.Close();
                } catch (Exception e)
                {
                    Abstracts.BService.Instance.ShowException(e, this);
                }
            }

            this.cacheBuffer.Clear();
        }

        /// <summary>
        /// A record is skipped if it is already cached, either as the same object or with the same
        /// FullPath. Otherwise the oldest entries may be dropped first.
        /// </summary>
        private void AddToCache(PlotAppli newApp)
        {
            if (cacheBuffer.Contains(newApp))
                return;

            PlotAppli[] pApps = this.PlotAppliCache;
            foreach (PlotAppli pApp in pApps)
            {
                if (pApp.FullPath.Equals(newApp.FullPath))
                    return;
            }

            // Cache reduzieren, wenn er zu gross ist
            ReduceCache();

            this.cacheBuffer.Add(newApp);
        }

        private void DecrementCache()
        {
            this.cacheBuffer[0].Close();
            this.cacheBuffer.RemoveAt(0);
        }

        private void ReduceCache()
        {
            // With 12 cached records one is dropped before the add, which brings the count back to
            // 12; with 11 or fewer nothing is dropped.
            int cacheToShort = cacheBuffer.Count - PlotCacheCount - 1; // Add element outside loop
            for (int i = 0; i < cacheToShort; i++)
                this.DecrementCache();
        }

        private void RemoveFromCache(PlotAppli plot)
        {
            if (cacheBuffer.Contains(plot))
                cacheBuffer.Remove(plot);
        }

        #endregion // Cache

        #region Close/Save

        /// <summary>
        /// Saves pending records first and stops the slide show. It then turns off folder creation,
        /// so reads of ContainerDir while closing cannot recreate a folder. Last it detaches the
        /// active record's handlers, closes all cached records and leaves the container list.
        /// </summary>
        public override void Close()
        {
            this.FlushRecords();
            this.AutoShowTimer.Stop();
            this.directoryObserver = false;
            if (ActualPlotAppli != null)
            {
                ActualPlotAppli.AppliNameChanged -= ev_OnNameChanged;
                ActualPlotAppli.AppliNewCreated -= ev_OnNewAppliCreated;
            }
            this.ClearCache();
            ((Abstracts.BService.Instance as IFrame.IScopeService).ContainerList).Remove(this);
            base.Close();
        }

        /// <summary>
        /// Saves only cached records flagged ToBeSaved that are also dirty; records not in the
        /// cache are never saved here.
        /// </summary>
        private void FlushRecords()
        {
            PlotAppli[] pApps = this.PlotAppliCache;
            for (int i = 0; i < pApps.Length; i++)
            {
                PlotAppli pa = pApps[i];
                if (pa.ToBeSaved && (pa.IsDirty == true))
                    pa.Save();
            }
        }

        /// <summary>
        /// Writes pending changes even though CanSave reports false.
        /// </summary>
        public override void Save()
        {
            try
            {
                this.FlushRecords();
            } catch (Exception e)
            {
                Abstracts.BService.Instance.ShowException(e, this);
            }
        }

        // speichert Digital Scope Records in ein anderes Verzeichnis
        public override void SaveAs()
        {
            try
            {
                SaveScopeRecordsAs dlg = new SaveScopeRecordsAs();
                dlg.Description = Resource1.ScopeContainer_SaveAsCaption;

                DialogResult retval = dlg.ShowDialog();

                if (retval == DialogResult.Cancel)
                    return;

                DirectoryInfo di = new DirectoryInfo(dlg.SelectedPath);

                if (di.FullName.Equals(ContainerDir.FullName) && dlg.Converter == SaveScopeRecordsAs.Convert.None)
                    return;

                if (!Abstracts.BService.Instance.Directories.IsDirEmpty(di))
                {
                    DialogResult ret = MessageBox.Show(this, string.Format(Resource1.ScopeContainer_AskOverwrite, di), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (ret != DialogResult.Yes)
                        return;
                }

                // Auto show is stopped and edits are flushed before the copy, so the files on disk
                // are current. Folder creation stays off until the finally block sets it back.
                this.AutoShowTimer.Stop();
                // speichert alle modifizierten records
                this.FlushRecords();
                this.directoryObserver = false;

                // A plain copy overwrites files in the target, closes this document's register
                // entry and opens a new container on the copy in its place.
                if (dlg.Converter == SaveScopeRecordsAs.Convert.None)
                {
                    FileSystem.CopyDirectory(ContainerDir.FullName, di.FullName, true);
                    base.CloseRegister();

                    PlotContainer pc = new PlotContainer(di);
                    IFrame.IRegister r = (Abstracts.BService.Instance as IFrame.IRegisterService).RegisterHandler.Add(pc, pc.Icon, new string[] { di.FullName });
                    (Abstracts.BService.Instance as IFrame.IRegisterService).RegisterHandler.Select(r);

                }
                else
                {
                    DirectoryInfo ConvertToDir = new DirectoryInfo(dlg.SelectedPath);
                    if (!ConvertToDir.Exists)
                        ConvertToDir.Create();

                    // Each conversion reads every record file in the current folder. The ToV5_15
                    // option keeps the file name, the Excel option writes a .xls file and the CSV
                    // option a .csv file. This container stays open.
                    if (dlg.Converter == SaveScopeRecordsAs.Convert.ToV5_15)
                    {
                        foreach (FileInfo fi in this.ContainerDir.GetFiles("*.dmdsr"))
                        {
                            ExportFilter.DigitalScopeRecordConverter.AnyToV1(fi.FullName, System.IO.Path.Combine(ConvertToDir.FullName, fi.Name));
                        }
                    }
                    else if (dlg.Converter == SaveScopeRecordsAs.Convert.ToExcel)
                    {
                        foreach (FileInfo fi in this.ContainerDir.GetFiles("*.dmdsr"))
                        {
                            ExportFilter.DigitalScopeRecordConverter.AnyToExcel(fi.FullName, System.IO.Path.Combine(ConvertToDir.FullName, System.IO.Path.ChangeExtension(fi.Name, ".xls")));
                        }
                    }
                    else if (dlg.Converter == SaveScopeRecordsAs.Convert.ToCSV)
                    {
                        foreach (FileInfo fi in this.ContainerDir.GetFiles("*.dmdsr"))
                        {
                            ExportFilter.DigitalScopeRecordConverter.AnyToCSV(fi.FullName, System.IO.Path.Combine(ConvertToDir.FullName, System.IO.Path.ChangeExtension(fi.Name, ".csv")));
                        }
                    }
                }
            } catch (Exception e)
            {
                Abstracts.BService.Instance.ShowException(e, this);
            } finally
            {
                this.directoryObserver = true;
            }
        }

        /// <summary>
        /// Saves the selected record if it is cached; if it is not, the null result throws and the
        /// error is shown.
        /// </summary>
        public void SaveActualPlotAppli()
        {
            try
            {
                int index = 0;
                this.GetActualPlotAppli(ref index).Save();

            } catch (Exception e)
            {
                Abstracts.BService.Instance.ShowException(e, this);
            }
        }

        #endregion // Close

        #region Events

        /// <summary>
        /// Clears the view when nothing is selected and does nothing when the selected name is
        /// already shown. Otherwise it takes the record from the cache or, if that fails, loads the
        /// file from the container folder and caches it. A listed file that no longer exists leaves
        /// the current record shown.
        /// </summary>
        private void PlotAppliSelectBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.PlotAppliSelectBox.SelectedIndex < 0 || PlotAppliSelectBox.SelectedItem == null)
                    this.ActualPlotAppli = null;
                else if (this.ActualPlotAppli == null || (!(this.ActualPlotAppli.FileName.Equals(PlotAppliSelectBox.SelectedItem.ToString()))))
                {
                    bool cached = false;
                    string selBoxValue = PlotAppliSelectBox.SelectedItem.ToString();
                    foreach (PlotAppli plot in PlotAppliCache)
                    {
                        if (plot.FileName == selBoxValue)
                        {
                            this.ActualPlotAppli = plot;
                            cached = true;
                            break;
                        }
                    }
                    if (!cached)
                    {
                        FileInfo fi = new FileInfo(System.IO.Path.Combine(this.Path, selBoxValue));
                        if (fi.Exists)
                        {
                            PlotAppli app = new PlotAppli(fi.FullName);
                            this.AddToCache(app);
                            this.ActualPlotAppli = app;
                        }
                    }
                }
                SetContainerButtons();
            } catch (Exception er)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(er);
            }
        }

        /// <summary>
        /// The setter detaches the previous record's handlers before attaching them to the new one,
        /// so rename and new-record events come only from the shown record. It also swaps the
        /// record into the panel, filling it.
        /// </summary>
        private PlotAppli ActualPlotAppli
        {
            get
            {
                return this.actApp;
            }
            set
            {
                if (this.actApp != null)
                {
                    this.actApp.AppliNameChanged -= this.ev_OnNameChanged;
                    this.actApp.AppliNewCreated -= this.ev_OnNewAppliCreated;
                }

                this.actApp = value;
                this._AppliPanel.Controls.Clear();

                if (this.actApp != null)
                {
                    this.actApp.AppliNameChanged += this.ev_OnNameChanged;
                    this.actApp.AppliNewCreated += this.ev_OnNewAppliCreated;
                    this.actApp.Dock = DockStyle.Fill;
                    this._AppliPanel.Controls.Add(this.actApp);
                }
            }
        }

        /// <summary>
        /// Moves one entry back, stopping at 0; if the index does not change, no selection event
        /// fires and only the measurement is updated.
        /// </summary>
        private void previousPlot_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = PlotAppliSelectBox.SelectedIndex;
                if (idx > 0) idx--;
                PlotAppliSelectBox.SelectedIndex = idx;
                this.ActualPlotAppli.UpdateMeasurement();
            } catch (Exception error)
            {
                Abstracts.BService.Instance.ShowException(error, this);
            }
        }

        /// <summary>
        /// Moves one entry forward, stopping at the last entry; the auto-show tick relies on this
        /// call to advance.
        /// </summary>
        private void nextPlot_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = PlotAppliSelectBox.SelectedIndex;
                if (idx < (PlotAppliSelectBox.Items.Count - 1)) idx++;
                PlotAppliSelectBox.SelectedIndex = idx;
                this.ActualPlotAppli.UpdateMeasurement();
            } catch (Exception error)
            {
                Abstracts.BService.Instance.ShowException(error, this);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click runs, so Checked is the new state:
        /// on starts the timer and shows the stop icon, off stops it and shows the play icon.
        /// </summary>
        private void autoShow_Click(object sender, EventArgs e)
        {
            if (autoShow.Checked)
            {
                AutoShowTimer.Start();
                autoShow.Image = Properties.Resources.stop_trans_16x16;
            }
            else
            {
                AutoShowTimer.Stop();
                autoShow.Image = Properties.Resources.play_trans_16x16;
            }
        }

        /// <summary>
        /// The timer is stopped on entry so a slow step cannot overlap the next tick, which the
        /// designer sets one second apart. It restarts only while entries remain after the new
        /// position; at the last entry the button is unchecked and shows play again.
        /// </summary>
        private void AutoShowTimer_Tick(object sender, EventArgs e)
        {
            this.AutoShowTimer.Stop();
            bool timerReactivate = false;
            try
            {
                nextPlot_Click(this, new EventArgs());
                if (PlotAppliSelectBox.SelectedIndex < (PlotAppliSelectBox.Items.Count - 1))
                {
                    timerReactivate = true;
                }
                else
                {
                    timerReactivate = false;
                    autoShow.Checked = false;
                    autoShow.Image = Properties.Resources.play_trans_16x16;
                }
            } catch (Exception er)
            {
                Abstracts.BService.Instance.ShowException(er, this);
                // The finally block still runs after this return, but timerReactivate is false
                // here unless it was set before the throw.
                return;
            } finally
            {
                if (timerReactivate)
                    AutoShowTimer.Start();
            }
        }

        /// <summary>
        /// Only the active record is subscribed, so the selected entry is the one to rename; a
        /// sender that is not a PlotAppli makes ReplacePlotAppli return without change.
        /// </summary>
        private void OnNameChanged(object sender, EventArgs ea)
        {
            if (sender == null)
                return;

            int selectedIndex = PlotAppliSelectBox.SelectedIndex;
            this.ReplacePlotAppli(selectedIndex, sender as PlotAppli);
        }

        /// <summary>
        /// A record created from the active one is placed in this folder, added and selected;
        /// SaveActualPlotAppli then finds it in the cache by the selected name and writes it.
        /// </summary>
        private void OnNewAppliCreated(object sender, EventArgs ea)
        {
            if (sender == null)
                return;

            PlotAppli pa = sender as PlotAppli;
            pa.FullPath = ContainerPath + "\\" + pa.FileName;
            this.AddPlotAppli(sender as PlotAppli, true);
            this.SaveActualPlotAppli();
        }

        /// <summary>
        /// The dialog gets a snapshot of the cache, and its answers are applied by position, so the
        /// i-th answer sets ToBeSaved on the i-th cached record.
        /// </summary>
        private void ContextMenuOnSaveOptions(object obj, System.EventArgs ea)
        {
            try
            {
                PlotContainerSaveOptions dlgSaveOption = new PlotContainerSaveOptions(this.PlotAppliCache);
                if (dlgSaveOption.ShowDialog() == DialogResult.OK)
                    for (int i = 0; i < dlgSaveOption.arrId.Count; i++)
                        PlotAppliCache[i].ToBeSaved = Convert.ToBoolean(dlgSaveOption.arrId[i]);
            } catch (Exception error)
            {
                Abstracts.BService.Instance.ShowException(error, this);
            }
        }

        #endregion // Events

        #region Interface

        /// <summary>
        /// The first time, the dialog opens in the scope documents folder; after that it reopens in
        /// the folder last picked from.
        /// </summary>
        private void addFiles_Click(object sender, System.EventArgs e)
        {
            openFileDialog_DigitalScopeRecords.RestoreDirectory = true;
            if (openFileDialog_DigitalScopeRecords.InitialDirectory == null || openFileDialog_DigitalScopeRecords.InitialDirectory == "")
                openFileDialog_DigitalScopeRecords.InitialDirectory = ((Abstracts.BService.Instance as IFrame.IRegisterService)).Directories.DirDocuments_Scope;
            openFileDialog_DigitalScopeRecords.Multiselect = true;
            DialogResult dlg = openFileDialog_DigitalScopeRecords.ShowDialog(this);
            if (dlg == DialogResult.Cancel)
                return;

            openFileDialog_DigitalScopeRecords.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_DigitalScopeRecords.FileName);
            try
            {
                // Each chosen file is copied into the container folder and listed; CopyTo does not
                // overwrite, so a name that already exists throws and ends the loop, and files
                // copied before it stay listed.
                string[] files = openFileDialog_DigitalScopeRecords.FileNames;
                FileInfo fInfo = new FileInfo(files[0]);
                for (int i = 0; i < files.Length; i++)
                {
                    fInfo = new FileInfo(files[i]);
                    fInfo.CopyTo(this.ContainerPath + "\\" + fInfo.Name);
                    PlotAppliSelectBox.Items.Add(fInfo.Name);
                }
                // Selecting the last copied name loads it from disk through SelectedIndexChanged.
                PlotAppliSelectBox.SelectedItem = fInfo.Name;
            } catch (Exception er)
            {
                Abstracts.BService.Instance.ShowException(er, this);
            }
        }

        /// <summary>
        /// After a confirmed removal the new selection is looked up in the cache. By then the
        /// selection change has usually loaded that record; if it is not cached, the view is
        /// cleared.
        /// </summary>
        private void deleteFiles_Click(object sender, System.EventArgs e)
        {
            try
            {
                int idx = 0;
                PlotAppli plot = this.GetActualPlotAppli(ref idx);
                if (plot != null)
                {
                    if (this.RemovePlotAppli(plot))
                    {
                        if (PlotAppliSelectBox.Items.Count > 0)
                        {
                            string fName = PlotAppliSelectBox.SelectedItem.ToString();
                            PlotAppli plot1 = this.GetPlotAppliByName(fName);
                            if (plot1 != null)
                                ActualPlotAppli = plot1;
                            else
                                ActualPlotAppli = null;
                        }
                        else
                            ActualPlotAppli = null;
                    }
                }
            } catch (Exception er)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(er);
            }
        }
        #endregion

        #region misc

        /// <summary>
        /// Every button is off when nothing is selected. Otherwise Previous is off at the first
        /// entry, Next and Auto are off at the last, and Auto and Delete are off with one entry or
        /// fewer. For example, with three entries and index 2, Previous and Delete are on and Next
        /// and Auto are off.
        /// </summary>
        void SetContainerButtons()
        {
            int index = PlotAppliSelectBox.SelectedIndex;
            if (index == -1 || PlotAppliSelectBox.Items.Count == 0)
            {
                previousPlot.Enabled = false;
                nextPlot.Enabled = false;
                autoShow.Enabled = false;
                deleteFiles.Enabled = false;
                this.splitViewButton.Enabled = false;
            }
            else
            {
                this.splitViewButton.Enabled = true;
                bool prevButtonState = true;
                bool nextButtonState = true;
                bool autoButtonState = true;
                bool deleteButtonState = true;

                if (index == 0)
                {
                    prevButtonState = false;
                }
                if (index >= (PlotAppliSelectBox.Items.Count - 1))
                {
                    nextButtonState = false;
                    autoButtonState = false;
                }
                if (PlotAppliSelectBox.Items.Count <= 1)
                {
                    autoButtonState = false;
                    deleteButtonState = false;
                }
                previousPlot.Enabled = prevButtonState;
                nextPlot.Enabled = nextButtonState;
                autoShow.Enabled = autoButtonState;
                deleteFiles.Enabled = deleteButtonState;
            }
        }

        #endregion

        /// <summary>
        /// Opens the shown record in a second container on the record's own folder and registers it
        /// as a new document, passing "no_check_exist" as its path list; with no cached selection
        /// the null record throws and the error is shown.
        /// </summary>
        private void splitViewButton_Click(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                PlotAppli plotAppli = this.GetActualPlotAppli(ref index);
                PlotContainer DigitalScopeContainer = new PlotContainer(new FileInfo(plotAppli.FullPath));
                string[] path = new string[] { "no_check_exist" };
                IFrame.IRegister reg = (Abstracts.BService.Instance as IFrame.IRegisterService).RegisterHandler.Add(DigitalScopeContainer, DigitalScopeContainer.Icon, path);
                (Abstracts.BService.Instance as IFrame.IRegisterService).RegisterHandler.Select(reg);
            } catch (Exception ex)
            {
                (Abstracts.BService.Instance as IFrame.IRegisterService).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Relists the folder each time the list opens, so files added or removed on disk show up.
        /// It then tries to reselect the previous name and ignores any failure of that step.
        /// </summary>
        private void PlotAppliSelectBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                string temp = "";
                if (this.PlotAppliSelectBox.SelectedIndex >= 0)
                    temp = PlotAppliSelectBox.SelectedItem.ToString();
                GetAllFilesInFolder();
                try
                {
                    PlotAppliSelectBox.SelectedItem = temp;
                } catch
                { }
            } catch (Exception er)
            {
                Abstracts.BService.Instance.ShowException(er, this);
            }
        }

        /// <summary>
        /// Replaces the list with the .dmdsr file names found in the container folder; reading
        /// ContainerDir here may create the folder first.
        /// </summary>
        private void GetAllFilesInFolder()
        {
            PlotAppliSelectBox.Items.Clear();
            FileInfo[] allFiles = ContainerDir.GetFiles("*.dmdsr");
            for (int i = 0; i < allFiles.Length; i++)
            {
                PlotAppliSelectBox.Items.Add(allFiles[i].Name);
            }
        }

        /// <summary>
        /// Shows the help context and marks the request handled only when the context reports
        /// itself valid.
        /// </summary>
        private void PlotContainer_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                Help.Show();
                hlpevent.Handled = Help.Valid;
            } catch (Exception Ex)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(Ex);
            }
        }

        /// <summary>
        /// Builds a mail for the shown record, starting from the default settings and attaching
        /// only its file. The body holds the record description followed by one line per channel
        /// with its id, signal name and introduction.
        /// </summary>
        private void SendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ActualPlotAppli == null)
                    return;

                Abstracts.BService.Instance.EMail.SetToDefault();
                Abstracts.BService.Instance.EMail.AttachProject = false;
                Abstracts.BService.Instance.EMail.AttachLogFile = false;
                Abstracts.BService.Instance.EMail.AdditionalAttachments = new FileInfo[] { new FileInfo(System.IO.Path.Combine(ContainerDir.FullName, ActualPlotAppli.FileName)) };

                Abstracts.BService.Instance.EMail.Body =
                    ActualPlotAppli.Record.Header.Description + "\r\n\r\n";

                // The subject gets at most the first 128 description characters; a 200-character
                // description becomes its first 128 characters followed by "...".
                string hederSummery = ActualPlotAppli.Record.Header.Description;
                if (hederSummery.Length > 128)
                    hederSummery = hederSummery.Substring(0, 128) + "...";

                Abstracts.BService.Instance.EMail.Subject += " - " + hederSummery;

                foreach (Channel_type ci in ActualPlotAppli.Record.Channels)
                {
                    Abstracts.BService.Instance.EMail.Body +=
                        string.Format("{3} {0}:          {1}          {2}\r\n", ci.Id, ci.Signal.Name, ci.Signal.Introduction, Resource1.Channel);
                }
                Abstracts.BService.Instance.EMail.Body += "\r\n\r\n";

                // When the mail service cannot attach files, the body tells the reader which file
                // to attach by hand.
                if (!Abstracts.BService.Instance.EMail.AttachmentSupport)
                {
                    Abstracts.BService.Instance.EMail.Body += "Please attach file \"" + ActualPlotAppli.FileName + "\" manually because automatic attachment is no supported on your system";
                }
                Abstracts.BService.Instance.EMail.Send();
            } catch (Exception Ex)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(Ex);
            }
        }
    }
}
