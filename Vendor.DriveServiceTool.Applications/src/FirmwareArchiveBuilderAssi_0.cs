/*
 * Builds a firmware zip archive from a device's loader file system through a Windows Forms dialog.
 * The constructor chain ends in Init, which asks to bring the device online, prepares a staging
 * directory, optionally copies a software-update folder from a base archive, and adds one
 * FirmwareArchiveFragmentSelector per writable firmware folder to the flow panel. Each selector is
 * bound to its own mirror subdirectory under the staging root, which buildMirrorFolder creates. On
 * OK, the handler logs into the file system, fills or clears each mirror directory according to
 * the chosen source, zips the whole staging tree to ArchiveFileName and closes with OK. The
 * staging root is removed on close when the constructor marked it for deletion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using IO = System.IO;
using System.Xml.XPath;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.Applications
{
    public class FirmwareArchiveBuilderAssi_0 : CultureForm
    {
        /// <summary>
        /// Set through the Device property in Init, so it stays null when Init returns early for an
        /// offline device; the OK handler then only closes the form.
        /// </summary>
        IParaDevice device;        
        IFS_System fileSystem;
        /// <summary>
        /// Staging root that gets zipped; assigned only at the end of a successful Init, after all
        /// selectors were added.
        /// </summary>
        IO.DirectoryInfo root;
        /// <summary>
        /// True only when the staging root is a throwaway directory, as with the two short
        /// constructors; it is set in Init only after the online check, so an early return leaves
        /// it false.
        /// </summary>
        private bool deleteRoot;
        private string archiveFileName;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Button Ok_button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label_DevicePath;
        private System.Windows.Forms.Label label_DeviceName;
        private System.Windows.Forms.Panel panel_deviceIcon;
        private System.Windows.Forms.Panel panel_Title;

        /// <summary>
        /// Builds the controls only; every other constructor chains here before calling Init.
        /// </summary>
        public FirmwareArchiveBuilderAssi_0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the device also fills the title panel: name, icon, and a path shown in
        /// parentheses that is taken relative to the nearest project ancestor.
        /// </summary>
        IParaDevice Device
        {
            set
            {
                device = value; 
                label_DeviceName.Text = ((IDmObject)value).TextId;
                label_DevicePath.Text = string.Format("({0})", ((IDmObject)value).PartialRootPath(((IDmObject)value).SearchBackward(typeof(IProject))));
                panel_deviceIcon.BackgroundImage = device.LargeIcon;
            }
            get
            {
                return device;
            }
        }

        public string ArchiveFileName
        {
            get
            {
                return archiveFileName;
            }
        }

        /// <summary>
        /// Constructor for complete file system
        /// </summary>
        /// <param name="device"></param>
        /// <param name="fileSystem"></param>
        /// <param name="archiveFileName"></param>
        /// <param name="rootDir"></param>
        public FirmwareArchiveBuilderAssi_0(
            IParaDevice device,
            IFS_System fileSystem,            
            IO.DirectoryInfo rootDir, 
            bool deleteRoot,            
            string archiveFileName) : this(device, fileSystem, rootDir, deleteRoot, archiveFileName, (IO.DirectoryInfo)null)
        {
        }

        /// <summary>
        /// Extracts the base archive into a random temp folder, lets Init copy what it needs out of
        /// it, and deletes that folder in the finally block even when Init throws.
        /// </summary>
        public FirmwareArchiveBuilderAssi_0(
            IParaDevice device,
            IFS_System fileSystem,
            IO.DirectoryInfo rootDir,
            bool deleteRoot,
            IO.FileInfo baseArchive,
            string archiveFileName) : this()
        {
            IO.DirectoryInfo tempPath = new IO.DirectoryInfo(IO.Path.Combine(IO.Path.GetTempPath(), IO.Path.GetRandomFileName()));
            tempPath.Create();

            try
            {
                new ZentemexZipFile(baseArchive.FullName).ExtractToFolder(tempPath.FullName);
                Init(
                    device,
                    fileSystem,
                    rootDir,
                    deleteRoot,
                    archiveFileName,
                    tempPath);
            }
            finally
            {
                tempPath.Delete(true);
            }
        }

        public FirmwareArchiveBuilderAssi_0(
            IParaDevice device,
            IFS_System fileSystem,
            IO.DirectoryInfo rootDir,
            bool deleteRoot,
            string archiveFileName,
            IO.DirectoryInfo baseArchiveDirectory) : this()
        {
            Init(
                device,
                fileSystem,
                rootDir,
                deleteRoot,
                archiveFileName,
                baseArchiveDirectory);
        }



        /// <summary>
        /// Order matters: the device must be online before the loader content is read, and the
        /// staging root must exist before mirror folders and the software-update copy are created
        /// under it.
        /// </summary>
        void Init(
            IParaDevice device,
            IFS_System fileSystem,
            IO.DirectoryInfo rootDir,
            bool deleteRoot,
            string archiveFileName,
            IO.DirectoryInfo baseArchiveDirectory)
        {
            if (!((IDmObject)device).Online)
            {
                // Any answer other than Yes, including Cancel, returns with no selectors, leaving
                // the dialog empty.
                if (MessageBox.Show(FindForm(), Properties.Resources.Question_OnlineDeviceNeeded, GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Walks from the device up to the top; a node is switched online only when its
                    // parent was online at the moment it is reached, so nodes below it are not
                    // revisited.
                    for (IDmObject _node = device; _node != null; _node = _node.Parent)
                    {
                        if (_node.Online == false && _node.Parent != null && _node.Parent.Online)
                        {
                            _node.Online = true;
                        }
                    }

                    // If the walk did not bring the device online, the whole project is switched
                    // online as a last resort.
                    if (!((IDmObject)device).Online)
                    {
                        BService.Instance.Project.Online = true;
                    }
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

            // Covers a failed switch-on: nothing is initialized and root stays null.
            if (!((IDmObject)device).Online)
            {
                return;
            }

            try
            {
                Device = device;
                this.fileSystem = fileSystem;
                this.archiveFileName = archiveFileName;
                this.deleteRoot = deleteRoot;
                
                // DirectoryInfo caches existence, so Refresh is needed before each Exists check,
                // and the second check confirms that Create really produced the directory.
                rootDir.Refresh();
                if (rootDir.Exists == false)
                {
                    rootDir.Create();
                }
                rootDir.Refresh();
                if (rootDir.Exists == false)
                {
                    throw new Exception(string.Format("Can´t create temporary directory \"{0}\"", rootDir.FullName));
                }

                if (baseArchiveDirectory != null)
                {
                    baseArchiveDirectory.Refresh();

                    if (baseArchiveDirectory.Exists)
                    {
                        // Searches the whole base tree for folders carrying the software-update
                        // volume name; only the first match is copied, into a subfolder with the
                        // same name under the staging root.
                        IO.DirectoryInfo[] _dirs = baseArchiveDirectory.GetDirectories(xDeviceLoader.VolumeName_SoftwareUpdate, IO.SearchOption.AllDirectories);
                        if (_dirs.Length > 0)
                        {
                            IO.DirectoryInfo _newSwFolder = rootDir.CreateSubdirectory(xDeviceLoader.VolumeName_SoftwareUpdate);
                            GeneralRessources.Tools.XCopyDirectoryTo(_dirs[0], _newSwFolder, true);
                        }
                    }
                }

                IxLoader loader = ((IxLoaderDevice)device).GetLoaderInstance();

                // Only an xDeviceLoader supplies firmware folders; any other loader leaves the
                // panel without selectors.
                if (loader is xDeviceLoader)
                {
                    foreach (IFS_Folder firmwareFolder in ((xDeviceLoader)loader).LoaderContent_FirmwareSoft_Folder)
                    {
                        IDmObject volume = firmwareFolder.SearchBackward(typeof(IFS_Volume));

                        // The last argument is true when the folder holds more than one file.
                        FirmwareArchiveFragmentSelector fas = new FirmwareArchiveFragmentSelector(
                            firmwareFolder,
                            firmwareFolder.TextId,
                            firmwareFolder.PartialRootPath(volume),
                            buildMirrorFolder(rootDir, firmwareFolder, volume),
                            firmwareFolder.FsFiles.Length > 1);

                        // Read-only folders get no selector and so are never written into the
                        // archive.
                        if (firmwareFolder.FsIsWriteable)
                        {
                            bool fas_sourceAvailable = false;
                            // Reading from the device is offered only when the first file is
                            // readable; an empty folder falls back to the File source by default.
                            if (firmwareFolder.FsFiles.Length > 0)
                            {
                                if (firmwareFolder.FsFiles[0].FsIsReadable)
                                {
                                    fas_sourceAvailable = true;
                                }
                            }


                            fas.SetSourceEnabledStatus(FirmwareArchiveFragmentSelector.SourceType.Device, fas_sourceAvailable);
                            fas.SetSourceEnabledStatus(FirmwareArchiveFragmentSelector.SourceType.File, true);
                            fas.SetSourceEnabledStatus(FirmwareArchiveFragmentSelector.SourceType.Hide, true);
                            
                            if (fas_sourceAvailable)
                            {
                                fas.Source = FirmwareArchiveFragmentSelector.SourceType.Device;
                            }
                            else
                            {
                                fas.Source = FirmwareArchiveFragmentSelector.SourceType.File;
                            }

                            flowLayoutPanel1.Controls.Add(fas);
                        }
                    }
                }

                // Assigned only after every selector was built, so the OK handler never zips a
                // half-prepared root.
                this.root = rootDir;
            }
            catch (Exception)
            {
                // Cleanup failures are swallowed so that the original exception, not a deletion
                // error, reaches the caller.
                try
                {
                if (deleteRoot)
                {
                    rootDir.Refresh();
                    if (rootDir.Exists)
                    {
                        rootDir.Delete(true);
                    }
                }
                }
                catch
                {
                }
                
                throw;
            }
        }


        /// <summary>
        /// Stages into a fresh random temp directory that is deleted on close, without a base
        /// archive.
        /// </summary>
        public FirmwareArchiveBuilderAssi_0(IParaDevice device, string archiveFileName) :
            this(
                device,
                ((IxLoaderDevice)device).GetDeviceLoaderFileSystem(),
                new IO.DirectoryInfo(IO.Path.Combine(IO.Path.GetTempPath(), IO.Path.GetRandomFileName())),
                true,
                archiveFileName)
        {
            
        }


        /// <summary>
        /// Like the two-argument constructor, but seeds the staging tree from a base zip archive.
        /// </summary>
        public FirmwareArchiveBuilderAssi_0(IParaDevice device, string archiveFileName, IO.FileInfo baseArchive) :
            this(
                device,
                ((IxLoaderDevice)device).GetDeviceLoaderFileSystem(),
                new IO.DirectoryInfo(IO.Path.Combine(IO.Path.GetTempPath(), IO.Path.GetRandomFileName())),
                true,
                baseArchive,
                archiveFileName)
        {

        }

        /// <summary>
        /// Mirrors a node's path below a volume as real directories, with the volume's TextId as
        /// first level: a node at path A, B inside volume V under staging dir S yields S\V\A\B,
        /// creating every missing level.
        /// </summary>
        IO.DirectoryInfo buildMirrorFolder(
            IO.DirectoryInfo dir,
            IDmObject node, 
            IDmObject root)
        {
            dir.Refresh();
            if (!dir.Exists)
            {
                dir.Create();
            }

            // Converts the model's path separator into the platform directory separator so
            // Path.Combine treats each part as one directory level.
            string relPath = node.PartialRootPath(root).Replace(ADmObject.PathSeperator, new String(IO.Path.DirectorySeparatorChar, 1));            

            relPath = IO.Path.Combine(root.TextId, relPath);
            
            dir = new IO.DirectoryInfo(IO.Path.Combine( dir.FullName, relPath));
            if (!dir.Exists)
            {
                dir.Create();
            }
            return dir;
        }

        /// <summary>
        /// Fills each mirror directory according to its selector, zips the staging root and closes
        /// with OK; on any error the exception is shown and the dialog stays open.
        /// </summary>
        private void Ok_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (device == null || ((IDmObject)device).Online == false)
                {
                    Close();
                    return;
                }

                // Logged in before any device file is read and logged out in the finally block
                // whatever the outcome.
                FileSystemFrame fsf = new FileSystemFrame(fileSystem);
                fsf.LogIn();
                IWaitMessage wm = null;
                
                try
                {
                    wm = BService.Instance.WaitMessage;

                    wm.ShowMessage("");

                    // Every control in the panel is a selector because Init adds nothing else
                    // there.
                    foreach (FirmwareArchiveFragmentSelector fas in flowLayoutPanel1.Controls)
                    {                        
                        try
                        {
                            wm.UpdateMessage(String.Format(Properties.Resources.Text_CmLd_AddingFragment, fas.FragmentName));

                            if (fas.fragment is IFS_Folder)
                            {
                                if (fas.Directory != null)
                                {
                                    fas.Directory.Refresh();
                                }                                

                                // Copies every file of the device folder under its file-system
                                // name into the mirror directory.
                                if (fas.Source == FirmwareArchiveFragmentSelector.SourceType.Device)
                                {
                                    foreach (IFS_File fsFile in ((IFS_Folder)fas.fragment).FsFiles)
                                    {
                                        IFS_File file = fsFile;
                                        file.FsFileCopyTo(IO.Path.Combine(fas.Directory.FullName, file.FsName));
                                    }                                    
                                }
                                else if (fas.Source == FirmwareArchiveFragmentSelector.SourceType.File)
                                {
                                    // Chosen files are flattened: only the file name is kept, so
                                    // two sources with the same name overwrite each other in the
                                    // mirror directory.
                                    foreach (String file in fas.Files)
                                    {
                                        IO.FileInfo fi = new IO.FileInfo(file);

                                        if (fas.Directory.Exists == false)
                                        {
                                            fas.Directory.Create();
                                        }

                                        String flattenedFile = IO.Path.Combine(fas.Directory.FullName, IO.Path.GetFileName(fi.FullName));

                                        fi.CopyTo(flattenedFile, true);
                                        // Directory.Delete with recursive set throws on read-only
                                        // files, so clearing the flag lets the staging root be
                                        // removed on close.
                                        if ((IO.File.GetAttributes(flattenedFile) & IO.FileAttributes.ReadOnly) == IO.FileAttributes.ReadOnly)
                                        {
                                            IO.File.SetAttributes(flattenedFile, IO.File.GetAttributes(flattenedFile) & (~IO.FileAttributes.ReadOnly));
                                        }

                                        
                                    }
                                }
                                else if (fas.Source == FirmwareArchiveFragmentSelector.SourceType.Nothing)
                                {
                                    if (fas.Directory.Exists)
                                    {
                                        fas.Directory.Delete(true);
                                    }
                                }
                                else if (fas.Source == FirmwareArchiveFragmentSelector.SourceType.Hide)
                                {
                                    if (fas.Directory.Exists == false)
                                    {
                                        fas.Directory.Create();
                                    }
                                    xDeviceLoader.SetEmptyDirFlag(fas.Directory);
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            // Adds fragment name and directory to the error; the outer catch shows
                            // it, so later fragments are not processed and no archive is closed
                            // with OK.
                            throw new Exception(string.Format("Error while handling firmware fragment {0} in directory {1}", fas.FragmentName, fas.Directory), exp);
                        }
                    }                    

                    ZentemexZipFile kz = new ZentemexZipFile(archiveFileName);
                    try
                    {
                        // Adds the whole staging tree recursively with all file names; Close in
                        // the finally block runs even if adding fails.
                        kz.AddFolder(root.FullName, "*.*", true);
                    }
                    finally
                    {
                        kz.Close();
                    }

                    // Closing here raises FormClosed, which removes the staging root when it is a
                    // temp directory.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                finally
                {
                    if (wm != null)
                    {
                        wm.Close();
                    }

                    fsf.LogOut();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);                
            }            
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs after OK, Cancel or any other close; the root directory is deleted only when the
        /// constructor marked it as disposable.
        /// </summary>
        private void FirmwareArchiveBuilderAssi_0_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (deleteRoot)
            {
                root.Refresh();
                if (root.Exists)
                {
                    root.Delete(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, wires the OK and Cancel click handlers and FormClosed, and binds Enter
        /// and Escape through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareArchiveBuilderAssi_0));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.Ok_button = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.label_DevicePath = new System.Windows.Forms.Label();
            this.panel_deviceIcon = new System.Windows.Forms.Panel();
            this.panel_Title = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.cancel_button);
            this.panel1.Controls.Add(this.Ok_button);
            this.panel1.Name = "panel1";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancel_button, "cancel_button");
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // Ok_button
            // 
            resources.ApplyResources(this.Ok_button, "Ok_button");
            this.Ok_button.Name = "Ok_button";
            this.Ok_button.UseVisualStyleBackColor = true;
            this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label_DeviceName
            // 
            resources.ApplyResources(this.label_DeviceName, "label_DeviceName");
            this.label_DeviceName.AutoEllipsis = true;
            this.label_DeviceName.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceName.Name = "label_DeviceName";
            // 
            // label_DevicePath
            // 
            resources.ApplyResources(this.label_DevicePath, "label_DevicePath");
            this.label_DevicePath.AutoEllipsis = true;
            this.label_DevicePath.BackColor = System.Drawing.Color.Transparent;
            this.label_DevicePath.Name = "label_DevicePath";
            // 
            // panel_deviceIcon
            // 
            this.panel_deviceIcon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_deviceIcon, "panel_deviceIcon");
            this.panel_deviceIcon.Name = "panel_deviceIcon";
            // 
            // panel_Title
            // 
            resources.ApplyResources(this.panel_Title, "panel_Title");
            this.panel_Title.BackgroundImage = Properties.Resources.BlueDawn21;
            this.panel_Title.Controls.Add(this.label_DevicePath);
            this.panel_Title.Controls.Add(this.panel_deviceIcon);
            this.panel_Title.Controls.Add(this.label_DeviceName);
            this.panel_Title.Controls.Add(this.label1);
            this.panel_Title.Name = "panel_Title";
            // 
            // FirmwareArchiveBuilderAssi_0
            // 
            this.AcceptButton = this.Ok_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "FirmwareArchiveBuilderAssi_0";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirmwareArchiveBuilderAssi_0_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel_Title.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
