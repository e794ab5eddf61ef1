/*
 * Lets the user pick, for each top-level device of a project, where its commissioning data comes
 * from, then packs the results and the project into one zip archive. The constructor adds one
 * fragment selector per device to a flow panel. The OK handler walks those selectors in order,
 * writing one device file per selected device into a devices folder under a working directory. It
 * then serializes the project into a project folder, writes an introduction text and zips the
 * whole working directory. When deleteRoot is set, the working directory is removed after zipping
 * and when the user cancels a device step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using System.IO;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Applications
{
    public class ProjectArchiveBuilderAssi : CultureForm
    {
        /// <summary>
        /// Project whose devices fill the selector list and which is serialized into the archive.
        /// </summary>
        IProject project;

        /// <summary>
        /// Working directory whose whole contents end up in the zip; it is assigned after the
        /// selectors are built.
        /// </summary>
        DirectoryInfo root;
        /// <summary>
        /// When true, root is deleted recursively after the zip is written or a device step is
        /// cancelled; the two-argument constructor sets it because it uses a fresh temp folder.
        /// </summary>
        bool deleteRoot;

        string archiveFileName;

        /// <summary>
        /// Firmware package chosen in the most recent device archive dialog; it is handed to the
        /// next such dialog and replaced after each one that ends with OK.
        /// </summary>
        FileInfo lastFirmwarePackage;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Button Ok_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FirmwareArchive;

        /// <summary>
        /// Builds only the controls; project, root and archive name stay unset here.
        /// </summary>
        public ProjectArchiveBuilderAssi()
        {
            InitializeComponent();
        }

        public string ArchiveFileName
        {
            get { return archiveFileName; }
        }

        public FileInfo LastFirmwarePackage
        {
            get { return lastFirmwarePackage; }
            set { lastFirmwarePackage = value; }
        }

        /// <summary>
        /// The working folder is created at once if missing, and one selector is added per device
        /// not owned by an ISubProject, labelled with the device text and its path relative to the
        /// project.
        /// </summary>
        public ProjectArchiveBuilderAssi(IProject project, DirectoryInfo rootDir, bool deleteRoot, string archiveFileName)
        {
            InitializeComponent();

            this.project = project;

            this.archiveFileName = archiveFileName;
            
            this.deleteRoot = deleteRoot;
            if (!rootDir.Exists)
            {
                rootDir.Create();
            }

            foreach (IParaDevice device in project.Devices)
            {
                if (!(device.Parent is ISubProject))
                {
                    ProjectArchiveFragmentSelector selector = new ProjectArchiveFragmentSelector(
                    device,
                    device.ToString(),
                    device.PartialRootPath(project));

                    this.flowLayoutPanel1.Controls.Add(selector);
                }
            }

            root = rootDir;
        }

        /// <summary>
        /// Uses a random name under the system temp path as working folder and marks it for
        /// deletion; the folder itself is created by the chained constructor.
        /// </summary>
        public ProjectArchiveBuilderAssi(IProject project, string archiveFileName) :
            this(project,
                new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())),
                    true,
                    archiveFileName)
        {
        }

        /// <summary>
        /// Hides the form while the archive is built; any exception is reported and the form is
        /// shown again, so the user can retry without losing the selections.
        /// </summary>
        private void Ok_button_Click(object sender, EventArgs e)
        {
            try
            {
                Visible = false;
                IWaitMessage msg = null;
                try
                {
                    // All per-device files go into this subfolder; Create does nothing if it
                    // already exists.
                    DirectoryInfo device_dir = new DirectoryInfo(Path.Combine(root.FullName, xProjectLoader.VolumeName_Devices));
                    device_dir.Create();

                    // Holds the last component-selection dialog across loop passes so its choice
                    // can be reused for later clone-loader devices.
                    xDeviceCommissioningComponentSelector xdccomponentselector = null;
                    // Set when a commissioning file builder is cancelled; this skips project
                    // serialization and zipping, and the dialog then closes with Cancel.
                    bool bDeviceMessageOccured = false;
                    // The constructor adds only ProjectArchiveFragmentSelector controls to this
                    // panel, which the cast in this loop relies on.
                    foreach (ProjectArchiveFragmentSelector selector in this.flowLayoutPanel1.Controls)
                    {
                        if (selector.Source != ProjectArchiveFragmentSelector.SourceType.None)
                        {
                            if (selector.fragment is IParaDevice)
                            {
                                IParaDevice dev = selector.fragment as IParaDevice;

                                if (!(dev.Parent is ISubProject))
                                {
                                    // The name joins the IComManager and ICom found above the
                                    // device with ADmObject.PathSeperator and adds ".comdvarc";
                                    // ConvertToFileName then turns it into a name usable in the
                                    // devices folder.
                                    string filename = string.Format("{0}{1}{2}.comdvarc",
                                            dev.SearchBackward<IComManager>(), ADmObject.PathSeperator, dev.SearchBackward<ICom>());

                                    filename = BService.Instance.Directories.ConvertToFileName(filename);
                                    string arcivefilename = Path.Combine(device_dir.FullName, filename);

                                    // Read for every device, but only passed on in the non-clone
                                    // device branch.
                                    bool isFirmwareLoaderPresent = (dev as IxLoaderDevice).IsFirmwareLoaderPresent;

                                    if (selector.Source == ProjectArchiveFragmentSelector.SourceType.Device)
                                    {
                                        if (dev is IxCloneLoaderDevice)
                                        {
                                            // A file is only generated when the device is online
                                            // or its loader can build the data offline; otherwise
                                            // a non-optional com raises an error and an optional
                                            // one is skipped silently.
                                            if (dev.Online || (((dev as IxCloneLoaderDevice).GetLoaderInstance() as IxCloneLoader).CanGenerateLoaderDataOffline))
                                            {
                                                // The component dialog appears for the first
                                                // clone-loader device and again whenever the
                                                // previous dialog did not tick the option to apply
                                                // its choice to all.
                                                if (xdccomponentselector == null || !xdccomponentselector.OverTakeForAll)
                                                {
                                                    try
                                                    {
                                                        Cursor = Cursors.WaitCursor;
                                                        BService.Instance.DoDefault();
                                                        // Carries the previous checkbox state into the new
                                                        // dialog; the first dialog starts with it ticked.
                                                        bool overtake = (xdccomponentselector != null? xdccomponentselector.OverTakeForAll: true);
                                                        xdccomponentselector = new xDeviceCommissioningComponentSelector(dev as IxCloneLoaderDevice);
                                                        xdccomponentselector.ShowOverTakeForAll = true;
                                                        xdccomponentselector.OverTakeForAll = overtake;
                                                        // Cancelling here abandons the whole archive: the
                                                        // working folder is removed and the handler returns.
                                                        if (xdccomponentselector.ShowDialog(FindForm()) == DialogResult.Cancel)
                                                        {
                                                            if (deleteRoot)
                                                            {
                                                                root.Delete(true);
                                                            }
                                                            return;
                                                        }

                                                        // A TFTP choice keeps the base name but switches the
                                                        // extension, so "X.comdvarc" becomes "X.tftpcom".
                                                        if (xdccomponentselector.Is_TFTP_File)
                                                        {
                                                            arcivefilename = Path.Combine(device_dir.FullName, Path.ChangeExtension(filename, ".tftpcom"));
                                                        }
                                                    }
                                                    finally
                                                    {
                                                        Cursor = Cursors.Default;
                                                    }
                                                }
                                                else
                                                {
                                                    // Reuse path: the earlier dialog's component, TFTP
                                                    // flag and extension choice are applied to this
                                                    // device without asking again.
                                                    if (xdccomponentselector.Is_TFTP_File)
                                                    {
                                                        arcivefilename = Path.Combine(device_dir.FullName, Path.ChangeExtension(filename, ".tftpcom"));
                                                    }

                                                    (dev as IxCloneLoaderDevice).ComponentChecked = xdccomponentselector.SelectedComponent;
                                                    (dev as IxCloneLoaderDevice).Enable_TFTP_Loader = xdccomponentselector.UseTFTP;
                                                }
                                                
                                                // The builder writes the device's commissioning data
                                                // to the file chosen above.
                                                xDeviceCommissioningFileBuilder builder = new xDeviceCommissioningFileBuilder(dev as IxCloneLoaderDevice, false);
                                                builder.ArchiveFile = new FileInfo(arcivefilename);

                                                // Cancelling a builder stops the device loop; files
                                                // already written stay in the working folder until
                                                // it is deleted.
                                                if (builder.ShowDialog(this)== DialogResult.Cancel)
                                                {
                                                    bDeviceMessageOccured = true;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (!dev.com.IsOptional)
                                                    throw new Exception(string.Format("For creation of commissioning file device ({0}) has to be in online mode", dev.RootPath));
                                            }
                                        }
                                        else
                                        {
                                            // Devices without a clone loader get the generic
                                            // archive dialog, built under a wait cursor and seeded
                                            // with the last firmware package.
                                            DeviceArchiveBuilderAssi_0 dlg = null;
                                            try
                                            {
                                                Cursor = Cursors.WaitCursor;
                                                BService.Instance.DoDefault();
                                                dlg = new DeviceArchiveBuilderAssi_0(dev, arcivefilename, isFirmwareLoaderPresent, LastFirmwarePackage, false);
                                            }
                                            finally
                                            {
                                                Cursor = Cursors.Default;
                                            }
                                            // Any result other than OK abandons the whole archive,
                                            // like a cancel in the component dialog.
                                            if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                                            {
                                                if (deleteRoot)
                                                {
                                                    root.Delete(true);
                                                }
                                                return;
                                            }
                                            LastFirmwarePackage = dlg.LastFirmwarePackage;                       
                                        }
                                    }
                                    else if (selector.Source == ProjectArchiveFragmentSelector.SourceType.File)
                                    {
                                        // A user file keeps its own extension: a computed
                                        // ".../X.comdvarc" with source "a.tftpcom" becomes
                                        // ".../X.tftpcom".
                                        arcivefilename = Path.ChangeExtension(arcivefilename, Path.GetExtension(selector.FilePath));

                                        FileInfo src = new FileInfo(selector.FilePath);
                                        // Missing or empty files are rejected before copying; an
                                        // existing target with the same name is overwritten.
                                        if (!src.Exists || (src.Length == 0))
                                        {
                                            throw new Exception(string.Format("File \"{0}\" is no valid device commissioning file!",src.FullName));
                                        }
                                        src.CopyTo(arcivefilename, true);
                                    }
                                }
                            }
                        }
                    }

                    if (!bDeviceMessageOccured)
                    {
                        // The wait message stays open only while the project is serialized.
                        msg = BService.Instance.WaitMessage;
                        msg.ShowMessage(string.Format(global::Vendor.DriveServiceTool.Applications.Properties.Resources.Text_AddingProject, project.TextId));

                        DirectoryInfo project_dir = new DirectoryInfo(Path.Combine(root.FullName, xProjectLoader.VolumeName_Project));
                        project_dir.Create();

                        // File name is the project TextId plus "." and
                        // BProject.ProjectFileExtension.
                        string filename = Path.Combine(project_dir.FullName, project.TextId) + "." + BProject.ProjectFileExtension;
                        project.BeginSerialize(filename, true);
                        msg.Close();
                        // Cleared after closing so the finally block does not close it a second
                        // time.
                        msg = null;

                        // Must run before zipping so Introduction.txt is part of the archive.
                        CreateIntro(this, root);

                        ZentemexZipFile zip = new ZentemexZipFile(archiveFileName);
                        try
                        {
                            // Adds every file of the working folder recursively; Close runs even
                            // if adding fails.
                            zip.AddFolder(root.FullName, "*.*", true);
                        }
                        finally
                        {
                            zip.Close();
                        }
                    }

                    if (deleteRoot)
                    {
                        root.Delete(true);
                    }

                    // Cancel only when a commissioning file builder was cancelled; every completed
                    // pass reports OK.
                    DialogResult = bDeviceMessageOccured ? DialogResult.Cancel : DialogResult.OK;

                    Close();
                }
                finally
                {
                    // Closes the wait message if serialization threw before it was closed above.
                    if (msg != null)
                    {
                        msg.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The working folder is not removed on this path.
                BService.Instance.ShowException(ex, this);
                Visible = true;
            }
        }

        /// <summary>
        /// The designer also sets DialogResult Cancel on this button, so both paths end with
        /// Cancel.
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Builds a summary of the chosen sources, lets the user finish it in the intro dialog and
        /// stores the dialog's IntroText as Introduction.txt in the given directory.
        /// </summary>
        private void CreateIntro(IWin32Window parent, DirectoryInfo Directory)
        {
            CommissioningFileIntro intro = new CommissioningFileIntro();

            StringBuilder Ingredients = new StringBuilder();
            // Each selector not set to None adds its own block, ended by a blank line; selectors
            // set to None add nothing.
            foreach (ProjectArchiveFragmentSelector selector in this.flowLayoutPanel1.Controls)
            {
                if (selector.Source != ProjectArchiveFragmentSelector.SourceType.None)
                {
                    if (selector.fragment is IParaDevice)
                    {
                        IParaDevice dev = selector.fragment as IParaDevice;
                        // Path is given relative to the nearest enclosing IProject found by
                        // SearchBackward.
                        Ingredients.Append(dev.PartialRootPath(dev.SearchBackward(typeof(IProject))));
                        Ingredients.Append("\r\n");

                        if (selector.Source == ProjectArchiveFragmentSelector.SourceType.Device)
                        {
                            // For device sources the block lists product, vendor, OEM serial,
                            // serial, article number and software version, formatted by the
                            // Text_DeviceIdentData resource.
                            Ingredients.Append(string.Format(
                                    global::Vendor.DriveServiceTool.Applications.Properties.Resources.Text_DeviceIdentData,
                                    new object[] {
                                                 dev.ID_ProductName,
                                                 dev.ID_VendorName,
                                                 dev.ID_OEM_SerialNumber,
                                                 dev.ID_SerialNumber,
                                                 dev.ID_ArticleNumber,
                                                 dev.SwVersionString
                                     })
                                 );
                        }
                        else if (selector.Source == ProjectArchiveFragmentSelector.SourceType.File)
                        {
                            Ingredients.Append(selector.FilePath);
                        }
                    }
                    else
                    {
                        // Fragments that are not devices are listed by their ToString text only.
                        Ingredients.Append(selector.fragment.ToString());
                    }
                    Ingredients.Append("\r\n");
                    Ingredients.Append("\r\n");
                }
            }

            // Creator is the operating system user name; the source text comes from
            // BService.Instance.Project, not from the project field.
            intro.Text_Creator  = Environment.UserName;
            intro.Text_Ingredients  = Ingredients.ToString();
            intro.Text_SourceDevice = global::Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ToString() 
                + ", " 
            + global::Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.Introduction;

            // The dialog result is not checked, so the text is written however the dialog was
            // closed.
            intro.ShowDialog(parent);

            string filename = "Introduction.txt";
            // With a null directory the dialog is still shown but nothing is written.
            if (Directory != null)
            {                
                using (StreamWriter sw = File.CreateText(Path.Combine(Directory.FullName, filename)))
                {
                    sw.Write(intro.IntroText);
                }
            }
        }

        /// <summary>
        /// Releases designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: only the cancel button carries a DialogResult; the OK button closes the
        /// form through its click handler alone.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectArchiveBuilderAssi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.Ok_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.openFileDialog_FirmwareArchive = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.cancel_button);
            this.panel1.Controls.Add(this.Ok_button);
            resources.ApplyResources(this.panel1, "panel1");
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
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Vendor.DriveServiceTool.Applications.Properties.Resources.BlueDawn21;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label1);
            this.panel2.Name = "panel2";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // openFileDialog_FirmwareArchive
            // 
            this.openFileDialog_FirmwareArchive.AddExtension = false;
            this.openFileDialog_FirmwareArchive.DefaultExt = "comfwarc";
            this.openFileDialog_FirmwareArchive.DereferenceLinks = false;
            resources.ApplyResources(this.openFileDialog_FirmwareArchive, "openFileDialog_FirmwareArchive");
            this.openFileDialog_FirmwareArchive.SupportMultiDottedExtensions = true;
            // 
            // ProjectArchiveBuilderAssi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ProjectArchiveBuilderAssi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
