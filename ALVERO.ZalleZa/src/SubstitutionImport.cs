/*
 * Runs a one-shot import of substitutions from a user-chosen Excel file, then closes itself. The
 * group constructor locates the device, picks a translation dictionary and calls Init, which runs
 * the whole import dialog flow inside construction. Init computes a target folder, asks whether to
 * delete previous substitutions and hands everything to SubstitutionExcelReader.Analyse.
 * Afterwards a timer is started whose tick calls CloseRegister, and the view's AfterShutDown
 * handler stops that timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.AFrame.Factories;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class SubstitutionImport : SignedAppli
    {
        ITimerController _activateAllowedTimer;

        private IParaDevice _device = null;
        private IParaSet _paraSet = null;

        ICultureDictionary _dic;

        private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private Panel panel1;
        private ParaView paraView2;
        private SaveFileDialog saveFileDialog;
        private Timer timer_ActivateAllowedChecker;

        /// <summary>
        /// Builds only the controls; no device lookup, dictionary or import happens, so _device and
        /// _dic stay null.
        /// </summary>
        public SubstitutionImport()
        {
            InitializeComponent();
        }

        public SubstitutionImport(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            // Order matters: GetParaSet and the dictionary lookup both dereference _device, and
            // Init needs _dic for every message it shows.
            GetActualDevice();
            GetParaSet();

            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Injection constructor...
        /// </summary>
        /// <param name="args">CreationItemGuid</param>
        public SubstitutionImport(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Hidden while the import dialogs run; if the user cancels the file dialog, the import is
        /// skipped but the close timer still starts.
        /// </summary>
        private void Init()
        {
            this.Visible = false;

            ParaView = paraView1;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            paraView1.ParentControl = this;
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                ofd.Filter = "Excel files (*.xls or *.xlsx)|*.xls;*.xlsx";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    BService.Instance.ProgressView.Show();

                    // The folder is a sibling of the projects directory; for example
                    // C:\Data\Projects gives C:\Data\Parameter views.
                    string dir = new DirectoryInfo(BService.Instance.Directories.DirProjects).Parent.FullName.ToString();
                    dir = System.IO.Path.Combine(dir, "Parameter views");

                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        // With a debugger attached, the global parameter views directory replaces
                        // the computed folder, so Analyse receives the same path twice.
                        dir = BService.Instance.Directories.DirGlobalParameterViews(30001u)[0];
                    }
                    // Asked only after a file was chosen; Yes sets the flag passed to Analyse.
                    bool deleteBevoreImport = System.Windows.Forms.MessageBox.Show(_dic.Translate("Do you want to delete previous substitutions in file?"), "",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                    SubstitutionExcelReader.Analyse(ofd.FileName,dir, BService.Instance.Directories.DirGlobalParameterViews(30001u)[0], deleteBevoreImport);
                    BService.Instance.ProgressView.Close();
                    System.Windows.Forms.MessageBox.Show(this, string.Format(_dic.Translate("Finished import in folder {0}"), dir), "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   
                }
                }
            }
            catch (Exception e)
            {
                // The exception text is also passed through Translate, and the progress view is
                // closed so it does not stay open after a failure.
                System.Windows.Forms.MessageBox.Show(string.Format(_dic.Translate("Import Excel file failed {0}"), _dic.Translate(e.Message)), "",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                BService.Instance.ProgressView.Close();
            }

            // The timer interval is 1 ms, so CloseRegister runs almost at once after this point,
            // whether or not the import succeeded.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this); _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field makes a repeated shutdown call do nothing.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // The link object must lead back to a device, since later steps use _device without a
            // null check.
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            CloseRegister();
        }


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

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
        /// The timer is created with the components container, so Dispose(true) disposes it
        /// together with the container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubstitutionImport));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.paraView2 = new ParaView();
            this.saveFileDialog = new SaveFileDialog();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Name = "panel1";
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // paraView2
            // 
            this.paraView2.BackColor = Color.Red;
            this.paraView2.LinkObject = null;
            resources.ApplyResources(this.paraView2, "paraView2");
            this.paraView2.Name = "paraView2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1;
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // SubstitutionImport
            // 
            this.Controls.Add(this.paraView2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "SubstitutionImport";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("81aaf076-fe4a-42a3-bfa9-1a4acdab4f2f");
            this.Name = "SubstitutionImport";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView2, 0);
            this.ResumeLayout(false);
        }
    }
}
